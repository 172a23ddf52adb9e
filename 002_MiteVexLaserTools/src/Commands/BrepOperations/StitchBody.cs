/*
 * Joins selected B-rep bodies into one body on a background worker and replaces the inputs with
 * the result. StitchBody gathers the selection through a multi-select step and snapshots it when
 * the step finishes. On accept it hands that list and its settings to a StitchWorkUnit and starts
 * it on the viewport. The work unit collects every face of every input, stitches them with
 * BrepStitcher, and on completion deletes the inputs and inserts the result where the first input
 * lived. IsDirty, cleared when the viewport reports completion, keeps a repeated accept from
 * stitching the same selection twice.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MiteVex.LaserTools.UserControls.SideControls;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using devDept;

namespace MiteVex.LaserTools.Commands.BrepOperations
{
    /// <summary>
    /// Carries its inputs as properties set before StartWork. DoWork does the geometry,
    /// WorkCompleted edits the document, and WorkFailed reports errors.
    /// </summary>
    internal class StitchWorkUnit : WorkUnit
    {
        /// <summary>
        /// When false, or when Viewport is null, WorkCompleted leaves the document untouched.
        /// </summary>
        public bool AutoReplaceInputs { get; set; } = true;

        public DocumentModel Viewport { get; set; }

        public AGeometry3DCommand ActiveCommand { get; set; }

        public Color BrepTargetColor { get; set; }

        public double EdgeRebuildTolerance { get; set; }

        /// <summary>
        /// Set by DoWork before rethrowing, so WorkFailed can show the actual error message.
        /// </summary>
        public Exception Exception { get; protected set; }

        public bool FixTopology { get; set; }

        /// <summary>
        /// StitchBody passes its own m_Selection list here, not a copy.
        /// </summary>
        public List<SelectedItem> InitialSelection { get; set; }

        public bool RegenEdges { get; set; }

        /// <summary>
        /// Stays null if DoWork returns early or Compute throws, which WorkCompleted checks.
        /// </summary>
        public Brep StitchResult { get; private set; }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // An empty selection returns before the animation starts, but the finally block
                // still calls StopContinuousAnimation.
                if (InitialSelection.Count == 0)
                {
                    return;
                }

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                try
                {
                    var convertedItems = new List<SelectedItem>();

                    // Breps pass through unchanged and Surfaces are wrapped as Breps with the same
                    // parent stack; any other item type is dropped.
                    foreach (var selected in InitialSelection)
                    {
                        if (selected.Item is Brep)
                        {
                            convertedItems.Add(selected);
                            continue;
                        }
                        else if (selected.Item is Surface srf)
                        {
                            convertedItems.Add(new SelectedItem(selected.Parents, srf.ConvertToBrep()));
                        }
                    }

                    // Every face becomes its own SelectedFace, e.g. bodies with 3 and 4 faces give
                    // 7 entries with indices 0–2 and 0–3.
                    var items = new List<SelectedFace>();

                    foreach (var item in convertedItems)
                    {
                        var brep = item.Item as Brep;

                        for (int i = 0; i < brep.Faces.Length; i++)
                        {
                            items.Add(new SelectedFace(item.Parents, item.Item, i));
                        }

                    }

                    // EdgeRebuildTolerance becomes the stitch tolerance, and NURBS conversion is
                    // switched off.
                    var stitcher = new BrepStitcher(items)
                    {
                        Tolerance = EdgeRebuildTolerance,
                        ConvertToNurbs = false
                    };

                    StitchResult = stitcher.Compute();
                    // This colour lasts only if inputs are not replaced, because WorkCompleted
                    // overwrites it from the first input.
                    StitchResult.Color = BrepTargetColor;
                    StitchResult.ColorMethod = colorMethodType.byEntity;
                    StitchResult.Rebuild();
                    return;
                }
                catch
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                Exception = ex;
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

        public override void WorkCancelled(object environment)
        {
            base.WorkCancelled(environment);
        }

        /// <summary>
        /// The first selected item decides the result's colour, line weight and placement. The
        /// inputs are deleted before the result is added.
        /// </summary>
        public override void WorkCompleted(object environment)
        {
            if (AutoReplaceInputs && Viewport != null)
            {
                if (StitchResult != null)
                {
                    var initialEntity = InitialSelection[0].Item as Entity;

                    StitchResult.Color = initialEntity.Color;
                    StitchResult.ColorMethod = colorMethodType.byEntity;
                    StitchResult.LineWeight = initialEntity.LineWeight;
                    StitchResult.LineWeightMethod = initialEntity.LineWeightMethod;

                    foreach (var selected in InitialSelection)
                    {
                        selected.Delete(Viewport);
                    }

                    // A non-empty parent stack means the first input sat inside nested blocks, so
                    // the result must be moved from world coordinates into that container.
                    if (InitialSelection[0].Parents != null && InitialSelection[0].Parents.Count > 0)
                    {
                        var feature = Viewport.Doc.GetFeatureForEntityAndParentStack(InitialSelection[0]);
                        if (feature != null)
                        {
                            // Applying the inverse of the feature's global frame expresses the
                            // result in the feature's local coordinates.
                            StitchResult.TransformBy(feature.GlobalFrame.GetInverseTransform());
                            feature.Entities.Add(StitchResult);
                        }
                        else
                        {
                            // Without a feature, the inverted accumulated parent transform maps
                            // the result into the innermost block, the top of the stack, and the
                            // result is added to that block.
                            var trans = EntityUtil.GetTransformation(InitialSelection[0].Parents);
                            trans.Invert();
                            StitchResult.TransformBy(trans);
                            Viewport.Blocks[InitialSelection[0].Parents.Peek().BlockName].Entities.Add(StitchResult);
                        }
                    }
                    else
                    {
                        Viewport.Entities.Add(StitchResult);
                    }
                }

                // Regenerates the root block even when StitchResult is null, so the viewport
                // reflects the deleted inputs.
                Viewport.RootBlock.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Shows the stored exception message, or a generic stitch-failed text when no exception
        /// was captured.
        /// </summary>
        public override void WorkFailed(object environment)
        {
            base.WorkFailed(environment);
            if (Exception != null)
            {
                XtraMessageBox.Show(Exception.Message, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            else
            {
                XtraMessageBox.Show(Resources.Resources.sStichFailed, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    /// <summary>
    /// The settings here are copied into each new work unit, so changing them affects only the next
    /// Stitch.
    /// </summary>
    public class StitchBody : AGeometry3DCommand
    {
        public Color BrepTargetColor { get; set; }

        public double EdgeRebuildTolerance { get; set; }

        public bool FixTopology { get; set; }

        /// <summary>
        /// True after construction and after each finished selection step, and cleared by
        /// Viewport_WorkCompleted.
        /// </summary>
        public bool IsDirty { get; private set; } = true;

        public bool RegenEdges { get; set; }


        public StitchBody() : base(true, true, false, typeof(StitchBody).Name, typeof(StitchBody).FullName, typeof(StitchBody).Name, string.Empty)
        {
            UIProvider = new UserControlSurfaceModificationCommand()
            {
                Command = this,
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true,
                SideControlType = typeof(UserControlSideStitchBody),
                UseCommandSideControl = true,
            };

            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new EntityByTypeSelection(new List<Type>()
                {
                    typeof(Brep),
                },SelectionModes.Multiple, selectionFilterType.Entity, Resources.Resources.sSelectBrep, 0),
            });

            // Takes the selection snapshot each time the Brep step finishes.
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;


            m_Selection = new List<SelectedItem>();
            BrepTargetColor = Color.Gray;
            // Defaults to a 0.01 stitch tolerance and a gray target colour.
            EdgeRebuildTolerance = 0.01;
            IsDirty = true;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {

        }


        List<SelectedItem> m_Selection;

        /// <summary>
        /// Returns at once unless the selection changed since the last completed run. It closes a
        /// pending selection step before reading m_Selection.
        /// </summary>
        public void Stitch()
        {
            if (!IsDirty)
            {
                return;
            }

            // Accepting the current step closes a selection still in progress, so m_Selection is
            // read after the step has finished.
            if (SelectionSequence.CurrentStep != null)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            if (m_Selection.Count > 0)
            {
                var workUnit = new StitchWorkUnit()
                {
                    ActiveCommand = this,
                    InitialSelection = m_Selection,
                    RegenEdges = RegenEdges,
                    FixTopology = FixTopology,
                    BrepTargetColor = BrepTargetColor,
                    EdgeRebuildTolerance = EdgeRebuildTolerance,
                    Viewport = Viewport
                };

                // Shows a cancel button on the viewport progress bar while the work runs.
                Viewport.ProgressBar.CancelButton.StyleMode = devDept.Eyeshot.Control.ToolBarButton.styleType.Button;
                Viewport.ProgressBar.CancelButton.ToolTipText = Resources.Resources.sCancel;
                Viewport.ProgressBar.CancelButton.Visible = true;

                Viewport.CompileUserInterfaceElements();
                // The handler clears IsDirty once the viewport reports that the work finished.
                Viewport.WorkCompleted += Viewport_WorkCompleted;
                Viewport.StartWork(workUnit);
            }
        }

        private void Cleanup()
        {
            if (m_PreviewEntities != null)
            {
                foreach (var entity in m_PreviewEntities)
                {
                    Viewport.Entities.Remove(entity);
                }
                m_PreviewEntities.Clear();
            }

            Viewport.CursorVisible = true;
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // ToList copies the step's items, so later changes to the step do not alter this list.
            m_Selection = e.Step.Selection.ToList();
            IsDirty = true;
        }

        private void Viewport_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            IsDirty = false;
        }

        protected override void OnAccept(ref bool veto)
        {
            Stitch();
        }
        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <summary>
        /// Without a visible viewport the command cancels itself; otherwise selection starts on
        /// this viewport.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            SelectionSequence.Viewport = Viewport;
            SelectionSequence.Start();
        }


    }
}

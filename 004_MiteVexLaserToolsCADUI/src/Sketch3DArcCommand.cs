/*
 * Runs an interactive command that adds an arc feature to the active 3D sketch from picked points.
 * OnStart requires a visible viewport and an active Sketch3D, prepares the feature and starts a
 * one-step selection sequence that accepts points only. As points are picked, the status bar
 * prompts for the next one. When the step is accepted, the picked components go into the
 * definition and a preview is drawn. Accepting the command writes the feature into the sketch,
 * recomputes it and redraws the viewport, while cancelling only clears the preview and the
 * selection.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class Sketch3DArcCommand : AModelFeatureCommand<Sketch3DArcFeature, Sketch3DArcDefinition>
    {
        private GeometryComponentSelectionStep m_ArcPointSelection;

        public Sketch3DArcCommand()
        : this(null)
        {
        }

        public Sketch3DArcCommand(object feature)
            : base(feature, nameof(Sketch3DArcCommand), typeof(Sketch3DArcCommand).FullName, String.Empty)
        {
            this.UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(Sketch3DArcSC)
            };
          
            // Lines and planes are turned off, so this single step collects only points; its own
            // prompt asks for the first point, and the change handler below supplies the later
            // prompts.
            m_ArcPointSelection = new GeometryComponentSelectionStep(Resources.Resources.sSelectPoint1, 3, null) { SelectLines = false, SelectPlanes = false, SelectPoints = true };


            this.SelectionSequence = new SelectionSequence(m_ArcPointSelection);
            m_ArcPointSelection.OnSelectionChanged += M_ArcPointSelection_OnSelectionChanged;
            m_ArcPointSelection.OnAccept += M_ArcPointSelection_OnAccept;        

        }

        private void M_ArcPointSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selection count drives the prompt: after one pick it asks for the second point,
            // after two for the third, and any other count leaves the text unchanged.
            if (m_ArcPointSelection.Selection.Count == 1)
                this.App.MainWindow.StatusBarText = Resources.Resources.sSelectPoint2;
            if (m_ArcPointSelection.Selection.Count == 2)
                this.App.MainWindow.StatusBarText = Resources.Resources.sSelectPoint3;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Sketch3D Sketch { get; private set; }

        /// <summary>
        /// Accept and cancel both call this, so either way the command leaves no preview entities,
        /// an empty selection and selection mode None.
        /// </summary>
        private void Cleanup()
        {
            ClearPreviewEntities();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            Cleanup();

            // The feature is written into the sketch's feature list before Compute, so the
            // recompute includes the new arc; Regen then rebuilds the viewport entities from the
            // result.
            UpdateFeature(Sketch.Features);

            Sketch.Compute();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport, or when the active feature is not a Sketch3D, the
            // command cancels at once, because OnAccept relies on Sketch being set.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            var curFeature = Document.ActiveFeature as Sketch3D;
            if (curFeature == null)
            {
                Cancel(false);
                return;
            }

            Sketch = curFeature;

            PrepareFeature("Sketch3DArc");

            SelectionSequence.Start();
        }

        private void M_ArcPointSelection_OnAccept(object sender, EventArgs e)
        {
            // The selected components are copied into the definition first, because the preview is
            // computed from the feature that holds this definition.
            Definition.ArcPointComponents.SetData(m_ArcPointSelection.SelectedComponents.ToList());
            UpdatePreview();
        }

        private void UpdatePreview()
        {
            try
            {
                // The preview is cleared both before and after computing it, and any exception is
                // swallowed, so a failed preview leaves nothing drawn; the finally block still
                // repaints.
                ClearPreview();
                List<Entity> preview = Feature.ComputePreviewEntities(Model.CurrentState);
                ClearPreview();
                AddPreviewEntities(preview, true);
            }
            catch
            {

            }
            finally
            {
                Viewport.Invalidate();
            }
        }


    }


}

/*
 * Builds a loft feature from profile curves the user selects, with an optional target solid chosen
 * in a separate selection sequence. When the profile step is accepted, the selected curves are
 * grouped into connected sets, and each set becomes one profile of the definition, made of
 * per-curve components. The preview is then recomputed. On start, the profiles and target body
 * already in the definition are put back into the selection steps so that an existing feature can
 * be edited; otherwise the main sequence starts empty. The command's own Accept first confirms a
 * paused profile step, drops the target body for a New operation, then lets the base class write
 * the feature.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Brep;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// CAD command that creates a loft feature from selected profiles and optional target solid.
    /// </summary>
    public class BrepLoftCommand : AModelFeatureCommand<BrepLoftFeature, BrepLoftDefinition>
    {
        #region Private Fields

        /// <summary>
        /// Only step of the main SelectionSequence; its accept handler rebuilds every profile from
        /// the current curve selection.
        /// </summary>
        private readonly CurveSelectionStep m_ProfileSelectionStep;
        /// <summary>
        /// Lives in its own sequence (m_TargetBodySelectionSequence) rather than the main one, and
        /// is exposed through TargetBodySelectionSequence.
        /// </summary>
        private readonly ASelectionStep m_TargetBodySelectionStep;
        private readonly SelectionSequence m_TargetBodySelectionSequence;

        #endregion Private Fields

        #region Public Constructors

        public BrepLoftCommand() : this(null)
        {
        }

        /// <summary>
        /// The feature name shown is the localized loft string; the side control is BrepLoftSC.
        /// </summary>
        public BrepLoftCommand(object feature) : base(feature, Resources.Resources.sLoft, typeof(BrepLoftCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepLoftSC)
            };

            m_ProfileSelectionStep = new CurveSelectionStep(SelectionFilterTypes.Curve | SelectionFilterTypes.DoNotConsumeSelection, Resources.Resources.sSelectProfile);
            m_ProfileSelectionStep.OnAccept += M_ProfileSelectionStep_OnAccept;
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_ProfileSelectionStep });

            // Accepts BrepWithIDs solids with count 1, so at most one target body is meant to be
            // picked.
            m_TargetBodySelectionStep = new EntityByTypeSelection(typeof(BrepWithIDs), SelectionModes.MultiElement, SelectionFilterTypes.Solid, Resources.Resources.sSelectTargetBody, count: 1);
            m_TargetBodySelectionStep.OnPreSelection += M_TargetBodySelectionStep_OnPreSelection;
            m_TargetBodySelectionStep.OnAccept += M_TargetBodySelectionStep_OnAccept;
            m_TargetBodySelectionSequence = new SelectionSequence(new[]
            {
                m_TargetBodySelectionStep
            });
            m_TargetBodySelectionSequence.OnStepStart += M_TargetBodySelectionSequence_OnStepStart;
        }

        #endregion Public Constructors

        #region Public Properties

        public SelectionSequence TargetBodySelectionSequence
        {
            get
            {
                return m_TargetBodySelectionSequence;
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Public Properties

        #region Public Events

        /// <summary>
        /// Raised after the target step is accepted and Definition.TargetBody has been reassigned.
        /// </summary>
        public event EventHandler TargetBodyChanged;

        #endregion Public Events

        #region Private Methods

        private void M_TargetBodySelectionSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
        }

        private void M_TargetBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Bodies are resolved against the document's Model; with any other definition type the
            // accepted selection is ignored.
            if (!(Document.Definition is Model m))
                return;
            // Only the first selected item is used, and the stored body is looked up in
            // Model.Bodies by ID rather than kept as the selected entity.
            BrepWithIDs bwi = m_TargetBodySelectionStep.Selection.FirstOrDefault()?.Item as BrepWithIDs;
            Definition.TargetBody.Body = m.Bodies.FirstOrDefault(bb => bb.ID == bwi.ID);
            TargetBodyChanged?.Invoke(this, EventArgs.Empty);
        }

        private void M_TargetBodySelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            if (!(Document.Definition is Model m))
                return;

            // Walks backwards so RemoveAt does not shift items not yet checked; any added item
            // with no matching body ID in the model is rejected before it is selected.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                BrepWithIDs bwi = e.AddedItems[i].Item as BrepWithIDs;
                var b = m.Bodies.FirstOrDefault(bb => bb.ID == bwi?.ID);
                if (b == null)
                    e.AddedItems.RemoveAt(i);
            }
        }

        private void M_ProfileSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Tolerance 0.01 is passed for joining curves; each returned set becomes one profile,
            // so two returned sets give two profiles.
            var sets = CurveUtil.BuildConnectedCurveSets(m_ProfileSelectionStep.SelectedCurves, 0.01);

            // Cleared first so each accept replaces the profile list instead of appending to it.
            Definition.Profiles.Clear();

            foreach (List<ICurve> curves in sets)
            {
                // Maps the set's curves back to their selection items so each can be wrapped
                // according to its source.
                var list = m_ProfileSelectionStep.GetSelectedItems(curves);
                List<ICurveComponent> components = new List<ICurveComponent>();

                foreach (var item in list)
                {
                    // Sketch curves become 2D sketch components, model edges become edge
                    // references, and every other item is treated as a 3D sketch curve.
                    if (item is SelectedSketchCurve sc)
                    {
                        components.Add(new Sketch2DCurveComponent(Model, sc));
                    }
                    else if (item is SelectedEdge se)
                    {
                        components.Add(new EdgeReferenceComponent(Model, se));
                    }
                    else
                    {
                        components.Add(new Sketch3DCurveComponent(Model, item));
                    }
                }

                Definition.AddProfile(components);
            }
            UpdatePreview();
        }

        /// <summary>
        /// Shared by accept and cancel: removes the preview, clears the viewport selection and
        /// leaves the selection manager idle.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // The first Accept while the profile step is paused only confirms the profiles, and
            // the veto keeps the command open; a later Accept reaches the feature write.
            if (m_ProfileSelectionStep.State == InteractionStates.Paused)
            {
                m_ProfileSelectionStep.Accept();
                veto = true;
                return;
            }

            // A paused target step is not auto-accepted; Accept is vetoed until that step is no
            // longer paused.
            if (m_TargetBodySelectionStep.State == InteractionStates.Paused)
            {
                veto = true;
                return;
            }

            Cleanup();

            // A new body never keeps a target body, so any earlier choice is cleared before the
            // feature is written.
            if (Definition.Operation == FeatureOperation.New)
            {
                Definition.TargetBody.Body = null;
            }

            // The base class performs the actual feature creation or update.
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                // Without a visible viewport nothing can be selected, so the command cancels
                // itself at once.
                Cancel(false);
                return;
            }

            // Must run before Definition and Feature are read below.
            PrepareFeature(Resources.Resources.sLoft);

            // The target sequence is not part of SelectionSequence, so it needs its viewport
            // assigned here.
            m_TargetBodySelectionSequence.Viewport = Viewport;

            if (!(Definition is null))
            {
                // Editing case: each stored component is turned back into a selection item so the
                // user sees the existing profiles; the main sequence is not started in this
                // branch.
                if (Definition.Profiles.Count > 0)
                {
                    foreach (ObservableCollection<ICurveComponent> ccs in Definition.Profiles)
                    {
                        foreach (ICurveComponent cc in ccs)
                        {
                            if (cc is EdgeReferenceComponent ec)
                            {
                                // An edge whose body no longer resolves to a BrepWithIDs is
                                // skipped rather than restored.
                                BrepWithIDs bri = Model.GetEntity(ec.Body) as BrepWithIDs;
                                if (bri == null)
                                    continue;
                                Edge edge = bri.EdgeById(ec.EdgeID);
                                // SelectedEdge takes the edge's position in bri.Edges, found from
                                // the stored edge ID.
                                m_ProfileSelectionStep.Add(new SelectedEdge(null, bri, Array.IndexOf(bri.Edges, edge)));
                            }
                            else if (cc is Sketch2DCurveComponent sc)
                            {
                                Sketch s = sc.Feature;
                                ICurve curve = s.CurveByID(sc.CurveID);
                                // SelectedSketchCurve takes the curve's position in the sketch
                                // entity's CurveList.
                                int curveListIndex = s.SketchEntity.CurveList.IndexOf(curve);
                                m_ProfileSelectionStep.Add(new SelectedSketchCurve(null, s.SketchEntity, curveListIndex));
                            }
                            else if (cc is Sketch3DCurveComponent sc3)
                            {
                                ICurve curve = sc3.Feature.CurveByID(sc3.CurveID);
                                var entity = curve as Entity;
                                // 3D sketch curves go straight into Selection as plain entities
                                // instead of through Add.
                                m_ProfileSelectionStep.Selection.Add(new SelectedItem(entity));
                            }
                            else
                            {
                                // Any other component type stops the command start with an
                                // exception.
                                throw new Exception("Unsupported profile component type: " + cc.GetType().Name);
                            }
                        }
                    }
                }
                else
                {
                    SelectionSequence.Start();
                }

                // Restores the stored target body as the target step's selection.
                if (Definition.TargetBody.Body != null)
                {
                    m_TargetBodySelectionStep.Selection.Add(new SelectedItem(Definition.TargetBody.Body.GetEntity()));
                }

                // Shows the preview for the restored profiles and target.
                UpdatePreview();
            }
            else
            {
                SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Replaces the preview with the feature's current preview entities; any exception from
        /// computing or adding them is swallowed, leaving the preview empty.
        /// </summary>
        public void UpdatePreview()
        {
            ClearPreview();
            try
            {
                var preview = Feature.ComputePreviewEntities();
                AddPreviewEntities(preview, true);
            }
            catch
            {
            }
        }

        #endregion Private Methods
    }
}

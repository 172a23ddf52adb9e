/*
 * Runs an interactive extrusion: the user picks profile curves (2D or 3D sketch curves, or body
 * edges), and can also pick a work axis and target bodies. Each pick is written into the
 * definition, and the preview is recomputed. Each of the three selection steps has its own
 * sequence. The main SelectionSequence holds only the profile step, while the axis and target-body
 * sequences are exposed as properties to be started separately. OnStart either rebuilds the
 * selections from an existing definition or starts profile selection from scratch. Accept and
 * Cancel first close whichever step is still selecting and veto; only when no step is selecting
 * does the command finish or end.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Brep extrusion command.
    /// </summary>
    public class BrepExtrusionCommand : AModelFeatureCommand<BrepExtrusionFeature, BrepExtrusionDefinition>
    {
        /// <summary>
        /// Its accepted curves are grouped into connected sets, and each set becomes one profile of
        /// the definition.
        /// </summary>
        private CurveSelectionStep m_ProfileSelectionStep;
        /// <summary>
        /// Filtered during pre-selection to items matching a model body; only the first accepted
        /// item becomes the target body.
        /// </summary>
        private ASelectionStep m_TargetBodySelectionStep;
        /// <summary>
        /// Picks a WorkAxisFeature; the first selected feature becomes the definition's axis.
        /// </summary>
        private ModelFeatureSelectionStep m_AxisSelectionStep;
        /// <summary>
        /// Kept outside the main SelectionSequence and exposed through TargetBodySelectionSequence,
        /// so it runs only when started on its own; its viewport is assigned in OnStart.
        /// </summary>
        private SelectionSequence m_TargetBodySelectionSequence;
        private SelectionSequence m_AxisSelectionSequence;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public BrepExtrusionCommand() : this(null)
        { }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="feature">A CAD feature instance.</param>
        public BrepExtrusionCommand(Object feature) : base(feature, Resources.Resources.sExtrusion, typeof(BrepExtrusionCommand).FullName, string.Empty)
        {
            // Side control BrepExtrusionSC plus the default 3D context form.
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                SideControlType = typeof(BrepExtrusionSC),
                UseCommandSideControl = true
            };

            // Accepts edge references as well as 2D and 3D sketch curves, so a profile can mix
            // body edges and sketch geometry.
            m_ProfileSelectionStep = new CurveSelectionStep(SelectionFilterTypes.EdgeReference | SelectionFilterTypes.Sketch2DCurve | SelectionFilterTypes.Sketch3DCurve, Resources.Resources.sSelectProfile, 0)
            {
                SelectConnectedOnlyInAlternateSelection = true,
                SelectConnectedCurves = true,
            };
            // Preview is refreshed on every selection change; the profiles themselves are rebuilt
            // only when the step is accepted.
            m_ProfileSelectionStep.OnAccept += M_ProfileSelectionStep_OnAccept;
            m_ProfileSelectionStep.OnSelectionChanged += M_ProfileSelectionStep_OnSelectionChanged;
            m_ProfileSelectionStep.OnPreSelection += M_ProfileSelectionStep_OnPreSelection;

            // Only the profile step is in the main sequence, so SelectionSequence.Start() runs
            // profile selection alone.
            SelectionSequence = new SelectionSequence(new System.Collections.Generic.List<ASelectionStep>() { m_ProfileSelectionStep });

            m_AxisSelectionStep = new ModelFeatureSelectionStep(typeof(WorkAxisFeature), Resources.Resources.sSelectAxis, 1) { };
            m_AxisSelectionStep.OnAccept += M_AxisSelectionStep_OnAccept;
            // Axis selection gets its own single-step sequence.
            m_AxisSelectionSequence = new SelectionSequence(m_AxisSelectionStep);


            // Multiple items may be picked, but the accept handler reads only the first.
            m_TargetBodySelectionStep = new EntityByTypeSelection(typeof(BrepWithIDs), SelectionModes.MultipleItems, SelectionFilterTypes.Brep, Resources.Resources.sSelectTargetBody, 1);
            m_TargetBodySelectionStep.OnPreSelection += M_TargetBodySelectionStep_OnPreSelection;
            m_TargetBodySelectionStep.OnAccept += M_TargetBodySelectionStep_OnAccept;

            m_TargetBodySelectionSequence = new SelectionSequence(m_TargetBodySelectionStep);
        }

        /// <summary>
        /// `new` hides an inherited member of the same name, so callers holding this type get the
        /// command's own target-body sequence.
        /// </summary>
        public new SelectionSequence TargetBodySelectionSequence => m_TargetBodySelectionSequence;
        public SelectionSequence AxisSelectionSequence => m_AxisSelectionSequence;

        /// <inheritdoc />
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Occurs whenever the geometrical extents of the feature updates.
        /// </summary>
        public event EventHandler ExtentsChanged;
        /// <summary>
        /// Occurs whenever the target body is changed.
        /// </summary>
        public event EventHandler TargetBodyChanged;

        /// <summary>
        /// Clears only the preview; selections and the definition are left as they are.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
        }

        /// <inheritdoc />
        protected override void OnAccept(ref bool veto)
        {
            // Accepting while profiles are being picked commits them, which runs
            // M_ProfileSelectionStep_OnAccept to rebuild the profiles. The veto keeps the command
            // open, so a second accept is needed to finish.
            if (m_ProfileSelectionStep.State == InteractionStates.Selecting)
            {
                m_ProfileSelectionStep.Accept();
                veto = true;
                return;
            }
            else if (m_TargetBodySelectionStep.State == InteractionStates.Selecting)
            {
                // While a target body or axis is still being picked, accept does nothing but veto;
                // those steps must be finished through their own sequences.
                veto = true;
                return;
            }
            else if (m_AxisSelectionStep.State == InteractionStates.Selecting)
            {
                veto = true;
                return;
            }

            // The preview is cleared before the base accept completes the feature.
            Cleanup();

            // if the feature does not produce any volume, do not assign an input target body
            if (Definition.Operation == FeatureOperation.New)
            {
                Definition.TargetBody.Body = null;
            }

            // Called only after every step check has passed, so the base accept always sees a
            // completed definition.
            base.OnAccept(ref veto);
        }

        /// <inheritdoc />
        protected override void OnCancel(ref bool veto)
        {
            // Cancel mirrors accept: the first cancel ends only the active step and vetoes, and a
            // cancel with no step selecting clears the preview.
            if (m_ProfileSelectionStep.State == InteractionStates.Selecting)
            {
                m_ProfileSelectionStep.Cancel();
                veto = true;
                return;
            }
            else if (m_TargetBodySelectionStep.State == InteractionStates.Selecting)
            {
                m_TargetBodySelectionStep.Cancel();
                veto = true;
                return;
            }
            else if (m_AxisSelectionStep.State == InteractionStates.Selecting)
            {
                m_AxisSelectionStep.Cancel();
                veto = true;
                return;
            }

            Cleanup();
        }

        /// <inheritdoc />
        protected override void OnStart()
        {
            PrepareFeature(Resources.Resources.sExtrusion);

            // The separate sequences get the command's viewport only here, so they must not be
            // started before OnStart.
            m_TargetBodySelectionSequence.Viewport = Viewport;
            m_AxisSelectionSequence.Viewport = Viewport;

            // With a definition present, the stored axis, profiles and target body are turned back
            // into selections so they can be edited.
            if (Definition != null)
            {
                if (Definition.Axis is AxisByWorkAxisComponent axisByWorkAxisComponent)
                {
                    m_AxisSelectionStep.AddFeature(axisByWorkAxisComponent.Axis.Feature);
                }

                if (Definition.Profiles.Count > 0)
                {
                    // Each profile is a list of curve components; each one is converted into the
                    // selection item type that the profile step produces.
                    foreach (var outerCurves in Definition.Profiles)
                    {
                        foreach (var c in outerCurves)
                        {
                            if (c is EdgeReferenceComponent erComponent)
                            {
                                // An edge whose body no longer exists in the model, or is not a
                                // BrepWithIDs, is left out.
                                var b = Model.GetEntity(erComponent.Body) as BrepWithIDs;   //get the brep in the model
                                if (b == null)
                                    continue;
                                var e = b.EdgeById(erComponent.EdgeID);                 //get the edge in the brep
                                // The edge is identified to the selection by its position in the
                                // brep's Edges array, found via the stored edge ID.
                                var si = new SelectedEdge(null, b, Array.IndexOf(b.Edges, e));
                                m_ProfileSelectionStep.Add(si);
                            }
                            else if (c is Sketch2DCurveComponent s2dComponent)
                            {
                                var sketch = s2dComponent.Feature;
                                var curve = sketch.CurveByID((s2dComponent as SketchCurveComponent).CurveID);
                                // Sketch curves are identified by their index in the sketch
                                // entity's curve list.
                                var index = sketch.SketchEntity.CurveList.IndexOf(curve);

                                m_ProfileSelectionStep.Add(new SelectedSketchCurve(null, sketch.SketchEntity, index));
                            }
                            else if (c is Sketch3DCurveComponent s3dComponent)
                            {
                                var item = s3dComponent.Feature.CurveByID((s3dComponent as SketchCurveComponent).CurveID) as Entity;
                                // 3D sketch curves are added directly to the Selection list as
                                // plain SelectedItems.
                                m_ProfileSelectionStep.Selection.Add(new SelectedItem(item));
                            }
                            else
                            {
                                // Any other component type aborts the start with an exception.
                                throw new Exception("Unsupported profile component type: " + c.GetType().Name);
                            }
                        }
                    }
                }
                else
                {
                    // No stored profiles means there is nothing to edit, so profile selection
                    // starts immediately.
                    SelectionSequence.Start();
                }

                if (Definition.TargetBody.Body != null)
                {
                    // The stored body's entity is put back into the target-body selection without
                    // running the accept handler.
                    m_TargetBodySelectionStep.Selection.Add(new SelectedItem(Definition.TargetBody.Body.GetEntity()));
                }

                // An initial preview is built from the restored definition, and from then on every
                // change to the definition redraws it.
                UpdatePreview();
                Definition.Changed += (s, e) =>
                {
                    UpdatePreview();
                };
            }
            else
            {
                SelectionSequence.Start();
            }
        }

        /// <summary>
        /// Updates the preview of the extrusion.
        /// </summary>
        public void UpdatePreview()
        {
            // The old preview is cleared first, so a failed compute leaves no preview rather than
            // a stale one.
            ClearPreview();
            try
            {
                // just keep trying as the user selection curve selection might be incomplete.
                var entities = Feature.ComputePreviewEntities();
                // Exceptions are swallowed because a partial profile selection is expected while
                // the user is still picking.
                AddPreviewEntities(entities, true);
            }
            catch { }
        }

        private void M_AxisSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // The axis is wrapped in a new component each time, replacing whatever axis the
            // definition held.
            var ab = new AxisByWorkAxisComponent();
            ab.Axis.Feature = m_AxisSelectionStep.SelectedFeatures.First() as WorkAxisFeature;
            Definition.Axis = ab;
            UpdatePreview();
        }

        private void M_ProfileSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdatePreview();
        }

        private void M_ProfileSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
        }

        private void M_ProfileSelectionStep_OnAccept(object sender, EventArgs e)
        {
            try
            {
                // Selected curves are grouped into sets connected within a tolerance of 0.01; each
                // resulting set becomes one profile.
                var curveSets = CurveUtil.BuildConnectedCurveSets(m_ProfileSelectionStep.SelectedCurves, 0.01);
                // Profiles are cleared before rebuilding, so a repeated accept replaces the
                // earlier profiles rather than appending to them.
                Definition.Profiles.Clear();
                foreach (var curveSet in curveSets)
                {
                    // Maps the set's curves back to their selected items so each curve's source
                    // kind can be told apart.
                    var selectedCurves = m_ProfileSelectionStep.GetSelectedItems(curveSet);   //get the selected items for the curves
                    var components = new System.Collections.Generic.List<ICurveComponent>();
                    foreach (var selectedCurve in selectedCurves)
                    {
                        // An item that is neither a sketch curve nor an edge is treated as a 3D
                        // sketch curve.
                        if (selectedCurve is SelectedSketchCurve sc)
                        {
                            components.Add(new Sketch2DCurveComponent(Model, sc));
                        }
                        else if (selectedCurve is SelectedEdge se)
                        {
                            components.Add(new EdgeReferenceComponent(Model, se));
                        }
                        else
                        {
                            components.Add(new Sketch3DCurveComponent(Model, selectedCurve));
                        }
                    }
                    Definition.AddProfile(components);
                }

                UpdatePreview();
            }
            catch //something wrong with the selection -- probably curve is closed.
            {
                // On failure the whole profile selection and the definition's profiles are dropped
                // so the definition and the selection don't drift apart.
                Definition.Profiles.Clear();
                m_ProfileSelectionStep.Clear();
            }
        }

        private void M_TargetBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Bodies are looked up in the document's Model; with any other definition type the
            // selection is ignored.
            var model = Document.Definition as Model;

            if (model == null) 
            {
                return;
            }

            var brep = (m_TargetBodySelectionStep.Selection.FirstOrDefault() as SelectedItem)?.Item as BrepWithIDs;
            if (brep == null)   // edges, faces and other entities are not considered
            {
                return;
            }

            // The selected brep is matched to a model body by ID; if no body matches, the target
            // body becomes null.
            var b = model.Bodies.FirstOrDefault(bb => bb.ID == brep.ID);
            Definition.TargetBody.Body = b;
            // Raised even when the lookup found no body, so listeners also see the target being
            // cleared.
            TargetBodyChanged?.Invoke(this, EventArgs.Empty);
        }

        private void M_TargetBodySelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            var model = Document.Definition as Model;

            if (model == null)
            {
                return;
            }

            // Only non-null solid models are considered.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var si = e.AddedItems[i];
                var brep = si.Item as BrepWithIDs;
                // A non-brep item gives a null ID here; any item whose ID matches no model body is
                // removed before it is selected.
                var b = model.Bodies.FirstOrDefault(bb => bb.ID == brep?.ID);
                if (b == null)
                {
                    e.AddedItems.RemoveAt(i);      //remove non-brep items
                }
            }
        }
    }
}

/*
 * Drives interactive creation or editing of a planar face feature from profiles built out of model
 * edges and sketch curves. A single curve selection step, set to pick connected curves, feeds
 * SelectionSequence_OnSequenceFinish. That handler splits the picked curves into connected sets,
 * stores each set on the Definition as one profile of curve components and refreshes the preview.
 * When editing, OnStart rebuilds the step's selection from the stored profiles instead of waiting
 * for new picks. Accept is vetoed while the current step is a curve step, and cancel is vetoed
 * while that step is running; otherwise both clean up the viewport, and accept then hands over to
 * the base command.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.UI.Controls;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAD.Components;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepPlanarFaceCommand : AModelFeatureCommand<BrepPlanarFaceFeature, BrepPlanarFaceDefinition>
	{
        private CurveSelectionStep m_ProfileSelectionStep;

        public BrepPlanarFaceCommand() : this(null) { }

        public BrepPlanarFaceCommand(object feature) : base(feature, MiteVex.LaserTools.Resources.Resources.sPlanarFace, typeof(BrepPlanarFaceCommand).FullName)
		{
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepPlanarFaceSC)
            };

            // Profile selection step
            m_ProfileSelectionStep = new CurveSelectionStep(SelectionFilterTypes.EdgeEntities | SelectionFilterTypes.SketchCurveEntity, MiteVex.LaserTools.Resources.Resources.sSelectProfile)
            {
                SelectConnectedOnlyInAlternateSelection = true,
                SelectConnectedCurves = true,
            };

            SelectionSequence = new SelectionSequence(m_ProfileSelectionStep);
            // Profiles are rebuilt from scratch each time the sequence finishes, so re-picking
            // replaces the stored profiles.
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
		}


		public override CommandUIControl UIProvider { get; protected set; }

		private void Cleanup()
		{
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {

            // Each connected set returned here becomes one separate profile, so two disjoint loops
            // give two profiles.
            var cgs = CurveUtil.BuildConnectedCurveSets(m_ProfileSelectionStep.SelectedCurves, 0.01);

            // Cleared first so that a repeated finish does not append duplicate profiles to the
            // ones from the last pass.
            Definition.Profiles.Clear();

            foreach (var cg in cgs)
            {
                var items = m_ProfileSelectionStep.GetSelectedItems(cg);
                var profile = new List<ICurveComponent>();
                foreach(var item in items)
                {
                    // Sketch curves and model edges get their own component types; any other
                    // picked item falls back to a 3D sketch curve component.
                    if(item is SelectedSketchCurve sketch2DCurve)
                        profile.Add(new Sketch2DCurveComponent(Model, sketch2DCurve));
                    else if (item is SelectedEdge edge)
                        profile.Add(new EdgeReferenceComponent(Model, edge));
                    else
                        profile.Add(new Sketch3DCurveComponent(Model, item));
                }
                Definition.AddProfile(profile);
            }

            // The preview is recomputed from the profiles just written into the Definition.
            UpdatePreview();
        }

        protected override void OnAccept(ref bool veto)
		{
            // Whenever the current step is a curve step, accept only closes that step if it is
            // running and then vetoes, keeping the command open; cleanup and the base accept run
            // only when the current step is some other kind.
            if(SelectionSequence.CurrentStep is CurveSelectionStep step)
            {
                if (step.State == InteractionStates.Started)
                    SelectionSequence.CurrentStep.Accept();

                veto = true;
                return;
            }

            // Cleanup UI
            Cleanup();

			// Call original method to update graphics and tree
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
            // A cancel while picking only stops the step and vetoes, so the command stays open; a
            // cancel with the step idle cleans up the viewport.
            if (m_ProfileSelectionStep.State == InteractionStates.Started)
			{
				m_ProfileSelectionStep.Cancel();
				veto = true;
				return;
			}

			// Cleanup UI
			Cleanup();
		}

		protected override void OnStart()
		{
			// Check if viewport is available
			if (Viewport == null || !Viewport.Visible)
			{
				// Without a visible viewport the command ends before any feature is prepared.
				Cancel();
				return;
			}

			// Prepare feature
			PrepareFeature(MiteVex.LaserTools.Resources.Resources.sPlanarFaceFeature);

            // A Definition with stored profiles means editing; its selection is restored and the
            // selection sequence is not started.
            if(Definition !=null)
            {
                if (Definition.Profiles.Count > 0)
                {
                    foreach (var profile in Definition.Profiles)
                    {
                        foreach(var comp in profile)
                        {
                            if (comp is EdgeReferenceComponent finder)
                            {
                                // The edge is found through its owning body; if that entity is
                                // missing or not a BrepWithIDs, the edge is skipped and the
                                // profile is restored without it.
                                var body = Model.GetEntity(finder.Body) as BrepWithIDs;
                                if (body == null)
                                    continue;
                                var edge = body.EdgeById(finder.EdgeID);
                                // The edge is stored by its position in body.Edges, looked up from
                                // the edge found by its ID.
                                m_ProfileSelectionStep.Add(new SelectedEdge(null, body, Array.IndexOf(body.Edges, edge)));
                            }
                            else if (comp is Sketch2DCurveComponent sketch2DCurve)
                            {
                                var sketch = sketch2DCurve.Feature;
                                var curve = sketch.CurveByID(sketch2DCurve.CurveID);
                                // The sketch curve is located by ID and then by its index in the
                                // sketch entity's curve list, which SelectedSketchCurve needs.
                                var index = sketch.SketchEntity.CurveList.IndexOf(curve);
                                m_ProfileSelectionStep.Add(new SelectedSketchCurve(null, sketch.SketchEntity, index));
                            }
                            else if (comp is Sketch3DCurveComponent sketch3DCurve)
                            {
                                var entity = sketch3DCurve.Feature.CurveByID(sketch3DCurve.CurveID) as Entity;
                                // 3D sketch curves go straight into the step's Selection as a
                                // plain SelectedItem instead of through Add.
                                m_ProfileSelectionStep.Selection.Add(new SelectedItem(entity));
                            }
                            else
                            {
                                // An unknown component type stops OnStart with an exception, so
                                // every component kind created in the finish handler needs a case
                                // here.
                                throw new Exception($"Unsupported profile component type: {comp.GetType().Name}");
                            }
                        }
                    }
                }
                else
                    SelectionSequence.Start();
                
                // Update preview
                UpdatePreview();
            }
            else
            {
                // Start selection
                SelectionSequence.Start();
            }
        }
        #region Preview
        public void UpdatePreview()
        {
            ClearPreview();
            // An exception while computing or adding the preview is swallowed, leaving the preview
            // empty while the command stays open.
            try
            {
                // Compute feature preview
                var entities = Feature.ComputePreviewEntities();

                // Add to scene
                AddPreviewEntities(entities);
            }
            catch { }
        }
        #endregion
    }
}

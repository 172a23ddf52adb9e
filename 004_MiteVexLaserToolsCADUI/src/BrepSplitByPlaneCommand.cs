/*
 * Collects one or more Brep bodies and one work-plane feature for a split-by-plane feature, then
 * stores them in the definition on accept. A new feature runs the two-step selection from the
 * start, while an edit refills the body step from the stored IDs. OnAccept copies the current
 * picks into the definition before validating them, then cleans up and defers to the base accept.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepSplitByPlaneCommand : AModelFeatureCommand<BrepSplitByPlaneFeature, BrepSplitByPlaneDefinition>
	{
		public BrepSplitByPlaneCommand() : this(null)
		{

		}
		public BrepSplitByPlaneCommand(object feature) :
		   base(feature, Resources.Resources.sBrepSplitByPlane, typeof(BrepSplitByPlaneCommand).FullName, string.Empty)
		{
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				ContextFormType = typeof(frmCAD3DCommandDefault),
				UseContextForm = true,
				UseCommandSideControl = true,
				SideControlType = typeof(BrepSplitByPlaneSC)
			};

			// The step is restricted to Brep bodies.
			m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBodies, 0, null);


			m_PlaneSelectionStep = new ModelFeatureSelectionStep(
				typeof(WorkPlaneFeature),
				Resources.Resources.sSelectPlane,
				1,
				null);

			SelectionSequence = new SelectionSequence(
				m_BodySelectionStep,
				m_PlaneSelectionStep
				);
		}
		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Clears the preview and viewport selection and sets the selection mode to None; both
		/// accept and cancel use it.
		/// </summary>
		private void Cleanup()
		{
			ClearPreview();

			Viewport.SelectionMgr.ClearSelection(false, true);
			Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		protected override void OnAccept(ref bool veto)
		{
			// Unlike the edge-to-curve command, this does not veto when the sequence is still
			// running after accepting the current step; it goes straight on to validation.
			if (SelectionSequence.State == InteractionStates.Started)
			{
				SelectionSequence.CurrentStep.Accept();
			}

			// Body IDs and the target body are overwritten from the step even if a check below
			// then vetoes. The target body is the first selected body.
			Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
			Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
			// The ?? falls back to the plane already stored when step 1 holds no WorkPlaneFeature.
			Definition.SplitPlane.Feature = (m_PlaneSelectionStep.SelectedFeatures.FirstOrDefault() as WorkPlaneFeature) ?? Definition.SplitPlane.Feature;

			// Vetoes when no bodies are selected, leaving the command open.
			if (Definition.BodyIDs.Data.Count < 1)
			{
				veto = true;
				return;
			}

			if (Definition.SplitPlane.Feature == null)
			{
				veto = true;
				return;
			}


			Cleanup();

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
				Cancel(false);
				return;
			}

			PrepareFeature(Resources.Resources.sBrepSplitByPlane);

			// When editing, stored bodies are re-added and the sequence is not started. A new
			// feature starts the sequence instead. The plane is not put back into its step; accept
			// keeps the stored one.
			if (Definition.BodyIDs.Data.Count > 0)
			{
				foreach (string id in Definition.BodyIDs)
				{
					// Each stored ID is looked up in Model.Bodies and added straight to the body
					// step.
					m_BodySelectionStep.AddBody(Model.Bodies[id]);
				}
			}
			else
			{
				SelectionSequence.Start();
			}
		}

		private BodySelectionStep m_BodySelectionStep;
		private ModelFeatureSelectionStep m_PlaneSelectionStep;
	}
}

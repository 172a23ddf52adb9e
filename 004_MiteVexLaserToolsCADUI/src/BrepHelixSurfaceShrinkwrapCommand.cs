/*
 * Runs an interactive feature command where the user first picks a target Brep body and then picks
 * faces that must all lie on one body created by a helix surface feature. Each accepted step
 * writes its picks into the feature definition and rebuilds the preview. A rebuild clears the old
 * preview, adds entities the feature computes from the current model state, and hides the body of
 * the first work face. When editing, start feeds the stored definition values back into the steps;
 * accept and cancel both clear preview and selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepHelixSurfaceShrinkwrapCommand : AModelFeatureCommand<BrepHelixSurfaceShrinkwrapFeature, BrepHelixSurfaceShrinkwrapDefinition>
	{
		#region Private fields

		/// <summary>
		/// Step order matters: the target body step runs first and the face step second, and both
		/// OnStart and the event handlers rely on that order.
		/// </summary>
		private readonly BodySelectionStep m_TargetBodyStep;
		private readonly AnyEntitySelection m_FaceSelectionStep;

		#endregion

		#region Public constructors

		public BrepHelixSurfaceShrinkwrapCommand() : this(null)
		{
		}

		public BrepHelixSurfaceShrinkwrapCommand(object feature)
			: base(feature, "Delete bodies", typeof(BrepHelixSurfaceShrinkwrapCommand).FullName, "Select bodies")
		{
			UIProvider = new UserControlBaseUICommand
			{
				Command = this,
				ContextFormType = typeof(Controls.ContextMenus.frmCAD3DCommandDefault),
				UseContextForm = true,
				UseCommandSideControl = true,
				SideControlType = typeof(BrepHelixSurfaceShrinkwrapSC)
			};

			this.m_TargetBodyStep = new BodySelectionStep(BodyTypes.Brep, "Select target body", 1, null);
			this.m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.MultipleSelection, SelectionFilterTypes.Face, "Select faces");
			// The steps run in array order, so accepting the target step hands control to the face
			// step.
			this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
			{
				this.m_TargetBodyStep,
				this.m_FaceSelectionStep
			}.ToArray());

			// Both steps' accept handlers copy the selection into the definition and refresh the
			// preview, which keeps the definition current after every step.
			this.m_TargetBodyStep.OnAccept += new EventHandler(this.M_TargetBodyStep_OnAccept);
			this.m_FaceSelectionStep.OnPreSelection += new EventHandler<SelectionChangedEventArgs>(this.M_FaceSelectionStep_OnPreSelection);
			this.m_FaceSelectionStep.OnAccept += new EventHandler(this.M_FaceSelectionStep_OnAccept);
			this.m_FaceSelectionStep.OnStart += new EventHandler(this.M_FaceSelectionStep_OnStart);
		}

		#endregion

		#region Public properties

		public override CommandUIControl UIProvider { get; protected set; }

		#endregion

		#region Public methods

		/// <summary>
		/// If computing the preview throws, the source body is made visible again so it does not
		/// stay hidden with no preview shown; the viewport is invalidated either way.
		/// </summary>
		public void UpdatePreview()
		{
			try
			{
				this.ClearPreview();

				this.AddPreviewEntities(this.Feature.ComputePreviewEntities(this.Model.CurrentState), true);

				HideSourceBody();
				this.Viewport.Entities.Regen();
			}
			catch
			{
				ShowSourceBody();
			}

			this.Viewport.Invalidate();
		}

		#endregion

		#region Protected methods

		private void Cleanup()
		{
			ClearPreview();
			this.Viewport.SelectionMgr.ClearSelection(false, true);
			this.Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		/// <summary>
		/// Accepting a still-running step first fires its accept handler, so pending picks reach
		/// the definition before the base accept runs.
		/// </summary>
		protected override void OnAccept(ref bool veto)
		{
			if (SelectionSequence.State == InteractionStates.Running)
				SelectionSequence.CurrentStep.Accept();

			Cleanup();
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			// The preview may have hidden the source body; cancelling shows it again.
			ShowSourceBody();
			Cleanup();
		}

		/// <summary>
		/// Without a visible viewport nothing can be picked, so the command cancels itself at once.
		/// </summary>
		protected override void OnStart()
		{
			if(this.Viewport == null || !this.Viewport.Visible)
			{
				this.Cancel();
				return;
			}

			this.PrepareFeature("BrepHelixSurfaceShrinkwrap");

			// When the definition already holds picks, the steps are started and accepted with the
			// stored body and faces, which replays the edit state.
			if (Definition.TargetBody.Body != null || Definition.WorkFaces.Count > 0)
			{
				SelectionSequence.Start();

				if (Definition.TargetBody.Body != null)
				{
					this.m_TargetBodyStep.AddBody(Definition.TargetBody.Body);
					this.m_TargetBodyStep.Accept();
				}

				foreach (var faceComponent in this.Definition.WorkFaces)
				{
					var sel = faceComponent.GetSelectedFace(this.Model);
					this.m_FaceSelectionStep.Add(sel);
				}

				if (Definition.WorkFaces.Count > 0)
					this.m_FaceSelectionStep.Accept();
			}

			// If not every step was accepted, the sequence starts so the user can pick what is
			// still missing.
			if (SelectionSequence.State != InteractionStates.Finished)
				SelectionSequence.Start();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Returns the body of the first work face, or null when there are none; the first face is
		/// enough because pre-selection keeps every face on one body.
		/// </summary>
		private Body GetSourceBody()
        {
			if (Definition.WorkFaces.Count == 0)
				return null;
			return Definition.WorkFaces[0].Body;
		}

		private void HideSourceBody()
        {
			var body = GetSourceBody();
			if(body != null)
            {
				this.Model.CurrentState.GetBodyState(body).Visible = false;
            }
        }

		private void ShowSourceBody()
		{
			var body = GetSourceBody();
			if (body != null)
			{
				this.Model.CurrentState.GetBodyState(body).Visible = true;
			}
		}
		#endregion

		#region Event handlers

		/// <summary>
		/// Re-shows the body hidden by an earlier preview so its faces can be picked again.
		/// </summary>
		private void M_FaceSelectionStep_OnStart(object sender, EventArgs e)
        {
			ShowSourceBody();
		}

		/// <summary>
		/// Replaces the work faces with the whole current selection instead of appending to them.
		/// </summary>
		private void M_FaceSelectionStep_OnAccept(object sender, EventArgs e)
		{
			this.Definition.WorkFaces.Clear();
			foreach(devDept.Eyeshot.SelectedFace sel in this.m_FaceSelectionStep.Selection)
				this.Definition.WorkFaces.Add(new FaceReferenceComponent(Model, sel));

			UpdatePreview();
		}

		/// <summary>
		/// Walks the added items backwards so RemoveAt does not shift items not yet visited. With
		/// an empty selection and helix faces A0 on body X and A1 on body Y, i=1 sets the reference
		/// body to Y, and then A0 is removed because X differs from Y.
		/// </summary>
		private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
		{
			Body previousBody = null;
			if (this.m_FaceSelectionStep.Selection.Count > 0)
				previousBody = this.Model.GetBody(this.m_FaceSelectionStep.Selection[0]);

			for (int i = e.AddedItems.Count -1; i >= 0; i--)
			{
				var face = e.AddedItems[i] as devDept.Eyeshot.SelectedFace;
				var currentBody = this.Model.GetBody(face);
				if (!(currentBody.CreatedBy is BrepHelixSurfaceFeature))
				{
					e.AddedItems.RemoveAt(i);
					continue;
				}

				if(previousBody == null)
				{
					previousBody = currentBody;
				}

				if(currentBody != previousBody)
				{
					e.AddedItems.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Stores the first selected body, or null when the selection is empty.
		/// </summary>
		private void M_TargetBodyStep_OnAccept(object sender, EventArgs e)
		{
			this.Definition.TargetBody.Body = this.m_TargetBodyStep.SelectedBodies.FirstOrDefault();
			UpdatePreview();
		}

		#endregion
	}
}

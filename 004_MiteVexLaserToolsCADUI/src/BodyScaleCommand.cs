/*
 * Lets the user pick bodies in the viewport and records them in a body-scale feature definition.
 * The constructor sets up a side-panel UI and a one-step selection sequence around a body
 * selection step. On start, body IDs already in the definition are reloaded into that step;
 * otherwise interactive selection begins. On accept, the selected IDs and first body go into the
 * definition before the selection state is cleared.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BodyScaleCommand : AModelFeatureCommand<BodyScaleFeature, BodyScaleDefinition>
	{
		#region Constructors (2) 

		public BodyScaleCommand()
			: this(null)
		{
		}

		public BodyScaleCommand(object feature)
			: base(feature, "Delete bodies", typeof(BodyScaleCommand).FullName, string.Empty)
		{
			UIProvider = new Core.UI.CommandUI.UserControlBaseUICommand
			{
				Command = this,
				UseCommandSideControl = true,
				SideControlType = typeof(BodyScaleSC)
			};

			m_BodySelectionStep = new BodySelectionStep(BodyTypes.Any, Resources.Resources.sSelectBodies);
			m_BodySelectionStep.OnAccept += M_BodySelectionStep_OnAccept;

			SelectionSequence = new SelectionSequence(new ASelectionStep[]
			{
				m_BodySelectionStep,
			});
		}

		#endregion Constructors 

		#region Methods (5) 

		private void M_BodySelectionStep_OnAccept(object sender, EventArgs e)
		{
		}


		private BodySelectionStep m_BodySelectionStep;
		public override CommandUIControl UIProvider{get; protected set;}
		private void Cleanup()
		{
			ClearPreview();
			Viewport.SelectionMgr.ClearSelection();
			Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		protected override void OnAccept(ref bool veto)
		{
			// Accepting a step still in progress commits the user's current picks, so
			// SelectedBodies is complete before it is read.
			if (SelectionSequence.State == InteractionStates.InProgress)
				SelectionSequence.CurrentStep.Accept();

			this.Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));

            // The first selected body becomes the target; with nothing selected FirstOrDefault
            // yields the default value.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies
				.FirstOrDefault();

			Cleanup();
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
		}

		protected override void OnStart()
		{
			// Without a visible viewport nothing can be selected, so the command cancels before
			// preparing the feature.
			if (Viewport == null || !Viewport.Visible)
			{
				Cancel(false);
				return;
			}

			PrepareFeature("BodyScale");
            
			// Existing IDs are looked up in Model.Bodies and preloaded, replacing interactive
			// selection.
			if (this.Definition.BodyIDs.Data.Count > 0)
			{
				foreach (var bodyID in this.Definition.BodyIDs)
				{
					m_BodySelectionStep.AddBody(this.Model.Bodies[bodyID]);
				}
			}
            else
            { 
                SelectionSequence.Start();
            }
		}

		#endregion Methods 
	}
}

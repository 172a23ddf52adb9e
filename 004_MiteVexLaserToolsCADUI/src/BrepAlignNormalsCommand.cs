/*
 * Runs the interactive align-normals command for Brep bodies. A single body selection step
 * collects the bodies, and on accept their IDs and the first body are written into the feature
 * definition before the base command commits it. OnStart refills the step from IDs already stored
 * in the definition, so reopening an existing feature shows its bodies already selected. Accept
 * and cancel both clear the preview and the viewport selection.
 */
using devDept.Eyeshot;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System.Linq;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepAlignNormalsCommand : AModelFeatureCommand<BrepAlignNormalsFeature, BrepAlignNormalsDefinition>
	{
		#region Private Fields

		/// <summary>
		/// This is the only selection step. OnAccept reads its SelectedBodies, and OnStart seeds it
		/// from the stored IDs.
		/// </summary>
		private BodySelectionStep m_BodySelectionStep;

		#endregion

		#region Constructors

		public BrepAlignNormalsCommand() : this(null)
		{ }

		public BrepAlignNormalsCommand(object feature) : base(feature, Resources.Resources.sAlignNormals, typeof(BrepAlignNormalsCommand).FullName, MiteVex.LaserTools.Resources.Resources.sSelectBrep)
		{
			m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, "Select bodies", 0, null);
            base.SelectionSequence = new SelectionSequence(new ASelectionStep[1]
			{
				m_BodySelectionStep
			});
			// This UI provider creates the BrepAlignNormalsSC side panel and shows it inside the
			// default 3D context form.
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this,
				ContextFormType = typeof(frmCAD3DCommandDefault),
				UseContextForm = true,
				UseCommandSideControl = true,
				SideControlType = typeof(BrepAlignNormalsSC)
			};
		}

		#endregion

		#region Public Properties

		public override CommandUIControl UIProvider { get; protected set; }

		#endregion

		#region Methods

		private void Cleanup()
		{
			ClearPreview();
			base.Viewport.SelectionMgr.ClearSelection(false, true);
			base.Viewport.SelectionMgr.Mode = SelectionModes.None;
		}

		#endregion

		#region Event Methods

		protected override void OnAccept(ref bool veto)
		{
            switch (base.SelectionSequence.State)
            {
                case InteractionStates.SelectionStepRunning:
                    // Accepting the running step first lets any pending pick reach SelectedBodies
                    // before it is read below.
                    base.SelectionSequence.CurrentStep.Accept();
                    break;
            }

            // With no bodies selected, TargetBody becomes null and BodyIDs is given an empty
            // sequence.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
            Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));

			// Cleanup runs before base.OnAccept, so the preview and selection are gone before the
			// base command handles the accept.
			Cleanup();
			base.OnAccept(ref veto);
		}

		protected override void OnCancel(ref bool veto)
		{
			Cleanup();
		}

		protected override void OnStart()
		{
			// Without a visible viewport there is nothing to pick from, so the command cancels
			// itself at once.
			if (base.Viewport == null || !base.Viewport.Visible)
			{
				Cancel(false);
				return;
			}

            PrepareFeature(Resources.Resources.sAlignNormals);
			if (Definition.BodyIDs.Data.Count > 0)
			{
				foreach (string bID in Definition.BodyIDs)
				{
					var refBrep = Model.GetBrep(Model.Bodies[bID]);
					// A stored ID whose body yields no Brep is skipped rather than added.
					if (refBrep != null)
					{
                        m_BodySelectionStep.Add(new SelectedItem(new Stack<devDept.Eyeshot.Entities.BlockReference>(), refBrep));
					}
				}
			}
			// The sequence starts only after the seeding, so the step begins with the stored
			// bodies already in it.
			base.SelectionSequence.Start();
		}
        #endregion
    }
}

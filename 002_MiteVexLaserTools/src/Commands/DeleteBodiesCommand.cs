/*
 * Lets the user pick brep and mesh bodies in a one-step selection sequence and stores their IDs in
 * the feature definition on accept. When the definition already holds IDs, OnStart puts the
 * matching model bodies back into the selection step and does not start interactive selection.
 * Otherwise it starts the sequence. Accept and cancel both go through Cleanup, which clears the
 * preview, empties the viewport selection and sets the selection mode back to default.
 */
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.UserControls.SideControls;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands
{
    public class DeleteBodiesCommand : AModelFeatureCommand<DeleteBodiesFeature, DeleteBodiesDefinition>
    {
        /// <summary>
        /// Kept as a field because OnStart fills it from stored IDs and OnAccept reads its selected
        /// bodies.
        /// </summary>
        private BodySelectionStep m_BodySelectionStep;

        public DeleteBodiesCommand() : this(null)
        { }

        public DeleteBodiesCommand(object feature) : base(feature, "Delete bodies", typeof(DeleteBodiesCommand).FullName, "Select bodies")
        {
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep | BodyTypes.Mesh, "Select bodies");

            SelectionSequence = new SelectionSequence([m_BodySelectionStep]);

            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(SCDeleteBodies)
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup()
        {
            this.ClearPreview();
            this.Viewport.SelectionMgr.ClearSelection();
            this.Viewport.SelectionMgr.Mode = SelectionModes.Default;
        }

        protected override void OnAccept(ref bool veto)
        {
            // If the user accepts while selection is still running, the current step is accepted
            // first so that bodies picked in it are counted before the IDs are read.
            if (SelectionSequence.State == InteractionStates.Active)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            this.Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
            // Receives the first selected body, or null when nothing was selected.
            this.Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();

            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // With no viewport, or one that is hidden, there is nothing to select in, so the
            // command cancels itself and stops.
            if (( this.Viewport == null ) || ( !this.Viewport.Visible ))
            {
                this.Cancel(false);
                return;
            }

            this.PrepareFeature("Delete bodies");

            // Stored IDs are turned back into bodies in the selection step, and the interactive
            // sequence is started only when there are none.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                foreach (string id in Definition.BodyIDs)
                {
                    // A stored ID that no longer matches a body in the model is skipped.
                    Body body = Model.Bodies.FirstOrDefault(b => b.ID == id);
                    if (body != null)
                        m_BodySelectionStep.AddBody(body);
                }
            }
            else
            {
                SelectionSequence.Start();
            }
        }
    }
}

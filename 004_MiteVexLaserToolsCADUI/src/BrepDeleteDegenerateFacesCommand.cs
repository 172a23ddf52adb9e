/*
 * Collects brep bodies through one body-selection step and writes them into the feature definition
 * when the command is accepted. OnStart cancels when there is no visible viewport; otherwise it
 * prepares the feature and either refills the step from the bodies the definition already holds or
 * starts interactive selection. OnAccept commits any pending pick, fills the target body and the
 * body list, then runs Cleanup before handing over to the base class. Cleanup is shared by accept
 * and cancel.
 */
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Command that removes the degenerate faces of one or more selected shell or brep bodies.
    /// </summary>
    public class BrepDeleteDegenerateFacesCommand : AModelFeatureCommand<BrepDeleteDegenerateFacesFeature, BrepDeleteDegenerateFacesDefinition>
    {
        private BodySelectionStep m_BodySelectionStep;

        public override CommandUIControl UIProvider { get; protected set; }

        public BrepDeleteDegenerateFacesCommand() : this(null) { }
        public BrepDeleteDegenerateFacesCommand(object feature) : base(feature, "Delete degenerate faces", typeof(BrepDeleteDegenerateFacesCommand).FullName, string.Empty)
        {
            // Picking is limited to BodyTypes.Brep; the step's SelectedBodies list is what
            // OnAccept copies into the definition.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, "Select bodies");
            // The sequence has this single step, so CurrentStep in OnAccept is always this body
            // step.
            SelectionSequence = new SelectionSequence(m_BodySelectionStep);
            // Binds the default 3D context form and the BrepDeleteDegenerateFacesSC side panel to
            // this command.
            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepDeleteDegenerateFacesSC)
            };
        }

        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            // Resetting the mode ends body picking in the viewport once the command has finished.
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // A step that is still in progress is accepted first, so bodies picked but not yet
            // confirmed are in SelectedBodies when they are read below.
            if (SelectionSequence.State == Core.InteractionStates.Dynamic)
            {
                SelectionSequence.CurrentStep.Accept();
            }
            // FirstOrDefault leaves the target null when nothing was selected.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
            // Cleared first so that re-editing replaces the earlier body list.
            Definition.Bodies.Clear();
            foreach (Body body in m_BodySelectionStep.SelectedBodies)
            {
                Definition.Bodies.Add(new CAD.Components.BodyReferenceComponent()
                {
                    Body = body
                });
            }
            Cleanup();
            // The base accept runs after Cleanup, with the definition already filled.
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport nothing can be picked, so the command cancels before the
            // feature is prepared.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature("BrepDeleteDegenerateFaces");

            // With stored bodies, for example two from an earlier run, AddBody is called twice and
            // the sequence is not started; only an empty list leads to interactive selection.
            if (Definition.Bodies.Count > 0)
            {
                foreach (var item in Definition.Bodies)
                {
                    m_BodySelectionStep.AddBody(item.Body);
                }
            }
            else
            {
                SelectionSequence.Start();
            }
        }
    }
}

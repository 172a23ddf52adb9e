/*
 * Gathers brep bodies in one selection step and, on accept, stores the first body as the target
 * and the IDs of all selected bodies in the definition. OnStart cancels when there is no visible
 * viewport, prepares the feature, and then either re-adds stored bodies by looking their IDs up in
 * Model.Bodies or starts interactive selection. Cleanup clears the preview, the selection and the
 * selection mode for both accept and cancel.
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
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Command that stitches the faces of the selected shell or brep bodies into one brep. The
    /// result goes to the first selected body; the tolerance and topology options are edited in
    /// <see cref="BrepStitchSC"/>.
    /// </summary>
    public class BrepStitchCommand : AModelFeatureCommand<BrepStitchFeature, BrepStitchDefinition>
    {
        private BodySelectionStep m_BodySelectionStep;

        public override CommandUIControl UIProvider { get; protected set; }

        public BrepStitchCommand() : this(null) { }
        public BrepStitchCommand(object feature) : base(feature, Resources.Resources.sBrepStitch, typeof(BrepStitchCommand).FullName, string.Empty)
        {
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, "Select bodies");
            // The single step is the sequence's CurrentStep, which OnAccept accepts when selection
            // is still in progress.
            SelectionSequence = new SelectionSequence(m_BodySelectionStep);
            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepStitchSC)
            };
        }

        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Commits bodies picked but not yet confirmed, so SelectedBodies is complete before it
            // is read.
            if (SelectionSequence.State == Core.InteractionStates.Dynamic)
            {
                SelectionSequence.CurrentStep.Accept();
            }
            // The stitched brep replaces the first selected body; the other sources are cleared by
            // the feature.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
            // SetData replaces the stored IDs; with bodies A, B and C selected, the target becomes
            // A and BodyIDs becomes A's, B's and C's IDs, in that order.
            Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
            Cleanup();
            // The base accept runs after Cleanup, with the target and the IDs already set.
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels before the feature is prepared.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sBrepStitch);

            // Stored IDs come from an earlier accept; each one is resolved through Model.Bodies
            // and re-added to the step, and the sequence is not started.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                foreach (string bID in Definition.BodyIDs)
                {
                    m_BodySelectionStep.AddBody(Model.Bodies[bID]);
                }
            }
            else
            {
                // With no stored IDs, the user picks the bodies interactively.
                SelectionSequence.Start();
            }
        }
    }
}

/*
 * Runs an interactive command that picks one or more Brep bodies whose normals a flip-normal
 * feature reverses. A single body-selection step gathers the bodies. On accept, their IDs are
 * stored in the definition and the first body is kept as the target. When the definition already
 * holds IDs, OnStart looks each one up in the model and pre-loads it into the step instead of
 * starting an interactive selection.
 */
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Resources;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepFlipNormalCommand : AModelFeatureCommand<BrepFlipNormalFeature, BrepFlipNormalDefinition>
    {
        private BodySelectionStep m_BodySelectionStep;

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public BrepFlipNormalCommand() : this(null) { }
        public BrepFlipNormalCommand(object feature) : base(feature, Resources.Resources.sFlipNormal, typeof(BrepFlipNormalCommand).FullName, string.Empty)
        {
            // Only Brep bodies can be picked in this step.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, "Select bodies");
            SelectionSequence = new SelectionSequence(m_BodySelectionStep);
            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepFlipNormalSC)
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
            // Commits any in-progress picks so SelectedBodies is final before its IDs are read.
            if (SelectionSequence.State == Core.InteractionStates.Dynamic)
            {
                SelectionSequence.CurrentStep.Accept();
            }
            // Bodies are stored by their ID, and OnStart resolves them again through Model.Bodies.
            Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
            // Null when no body was selected.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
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

            PrepareFeature(Resources.Resources.sFlipNormal);

            // Stored IDs mean an existing feature is being edited. Each body is fetched by ID and
            // added to the step, and the interactive sequence is started only when there are no
            // stored IDs.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                foreach (var bodyID in Definition.BodyIDs)
                {
                    m_BodySelectionStep.AddBody(Model.Bodies[bodyID]);
                }
            }
            else
            {
                SelectionSequence.Start();
            }
        }
    }
}

/*
 * Binds one point cloud body to a PointCloudFilterFeature definition through a single selection
 * step, with PointCloudFilterSC as its side panel. On start it either reuses the definition's
 * stored body or begins interactive selection. On accept it stores the selected body in
 * Definition.TargetBody, clears the viewport selection and preview, and then hands over to the
 * base feature command.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using Util = devDept.Geometry;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public class PointCloudFilterCommand : AModelFeatureCommand<PointCloudFilterFeature, PointCloudFilterDefinition>
    {
        private UI.Selection.BodySelectionStep m_BodySelectionStep;

        public PointCloudFilterCommand()
            : this(null)
        {

        }

        public PointCloudFilterCommand(object feature)
            : base(feature, Resources.Resources.sFilterPointCloud, typeof(PointCloudFilterCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(PointCloudFilterSC),
                UseContextForm = true,
                ContextFormType = typeof(Controls.ContextMenus.frmCAD3DCommandDefault)
            };

            // The step takes one body (count: 1), and OnAccept uses the first selected body.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.PointCloud, Resources.Resources.sSelectPointCloud, count: 1);
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                m_BodySelectionStep
            });
        }

        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.Normal;
        }

        protected override void OnAccept(ref bool veto)
        {
            // A step in standby is accepted only if it already holds a body; with no body the
            // command vetoes.
            if (SelectionSequence.State == InteractionStates.StandBy && m_BodySelectionStep.SelectedBodies.Count > 0)
                SelectionSequence.CurrentStep.Accept();

            if (m_BodySelectionStep.SelectedBodies.Count == 0)
            {
                veto = true;
                return;
            }

            // Stored before base.OnAccept runs, so the base command sees the chosen body.
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies[0];

            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (Viewport == null || Viewport.Visible == false)
            {
                Cancel();
                return;
            }

            // Definition is read only after PrepareFeature. A target body already in the
            // definition is added straight to the step instead of starting interactive selection.
            PrepareFeature(Resources.Resources.sFilterPointCloud);

            if (Definition.TargetBody.Body != null)
            {
                // Just accept
                m_BodySelectionStep.AddBody(Definition.TargetBody.Body);
            }
            else
                SelectionSequence.Start();
        }
    }
}

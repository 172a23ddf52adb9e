/*
 * Side panel that shows a WorkPlaneCommand's settings and writes edits back to it. When a command
 * is attached, OnCommandSet copies the command's values into the editors and picks the tab. After
 * that, each editor's change handler writes its value to the command. Tab index 0, 1 and 2 select
 * the Fixed, Dynamic and Pointcloud modes. Offset and Invert edits also rebuild the hover frame
 * and redraw the viewport.
 */
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class WorkPlaneSC : CommandSideControlBase
    {
        /// <summary>
        /// The cast gives null when the attached command is not a WorkPlaneCommand, and every
        /// handler below dereferences it, so only a WorkPlaneCommand may be attached.
        /// </summary>
        public WorkPlaneCommand Command
        {
            get
            {
                return m_Command as WorkPlaneCommand;
            }
        }

        public WorkPlaneSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting editor values here can raise their change handlers, which write the same values
        /// straight back to the command.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCObjectManipulator.Manipulator = Command.Viewport.ObjectManipulator;

            m_CheckWPPointcloudAutoMode.Checked = Command.ByPointCloudComponent.AutoMode.Value;
            // Visibility is set here as well as in the CheckedChanged handler because that handler
            // does not run when the stored value already equals the editor's unchecked default.
            m_LCIWBPointcloudPointSelect.Visibility = m_CheckWPPointcloudAutoMode.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            m_LCIWPPointcloudMinPoints.Visibility = m_CheckWPPointcloudAutoMode.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The editor holds a fraction from 0.05 to 1 in steps of 0.05, displayed as a
            // percentage, so 0.5 reads as 50 %.
            m_SEWPPointcloudMinPoints.Value = (decimal)Command.ByPointCloudComponent.MinPointsToUse.Value;

            m_DIOffset.Value = Command.Definition.Plane.Offset.Value;
            m_CEInvert.Checked = Command.ByPointCloudComponent.Invert.Value;

            m_UCPointSelectionSequence.Sequence = Command.PointcloudSelectionSequence;

            // Settings
            switch(Command.Mode)
            {
                // Dynamic keeps the tab the designer preselects (index 1); Fixed and any other
                // mode fall to tab 0.
                case WorkPlaneCommand.WorkPlaneCommandModes.Dynamic:
                    break;
                case WorkPlaneCommand.WorkPlaneCommandModes.Pointcloud:
                    m_TCGWorkplaneOptions.SelectedTabPageIndex = 2;
                    break;
                default:
                    m_TCGWorkplaneOptions.SelectedTabPageIndex = 0;
                    break;
            }
        }


        /// <summary>
        /// An index outside 0 to 2 falls back to Fixed, the same default OnCommandSet uses.
        /// </summary>
        private void m_TCGWorkplaneOptions_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            if(m_TCGWorkplaneOptions.SelectedTabPageIndex == 0)
                Command.Mode = WorkPlaneCommand.WorkPlaneCommandModes.Fixed;
            else if(m_TCGWorkplaneOptions.SelectedTabPageIndex == 1)
                Command.Mode = WorkPlaneCommand.WorkPlaneCommandModes.Dynamic;
            else if(m_TCGWorkplaneOptions.SelectedTabPageIndex == 2)
                Command.Mode = WorkPlaneCommand.WorkPlaneCommandModes.Pointcloud;
            else
                Command.Mode = WorkPlaneCommand.WorkPlaneCommandModes.Fixed;
        }

        #region Pointcloud

        private void m_CheckWPPointcloudAutoMode_CheckedChanged(object sender, EventArgs e)
        {
            m_LCIWBPointcloudPointSelect.Visibility = m_CheckWPPointcloudAutoMode.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            m_LCIWPPointcloudMinPoints.Visibility = m_CheckWPPointcloudAutoMode.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            Command.ByPointCloudComponent.AutoMode.Value = m_CheckWPPointcloudAutoMode.Checked;
        }

        /// <summary>
        /// The button is visible only while auto plane is unchecked.
        /// </summary>
        private void m_SBWBPointcloudPointSelect_Click(object sender, EventArgs e)
        {
            Command.StartPointSelection();
        }

        private void m_SEWPPointcloudMinPoints_EditValueChanged(object sender, EventArgs e)
        {
            Command.ByPointCloudComponent.MinPointsToUse.Value = (double)m_SEWPPointcloudMinPoints.Value;
        }

        #endregion

        #region Common

        private void m_DIOffset_EditValueChanged(object sender, EventArgs e)
        {
            Command.Offset = m_DIOffset.Value;
            // The hover frame is rebuilt before Invalidate so that the redraw shows the new
            // offset.
            Command.UpdateHoverFrame();
            Command.Viewport.Invalidate();
        }

        private void m_CEInvert_CheckedChanged(object sender, EventArgs e)
        {
            Command.Invert = m_CEInvert.Checked;
            Command.UpdateHoverFrame();
            Command.Viewport.Invalidate();
        }
        #endregion
    }
}

/*
 * Ties a point-cloud downsampling command to its side panel. When the command is set, the
 * selection control shows its selection sequence. Each tolerance edit is written into the command,
 * and the Apply button runs it. The button's enabled state follows the command's Dirty flag
 * through the DirtyChanged event.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Commands.PointClouds;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public partial class UserControlSidePointCloudSampling : CommandSideControlBase
    {
        public UserControlSidePointCloudSampling()
        {
            InitializeComponent();
        }

        public PointCloudDownsampling Command
        {
            get { return m_Command as PointCloudDownsampling; }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            m_UCSelection.Sequence = Command.SelectionSequence;
            // The button is set from the current Dirty value here, since DirtyChanged only reports
            // later changes.
            m_SBApply.Enabled = Command.Dirty;
            Command.DirtyChanged += Command_DirtyChanged;
        }

        private void Command_DirtyChanged(object sender, EventArgs e)
        {
            m_SBApply.Enabled = Command.Dirty;
        }

        protected override void OnButtonOKClick()
        {
            base.OnButtonOKClick();
        }

        private void m_DITolerance_EditValueChanged(object sender, EventArgs e)
        {
            // The edited value goes straight into the command with no separate confirm step; the
            // editor formats it to four decimals in millimetres.
            Command.Tolerance = m_DITolerance.Value;
        }

        private void m_SBApply_Click(object sender, EventArgs e)
        {
            Command.Apply();
        }
    }
}

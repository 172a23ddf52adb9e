using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Workplane;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the WorkplaneDynamic command: its selection steps, its settings (see
    /// CommandSettingsSideControl), whether the base point is picked and the button that flips the plane.
    /// </summary>
    public class UserControlSideWorkplaneDynamic : CommandSettingsSideControl
    {
        private CheckEdit checkBasepoint;
        private SimpleButton buttonFlipZ;

        public UserControlSideWorkplaneDynamic()
        {
            checkBasepoint = new CheckEdit { Name = "checkBasepoint", Text = "Base point selected", Dock = System.Windows.Forms.DockStyle.Bottom };
            checkBasepoint.CheckedChanged += checkBasepoint_CheckedChanged;
            this.Controls.Add(checkBasepoint);
            buttonFlipZ = AddButton("buttonFlipZ", "Flip Z", buttonFlipZ_Click);
        }

        public WorkplaneDynamic Command => m_Command as WorkplaneDynamic;

        private void checkBasepoint_CheckedChanged(object sender, EventArgs e)
        {
            Command.SetBasepointSelection(checkBasepoint.Checked);
        }

        private void buttonFlipZ_Click(object sender, EventArgs e)
        {
            Command.FlipZ();
        }

        private void Command_WorkplaneDefinitionModeChanged(object sender, EventArgs e)
        {
            // The mode is shown in the settings.
            ShowCommand();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.WorkplaneDefinitionModeChanged += Command_WorkplaneDefinitionModeChanged;
        }
    }
}

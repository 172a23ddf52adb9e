using System;
using MiteVex.LaserTools.Commands.Modification3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplitSurfaceUV command: its selection steps and its settings (see
    /// CommandSettingsSideControl), shown again when the command changes the split value's bounds.
    /// </summary>
    public class UserControlSideSplitSurfaceUV : CommandSettingsSideControl
    {
        public SplitSurfaceUV Command => m_Command as SplitSurfaceUV;

        private void Command_ValueBoundsChanged(object sender, EventArgs e)
        {
            ShowCommand();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.ValueBoundsChanged += Command_ValueBoundsChanged;
        }
    }
}

using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Curves3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ThreePointCircleOnSurface command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and the buttons that start picking the circles' points on the
    /// chosen surface or choose the surface again.
    /// </summary>
    public class UserControlSideCircleOnSurface : CommandSettingsSideControl
    {
        private SimpleButton buttonSelectSurface;
        private SimpleButton buttonSelectPoints;

        public UserControlSideCircleOnSurface()
        {
            buttonSelectSurface = AddButton("buttonSelectSurface", "Select surface", buttonSelectSurface_Click);
            buttonSelectPoints = AddButton("buttonSelectPoints", "Select points", buttonSelectPoints_Click);
        }

        public ThreePointCircleOnSurface Command => m_Command as ThreePointCircleOnSurface;

        private void buttonSelectSurface_Click(object sender, EventArgs e)
        {
            Command.StartSurfaceSelection();
        }

        private void buttonSelectPoints_Click(object sender, EventArgs e)
        {
            Command.StartPointSelection();
        }
    }
}

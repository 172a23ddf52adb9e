using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Curves3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplineOnSurface command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and the button that removes the current point of the current spline.
    /// </summary>
    public class SCSplineOnSurface : CommandSettingsSideControl
    {
        private SimpleButton buttonRemovePoint;

        public SCSplineOnSurface()
        {
            buttonRemovePoint = AddButton("buttonRemovePoint", "Remove point", buttonRemovePoint_Click);
        }

        public SplineOnSurface Command => m_Command as SplineOnSurface;

        private void buttonRemovePoint_Click(object sender, EventArgs e)
        {
            Command.RemoveCurrentPoint();
        }
    }
}

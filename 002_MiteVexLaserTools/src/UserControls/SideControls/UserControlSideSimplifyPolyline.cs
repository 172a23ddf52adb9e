using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Modification2D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SimplifyPolyline command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and Simplify, which runs the simplification of the picked polylines.
    /// </summary>
    public class UserControlSideSimplifyPolyline : CommandSettingsSideControl
    {
        private SimpleButton buttonSimplify;

        public UserControlSideSimplifyPolyline()
        {
            buttonSimplify = AddButton("buttonSimplify", "Simplify", buttonSimplify_Click);
        }

        public SimplifyPolyline Command => m_Command as SimplifyPolyline;

        private void buttonSimplify_Click(object sender, EventArgs e)
        {
            Command.Simplify();
        }
    }
}

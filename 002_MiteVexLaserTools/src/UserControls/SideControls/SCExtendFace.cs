using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Modification3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ExtendFace command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and Apply, which puts the extension on the picked body.
    /// </summary>
    public class SCExtendFace : CommandSettingsSideControl
    {
        private SimpleButton buttonApply;

        public SCExtendFace()
        {
            buttonApply = AddButton("buttonApply", "Apply", buttonApply_Click);
        }

        public ExtendFace Command => m_Command as ExtendFace;

        private void buttonApply_Click(object sender, EventArgs e)
        {
            Command.Apply();
        }
    }
}

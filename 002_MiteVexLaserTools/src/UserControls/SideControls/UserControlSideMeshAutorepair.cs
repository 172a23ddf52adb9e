using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Meshes;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshAutorepair command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and Repair, which previews the repair of the picked mesh.
    /// </summary>
    public class UserControlSideMeshAutorepair : CommandSettingsSideControl
    {
        private SimpleButton buttonRepair;

        public UserControlSideMeshAutorepair()
        {
            buttonRepair = AddButton("buttonRepair", "Repair", buttonRepair_Click);
        }

        public MeshAutorepair Command => m_Command as MeshAutorepair;

        private void buttonRepair_Click(object sender, EventArgs e)
        {
            Command.UpdateRepair();
        }
    }
}

using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Meshes;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshRemesh and CM2Remesh commands: their selection steps, their settings (see
    /// CommandSettingsSideControl) and Remesh, which remeshes the working mesh.
    /// </summary>
    public class SCMeshRemesh : CommandSettingsSideControl
    {
        private SimpleButton buttonRemesh;

        public SCMeshRemesh()
        {
            buttonRemesh = AddButton("buttonRemesh", "Remesh", buttonRemesh_Click);
        }

        private void buttonRemesh_Click(object sender, EventArgs e)
        {
            (m_Command as MeshRemesh)?.UpdateRemesh();
            (m_Command as CM2Remesh)?.UpdateRemesh();
        }
    }
}

using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Meshes;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MeshIterativeSmooth command: its selection steps, its settings (see
    /// CommandSettingsSideControl) and Smooth, which smooths the working mesh once more.
    /// </summary>
    public class SCMeshIterativeSmooth : CommandSettingsSideControl
    {
        private SimpleButton buttonSmooth;

        public SCMeshIterativeSmooth()
        {
            buttonSmooth = AddButton("buttonSmooth", "Smooth", buttonSmooth_Click);
        }

        public MeshIterativeSmooth Command => m_Command as MeshIterativeSmooth;

        private void buttonSmooth_Click(object sender, EventArgs e)
        {
            Command.UpdateSmooth();
        }
    }
}

using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Modification3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the OffsetSurface command: its selection steps, its settings (see
    /// CommandSettingsSideControl), the choice of picking faces or whole bodies and Offset, which
    /// offsets the picked surfaces.
    /// </summary>
    public class UserControlSideSurfaceOffset : CommandSettingsSideControl
    {
        private CheckEdit checkSelectFaces;
        private SimpleButton buttonOffset;

        public UserControlSideSurfaceOffset()
        {
            checkSelectFaces = new CheckEdit { Name = "checkSelectFaces", Text = "Select faces", Dock = System.Windows.Forms.DockStyle.Bottom };
            checkSelectFaces.CheckedChanged += checkSelectFaces_CheckedChanged;
            this.Controls.Add(checkSelectFaces);
            buttonOffset = AddButton("buttonOffset", "Offset", buttonOffset_Click);
        }

        public OffsetSurface Command => m_Command as OffsetSurface;

        private void checkSelectFaces_CheckedChanged(object sender, EventArgs e)
        {
            // The command makes a new selection sequence for the mode; the panel shows that one.
            Command.SetSelectionMode(checkSelectFaces.Checked);
            ShowCommand();
        }

        private void buttonOffset_Click(object sender, EventArgs e)
        {
            Command.StartSurfaceOffsets();
        }
    }
}

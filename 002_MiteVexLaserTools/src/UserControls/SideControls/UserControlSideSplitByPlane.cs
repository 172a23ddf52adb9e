using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Modification3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the SplitByPlane command: its selection steps, its settings (see
    /// CommandSettingsSideControl), the buttons that pick or move the split plane, the clipped
    /// preview and Split, which previews the split of the picked body.
    /// </summary>
    public class UserControlSideSplitByPlane : CommandSettingsSideControl
    {
        private SimpleButton buttonSelectPlane;
        private SimpleButton buttonMovePlane;
        private CheckEdit checkClipPreview;
        private SimpleButton buttonSplit;

        public UserControlSideSplitByPlane()
        {
            buttonSelectPlane = AddButton("buttonSelectPlane", "Select plane", buttonSelectPlane_Click);
            buttonMovePlane = AddButton("buttonMovePlane", "Move plane", buttonMovePlane_Click);
            checkClipPreview = new CheckEdit { Name = "checkClipPreview", Text = "Clip preview at plane", Dock = System.Windows.Forms.DockStyle.Bottom };
            checkClipPreview.CheckedChanged += checkClipPreview_CheckedChanged;
            this.Controls.Add(checkClipPreview);
            buttonSplit = AddButton("buttonSplit", "Split", buttonSplit_Click);
        }

        public SplitByPlane Command => m_Command as SplitByPlane;

        private void buttonSelectPlane_Click(object sender, EventArgs e)
        {
            Command.StartDynamicPlaneSelection();
        }

        private void buttonMovePlane_Click(object sender, EventArgs e)
        {
            Command.StartPlaneTransform();
        }

        private void checkClipPreview_CheckedChanged(object sender, EventArgs e)
        {
            Command.SetClipPreview(checkClipPreview.Checked);
        }

        private void buttonSplit_Click(object sender, EventArgs e)
        {
            Command.ExecuteSplit();
        }
    }
}

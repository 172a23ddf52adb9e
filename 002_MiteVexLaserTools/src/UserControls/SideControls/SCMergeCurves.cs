using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Curves3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the MergeCurves command: its selection steps, its settings (Tolerance,
    /// CleanSuperfluousKnots; see CommandSettingsSideControl) and Apply, which merges the picked curves.
    /// </summary>
    public class SCMergeCurves : CommandSettingsSideControl
    {
        private SimpleButton buttonApply;

        public SCMergeCurves()
        {
            buttonApply = AddButton("buttonApply", "Apply", buttonApply_Click);
        }

        public MergeCurves Command => m_Command as MergeCurves;

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The merge is built from the settings as they are now; they are then no longer dirty.
            Command.Apply();
            Command.Dirty.Value = false;
        }

        private void Working_Changed(object sender, EventArgs e)
        {
            buttonApply.Enabled = !Command.Working;
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            buttonApply.Enabled = !Command.Working;
            Command.Working.Changed += Working_Changed;
        }
    }
}

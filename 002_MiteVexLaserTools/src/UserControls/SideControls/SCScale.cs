using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Transform;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the ScaleObjects command: its selection steps, its settings (see
    /// CommandSettingsSideControl, the picked centre among them) and the button that starts picking the scale centre.
    /// </summary>
    public class SCScale : CommandSettingsSideControl
    {
        private SimpleButton buttonScaleCenter;

        public SCScale()
        {
            buttonScaleCenter = AddButton("buttonScaleCenter", "Select scale center", buttonScaleCenter_Click);
        }

        public ScaleObjects Command => m_Command as ScaleObjects;

        private void buttonScaleCenter_Click(object sender, EventArgs e)
        {
            Command.StartScaleCenterSelection();
        }

        private void Command_ScaleCenterChanged(object sender, EventArgs e)
        {
            // The picked centre is shown in the settings.
            ShowCommand();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.ScaleCenterChanged += Command_ScaleCenterChanged;
        }
    }
}

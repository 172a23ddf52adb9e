using System;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Commands.Analysis3D;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of the CalculateSurfaceArea command: its selection steps, its settings and results
    /// (see CommandSettingsSideControl) and Calculate, which computes the area of the picked surfaces.
    /// </summary>
    public class SCCalculateSurfaceArea : CommandSettingsSideControl
    {
        private SimpleButton buttonCalculate;

        public SCCalculateSurfaceArea()
        {
            buttonCalculate = AddButton("buttonCalculate", "Calculate", buttonCalculate_Click);
        }

        public CalculateSurfaceArea Command => m_Command as CalculateSurfaceArea;

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            Command.UpdateSurfaceArea();
        }

        private void Command_Changed(object sender, EventArgs e)
        {
            // A new mode brings a new selection step, a finished calculation new figures.
            ShowCommand();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.ModeChanged += Command_Changed;
            Command.CalculationUpdated += Command_Changed;
        }
    }
}

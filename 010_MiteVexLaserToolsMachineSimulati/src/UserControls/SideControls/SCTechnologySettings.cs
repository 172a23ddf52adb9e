using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the technology settings command: the command's copy of the settings in a
    /// property grid; OK takes them over into the feature.
    /// </summary>
    public class SCTechnologySettings : CommandSideControlBase
    {
        private readonly PropertyGrid m_Grid = new PropertyGrid { Dock = DockStyle.Fill };

        public SCTechnologySettings()
        {
            Controls.Add(m_Grid);
            m_Grid.BringToFront();
        }

        public PropertyGrid Grid => m_Grid;

        public override void InitState()
        {
            base.InitState();
            ShowSettings();
        }

        /// <summary>
        /// Ends an edit still open in the grid, so the command's settings hold every value typed in.
        /// </summary>
        public void UpdateSettings()
        {
            ValidateChildren();
            m_Grid.Refresh();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            if (m_Command is TechnologySettingsCommand cmd)
                cmd.SideControl = this;
            ShowSettings();
        }

        private void ShowSettings()
        {
            m_Grid.SelectedObject = (m_Command as TechnologySettingsCommand)?.Settings;
        }
    }
}

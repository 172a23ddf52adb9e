using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of a command whose settings are its public properties and that nothing else
    /// sets: its OK and Cancel buttons accept or cancel the command; a property grid on the command
    /// shows and edits the settings it computes with.
    /// </summary>
    public class CommandPropertiesSideControl : CommandSideControlBase
    {
        private PropertyGrid m_PropertyGrid;

        public CommandPropertiesSideControl()
        {
            m_PropertyGrid = new PropertyGrid
            {
                Name = "m_PropertyGrid",
                Dock = DockStyle.Fill,
                HelpVisible = false,
                ToolbarVisible = false
            };
            this.Controls.Add(m_PropertyGrid);
            this.Controls.SetChildIndex(m_PropertyGrid, 0);
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_PropertyGrid.SelectedObject = m_Command;
        }
    }
}

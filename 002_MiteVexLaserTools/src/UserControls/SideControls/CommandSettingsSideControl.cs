using System.Windows.Forms;
using MiteVex.LaserTools.AppCore.UserControls.SideControls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel of a command whose settings are its public properties: the command's selection
    /// steps (see UserControlSideBasicCommand) and, below them, a property grid on the command, so
    /// the settings the command computes with are seen and edited there. The side controls the
    /// commands name and no file holds derive from it (one class per command).
    /// </summary>
    public class CommandSettingsSideControl : UserControlSideBasicCommand
    {
        private PropertyGrid m_PropertyGrid;

        public CommandSettingsSideControl()
        {
            m_PropertyGrid = new PropertyGrid
            {
                Name = "m_PropertyGrid",
                Dock = DockStyle.Bottom,
                Height = 260,
                HelpVisible = false,
                ToolbarVisible = false
            };
            this.Controls.Add(m_PropertyGrid);
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_PropertyGrid.SelectedObject = m_Command;
        }
    }
}

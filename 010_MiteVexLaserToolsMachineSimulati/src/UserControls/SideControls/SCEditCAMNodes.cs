using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the CAM node edit command: the technology modificator of each CAM setup,
    /// chosen in a list and edited in a property grid.
    /// </summary>
    public class SCEditCAMNodes : CommandSideControlBase
    {
        private readonly ComboBox m_Setups = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly PropertyGrid m_Grid = new PropertyGrid { Dock = DockStyle.Fill };

        public SCEditCAMNodes()
        {
            Controls.Add(m_Grid);
            Controls.Add(m_Setups);
            m_Grid.BringToFront();
            m_Setups.SelectedIndexChanged += (s, e) =>
            {
                var cmd = m_Command as EditCAMNodesCommand;
                var setup = m_Setups.SelectedItem;
                m_Grid.SelectedObject = cmd?.TechnologyModificators?.FirstOrDefault(kv => ReferenceEquals(kv.Key, setup)).Value;
            };
        }

        public override void InitState()
        {
            base.InitState();
            FillSetups();
        }

        /// <summary>
        /// Lets go of the command's objects when the command ends.
        /// </summary>
        public void Cleanup()
        {
            m_Grid.SelectedObject = null;
            m_Setups.Items.Clear();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            if (m_Command is EditCAMNodesCommand cmd)
                cmd.SideControl = this;
            FillSetups();
        }

        private void FillSetups()
        {
            m_Setups.Items.Clear();
            var mods = (m_Command as EditCAMNodesCommand)?.TechnologyModificators;
            if (mods == null)
                return;
            foreach (var setup in mods.Keys)
                m_Setups.Items.Add(setup);
            if (m_Setups.Items.Count > 0)
                m_Setups.SelectedIndex = 0;
        }
    }
}

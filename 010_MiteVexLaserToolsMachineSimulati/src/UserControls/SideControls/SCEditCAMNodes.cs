using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM.UserControls;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the CAM node edit command: the node editor over the jobs of the project's CAM setups, whose
    /// technology changes go into the command's technology modificators.
    /// </summary>
    public class SCEditCAMNodes : CommandSideControlBase
    {
        private readonly UCAcamNodeEditor m_Editor = new UCAcamNodeEditor { Dock = DockStyle.Fill };

        public SCEditCAMNodes()
        {
            Controls.Add(m_Editor);
            m_Editor.BringToFront();
        }

        /// <summary>
        /// Lets go of the command's objects when the command ends.
        /// </summary>
        public void Cleanup()
        {
            m_Editor.Cleanup();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            if (m_Command is EditCAMNodesCommand cmd)
            {
                cmd.SideControl = this;
                m_Editor.Project = cmd.Project;
                m_Editor.SetDataSource(cmd.Project.CAMSetups.Select(s => s.Job).ToList());
                m_Editor.TechnologyModificators = cmd.TechnologyModificators;
            }
        }
    }
}

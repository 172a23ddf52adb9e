/*
 * Side panel for PointCloudFilterCommand. Once the command is assigned, it shows the command's
 * selection sequence and connects the tolerance input. The designer binds that input to
 * Definition.Tolerance.Value with a 0.25 mm default.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class PointCloudFilterSC : CommandSideControlBase
    {
        public PointCloudFilterSC()
        {
            InitializeComponent();
        }

        public PointCloudFilterCommand Command
        {
            get
            {
                return m_Command as PointCloudFilterCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;

            m_DITolerance.Command = Command;

        }
    }
}

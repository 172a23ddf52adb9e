/*
 * Side panel for PointCloudExportCommand. It only builds its layout and exposes the command with
 * its own type; Command returns null if m_Command holds another type.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class PointCloudExportSC : CommandSideControlBase
    {
        public PointCloudExportSC()
        {
            InitializeComponent();
        }

        public PointCloudExportCommand Command
        {
            get
            {
                return m_Command as PointCloudExportCommand;
            }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

        }
    }
}

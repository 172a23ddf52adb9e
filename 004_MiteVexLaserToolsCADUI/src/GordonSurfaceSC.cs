/*
 * Side panel for the GordonSurfaceCommand: when a command is attached, it gives that command's
 * selection sequence to the embedded selection-sequence control, which shows the U and V profile
 * steps.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class GordonSurfaceSC : Core.UI.CommandSideControlBase
    {
        public GordonSurfaceSC()
        {
            InitializeComponent();                     
        }

        public GordonSurfaceCommand Command
        {
            // Null when the attached command is of another type.
            get { return m_Command as GordonSurfaceCommand; }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelection.Sequence = Command.SelectionSequence;
        }
    }
}

/*
 * Side panel for the Brep3CurvesPatchCommand: when a command is attached, it gives that command's
 * selection sequence to the embedded selection-sequence control, which shows the steps in the
 * panel.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Resources;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class Brep3CurvesPatchSC : Core.UI.CommandSideControlBase
    {
        public Brep3CurvesPatchSC()
        {
            InitializeComponent();                     
        }

        public Brep3CurvesPatchCommand Command
        {
            // Null when the attached command is of another type.
            get { return m_Command as Brep3CurvesPatchCommand; }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelection.Sequence = Command.SelectionSequence;
        }
    }
}

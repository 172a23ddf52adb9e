/*
 * Side panel for Sketch3DLineCommand that holds only empty layout space. It exposes the typed
 * command and adds nothing to the base setup.
 */
using MiteVex.LaserTools.Core.Features;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class Sketch3DLineSC : Core.UI.CommandSideControlBase
    {
        public Sketch3DLineSC()
        {
            InitializeComponent();
        }

        public Sketch3DLineCommand Command
        {
            get { return m_Command as Sketch3DLineCommand; }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
        }
    }
}

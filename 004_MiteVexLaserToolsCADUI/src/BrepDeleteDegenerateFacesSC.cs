/*
 * Shows the command's selection sequence in the side panel once a command is assigned, so the user
 * can follow and edit the picking steps.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class BrepDeleteDegenerateFacesSC : CommandSideControlBase
    {
        #region Constructor

        public BrepDeleteDegenerateFacesSC()
        {
            InitializeComponent();
        }

        #endregion 

        #region Public properties

        public BrepDeleteDegenerateFacesCommand Command { get { return m_Command as BrepDeleteDegenerateFacesCommand; } }

        #endregion
        #region Protected methods

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Command is an "as" cast of m_Command, so it is null when the assigned command is
            // another type.
            m_UCSelectionSequence.Sequence = Command.SelectionSequence;
        }

        #endregion
    }
}

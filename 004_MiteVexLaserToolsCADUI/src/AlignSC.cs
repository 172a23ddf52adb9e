/*
 * Side panel for AlignCommand with an EntireModel checkbox and a view of the command's current
 * selection sequence. Ticking the box writes the value into the command's definition. When the
 * command reports that it has swapped sequences, the panel rebinds the sequence view.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class AlignSC : CommandSideControlBase
    {
        #region Public Constructors

        public AlignSC() : base()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Public Properties

        public AlignCommand Command
        {
            get
            {
                // Is null when the assigned command is not an AlignCommand.
                return m_Command as AlignCommand;
            }
        }
        #endregion Public Properties

        #region Protected Methods

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // Initialises the checkbox from the definition before the selection view is bound.
            m_CheckEntireModel.Checked = Command.Definition.EntireModel.Value;

            this.m_UCSelectionSequence.Sequence = Command.SelectionSequence;
            // Keeps the selection view on whichever sequence the command currently uses.
            Command.SelectionSequenceSwapped += Command_SelectionSequenceSwapped;
        }

        private void Command_SelectionSequenceSwapped(object sender, EventArgs e)
        {
            this.m_UCSelectionSequence.Sequence = Command.SelectionSequence;
        }
        #endregion Protected Methods

        /// <summary>
        /// Writes the checkbox state straight into the definition, where AlignCommand's Changed
        /// handler picks it up.
        /// </summary>
        private void m_CheckEntireModel_CheckedChanged(object sender, EventArgs e)
        {
            Command.Definition.EntireModel.Value = m_CheckEntireModel.Checked;
        }
    }
}

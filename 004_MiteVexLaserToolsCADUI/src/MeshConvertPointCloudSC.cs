using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI
{
    using System;

    using MiteVex.LaserTools.CAD.Features;
    using MiteVex.LaserTools.Core.UI;

    /// <summary>
    /// The mode view for <see cref="MeshConvertPointCloudCommand"/> command.
    /// </summary>
    /// <seealso cref="MiteVex.LaserTools.Core.UI.CommandSideControlBase" />
    public partial class MeshConvertPointCloudSC : CommandSideControlBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshConvertPointCloudSC"/> class.
        /// </summary>
        public MeshConvertPointCloudSC()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Fields & Properties

        /// <summary>
        /// Gets the command.
        /// </summary>
        public MeshConvertPointCloudCommand Command => this.m_Command as MeshConvertPointCloudCommand;
        #endregion

        #region Methods

        ///<inheritdoc/>
        protected override void OnCommandSet()
        {
            // The base call must run first so that Command resolves to this command before its
            // definition is read.
            base.OnCommandSet();

            // Binds the panel's selection list to the command's sequence so step prompts and
            // picked bodies show in the panel.
            this.m_UCSelectionSequence.Sequence = this.Command.SelectionSequence;

            // The check boxes start from the definition, so reopening an existing feature shows
            // its stored options rather than the designer defaults.
            this.m_CEDeletePointcloud.Checked = this.Command.Definition.ConsumeInput.Value;
            this.m_CEAutoRadius.Checked = this.Command.Definition.AutomaticRadius.Value;

            // SetProperties.
            this.m_DIControlRadius.Command = this.Command;

            // Removing before adding keeps one subscription when OnCommandSet runs more than once
            // on the same panel, so Enter never accepts twice.
            this.m_DIControlRadius.EnterKeyPressedWithoutExpression -= this.M_DIControlRadius_EnterKeyPressedWithoutExpression;
            this.m_DIControlRadius.EnterKeyPressedWithoutExpression += this.M_DIControlRadius_EnterKeyPressedWithoutExpression;

            // The manual radius is editable only while automatic radius is off; this mirrors the
            // rule in the CheckedChanged handler.
            this.m_DIControlRadius.Enabled = !this.m_CEAutoRadius.Checked;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the m_CEDeletePointcloud control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void m_CEDeletePointcloud_CheckedChanged(object sender, EventArgs e)
        {
            // Writes straight into the definition, so the option takes effect on the next accept
            // without any extra apply step.
            this.Command.Definition.ConsumeInput.Value = this.m_CEDeletePointcloud.Checked;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the m_CEAutoRadius control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void m_CEAutoRadius_CheckedChanged(object sender, EventArgs e)
        {
            // The definition and the radius field's enabled state are updated together so they
            // cannot disagree.
            this.Command.Definition.AutomaticRadius.Value = this.m_CEAutoRadius.Checked;

            this.m_DIControlRadius.Enabled = !this.m_CEAutoRadius.Checked;
        }

        /// <summary>
        /// Handles the EnterKeyPressedWithoutExpression event of the M_DIControlRadius control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void M_DIControlRadius_EnterKeyPressedWithoutExpression(object sender, EventArgs e)
        {
            // Enter in the radius field without a formula accepts the whole command; the null
            // check covers a panel whose command was never set.
            this.Command?.Accept();
        }

        #endregion
    }
}

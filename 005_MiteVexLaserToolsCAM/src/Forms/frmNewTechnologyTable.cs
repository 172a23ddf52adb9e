using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.CAM.Settings;

namespace MiteVex.LaserTools.CAM.Forms
{
    /// <summary>
    /// Dialog for creating a new <see cref="TechnologyTable"/>.
    /// Controls: a name textedit, a type combo (filled from
    /// <see cref="TechnologyTableStore.Types"/>), and OK / Cancel buttons.
    /// The OK button validates the name with
    /// <see cref="TechnologyTableStore.IsValidTableName"/> and checks for an
    /// existing table with
    /// <see cref="TechnologyTableStore.Exists"/>.
    /// </summary>
    public partial class frmNewTechnologyTable : XtraForm
    {
        private readonly string m_BaseFolder;

        /// <summary>
        /// Starts with an empty name and the Cut type.
        /// </summary>
        public frmNewTechnologyTable (string baseFolder)
            : this (baseFolder, string.Empty, TechnologyTableType.Cut)
        {
        }

        public frmNewTechnologyTable (string baseFolder, string initialName, TechnologyTableType initialType)
        {
            InitializeComponent ();

            m_BaseFolder = baseFolder;

            // Items must be added before SelectedItem is set so the initial type can match an
            // entry.
            foreach (TechnologyTableType t in TechnologyTableStore.Types)
                m_CBEType.Properties.Items.Add (t);

            m_CBEType.SelectedItem = initialType;

            m_TEName.Text = initialName ?? string.Empty;
            m_TEName.SelectAll ();
        }

        /// <summary>Effective Name for the new table (trimmed). Only valid after DialogResult == OK.</summary>
        public string TableName
        {
            // Validation, the existence check and the caller all see the trimmed text, so "  Steel
            // " is handled as "Steel".
            get { return (m_TEName.Text ?? string.Empty).Trim (); }
        }

        /// <summary>Effective table type. Only valid after DialogResult == OK.</summary>
        public TechnologyTableType TableType
        {
            get
            {
                // Falls back to Cut when nothing is selected or the selection is not a
                // TechnologyTableType.
                return (m_CBEType.SelectedItem is TechnologyTableType t)
                    ? t
                    : TechnologyTableType.Cut;
            }
        }

        /// <summary>
        /// Also runs on Enter because this button is the AcceptButton. Any failed check returns
        /// without setting DialogResult, so the dialog stays open with focus on the name.
        /// </summary>
        private void SBOk_Click (object sender, EventArgs e)
        {
            string validationError;
            if (!TechnologyTableStore.IsValidTableName (TableName, out validationError)) {
                XtraMessageBox.Show (this, validationError, Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                m_TEName.Focus ();
                return;
            }

            if (TechnologyTableStore.Exists (m_BaseFolder, TableType, TableName)) {
                XtraMessageBox.Show (this,
                    string.Format ("A technology table named '{0}' already exists in '{1}'.", TableName, TechnologyTableStore.SubFolderName (TableType)),
                    Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                m_TEName.Focus ();
                return;
            }

            // Set only after both checks pass.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}

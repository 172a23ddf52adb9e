using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.AppCore.Forms
{
    /// <summary>
    /// Asks where the files a document references and that were not found now lie: one row per
    /// stored path, the file chosen for it beside it (empty: still unresolved). OK hands the
    /// choices back in <see cref="ReferenceResolutions"/>.
    /// </summary>
    public class frmReferenceResolution : XtraForm
    {
        private readonly DataGridView m_Grid;

        public frmReferenceResolution()
        {
            Text = "Resolve references";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 280);

            m_Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RowHeadersVisible = false
            };
            m_Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Missing", HeaderText = "Missing file", ReadOnly = true });
            m_Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Resolved", HeaderText = "Resolved to" });
            m_Grid.Columns.Add(new DataGridViewButtonColumn { Name = "Browse", HeaderText = "", Text = "...", UseColumnTextForButtonValue = true, FillWeight = 10 });
            m_Grid.CellContentClick += Grid_CellContentClick;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(m_Grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            FormClosing += (sender, e) =>
            {
                if (DialogResult == DialogResult.OK)
                    TakeResolutions();
            };
        }

        /// <summary>
        /// Stored path of each reference and the file it resolves to (null: not resolved). Setting
        /// it fills the rows; after OK it holds the files chosen.
        /// </summary>
        public Dictionary<string, string> ReferenceResolutions
        {
            get => m_Resolutions;
            set
            {
                m_Resolutions = value ?? new Dictionary<string, string>();
                m_Grid.Rows.Clear();
                foreach (var kvp in m_Resolutions)
                    m_Grid.Rows.Add(kvp.Key, kvp.Value);
            }
        }
        private Dictionary<string, string> m_Resolutions = new Dictionary<string, string>();

        /// <summary>The folder the file dialog starts in.</summary>
        public string ParentDir { get; set; }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || m_Grid.Columns[e.ColumnIndex].Name != "Browse")
                return;

            string missing = (string)m_Grid.Rows[e.RowIndex].Cells["Missing"].Value;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.FileName = Path.GetFileName(missing);
                string ext = Path.GetExtension(missing);
                dlg.Filter = String.IsNullOrEmpty(ext) ? "*.*|*.*" : "*" + ext + "|*" + ext;
                if (!String.IsNullOrEmpty(ParentDir) && Directory.Exists(ParentDir))
                    dlg.InitialDirectory = ParentDir;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    m_Grid.Rows[e.RowIndex].Cells["Resolved"].Value = dlg.FileName;
            }
        }

        private void TakeResolutions()
        {
            var result = new Dictionary<string, string>();
            foreach (DataGridViewRow row in m_Grid.Rows)
            {
                string resolved = row.Cells["Resolved"].Value as string;
                result[(string)row.Cells["Missing"].Value] = String.IsNullOrWhiteSpace(resolved) ? null : resolved;
            }
            m_Resolutions = result;
        }
    }
}

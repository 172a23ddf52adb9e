using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Serilog;

namespace MiteVex.LaserTools.AppCore.Security
{
    // =============================================================================================
    /// <summary>
    /// Lets the administrator choose which named controls of a panel are locked for the other
    /// roles. The choice is kept in the UI access manager's locked controls and written to its
    /// access file.
    /// </summary>
    // =============================================================================================
    public class frmAccessEditorForm : Form
    {
        private readonly Control m_Panel;
        private readonly string m_Prefix;
        private readonly CheckedListBox m_List = new CheckedListBox();

        public frmAccessEditorForm(Control panel)
        {
            m_Panel = panel ?? throw new ArgumentNullException(nameof(panel));
            m_Prefix = panel.GetType().Name + "/";

            Text = "Access management";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 420);

            m_List.Dock = DockStyle.Fill;
            m_List.CheckOnClick = true;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK" };
            ok.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; Close(); };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(m_List);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;

            var locked = UIAccessManager.Instance.LockedControls;
            foreach (string name in NamedControls(m_Panel).Distinct().OrderBy(n => n))
                m_List.Items.Add(name, locked.Contains(m_Prefix + name));
        }

        public CheckedListBox List => m_List;

        /// <summary>
        /// Opens the editor for the panel, modal to the panel's form, and applies the rules to the
        /// panel when it closes.
        /// </summary>
        public static void ShowForControl(Control panel)
        {
            using (var frm = new frmAccessEditorForm(panel))
            {
                frm.ShowDialog(panel.FindForm());
            }
            try { UIAccessManager.Instance.Apply(panel); } catch (Exception) { }
        }

        /// <summary>
        /// Takes the checked controls as the panel's locked ones and writes the access file.
        /// </summary>
        public void Save()
        {
            var locked = UIAccessManager.Instance.LockedControls;
            for (int i = 0; i < m_List.Items.Count; i++)
            {
                string key = m_Prefix + m_List.Items[i];
                if (m_List.GetItemChecked(i))
                    locked.Add(key);
                else
                    locked.Remove(key);
            }
            try
            {
                File.WriteAllLines(UIAccessManager.Instance.AccessFilePath, locked.OrderBy(k => k));
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Could not write the UI access file.");
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static System.Collections.Generic.IEnumerable<string> NamedControls(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!String.IsNullOrEmpty(child.Name))
                    yield return child.Name;
                foreach (string name in NamedControls(child))
                    yield return name;
            }
        }
    }
}

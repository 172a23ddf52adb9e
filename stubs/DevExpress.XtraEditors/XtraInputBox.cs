// Stand-in for DevExpress's XtraInputBox: a small Windows Forms dialog asking for one line of text; null when cancelled.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows a plain Windows Forms dialog with a prompt, a text box and OK and Cancel buttons,
    /// returning the text on OK and null otherwise.
    /// </summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            return Show(null, prompt, title, defaultResponse);
        }

        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = prompt, Location = new Point(12, 12), Size = new Size(360, 20) };
                TextBox box = new TextBox { Text = defaultResponse ?? string.Empty, Location = new Point(12, 36), Size = new Size(360, 20) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 68) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 68) };
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ClientSize = new Size(384, 104);
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                DialogResult result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
                return result == DialogResult.OK ? box.Text : null;
            }
        }
    }
}

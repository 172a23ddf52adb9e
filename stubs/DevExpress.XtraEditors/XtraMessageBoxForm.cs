// Stand-in for DevExpress's XtraMessageBoxForm: a dialog with the message text and one SimpleButton per DialogResult asked for.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm(XtraMessageBoxArgs args)
        {
            Text = args.Caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            var label = new Label { Text = args.Text, AutoSize = true, Location = new Point(12, 12) };
            Controls.Add(label);
            int x = 12;
            int y = label.Bottom + 16;
            foreach (DialogResult result in args.Buttons ?? new[] { DialogResult.OK })
            {
                // Direct children of the form, so a Showing handler walking Controls finds them.
                var button = new SimpleButton { Text = result.ToString(), DialogResult = result, AutoSize = true, Location = new Point(x, y) };
                Controls.Add(button);
                x = button.Right + 8;
            }
            ClientSize = new Size(System.Math.Max(x + 4, label.Right + 12), y + 40);
        }
    }
}

// Stand-in for DevExpress's XtraMessageBox: shows the Windows Forms message box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Every overload except the XtraMessageBoxArgs one passes its text, caption and options to the
    /// Windows Forms MessageBox.Show; that one builds an XtraMessageBoxForm, raises Showing with
    /// it, then shows it modally.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        /// <summary>Shows the box in the given look and feel (the stand-in's boxes have one look).</summary>
        public static DialogResult Show(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

                public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraMessageBoxForm(args))
            {
                args.RaiseShowing(form);
                return form.ShowDialog();
            }
        }
    }
}

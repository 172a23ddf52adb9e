// Stand-in for DevExpress's XtraMessageBoxArgs: caption, text and buttons of a message box, and the event fired before it shows.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }

        public string Text { get; set; }

        public DialogResult[] Buttons { get; set; }

        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void RaiseShowing(XtraMessageBoxForm form)
        {
            Showing?.Invoke(this, new XtraMessageShowingArgs(form));
        }
    }
}

// Stand-in for DevExpress's XtraMessageShowingArgs: hands the message box form to the Showing handler before it shows.
using System;

namespace DevExpress.XtraEditors
{
    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraMessageBoxForm form)
        {
            MessageBoxForm = form;
        }

        public XtraMessageBoxForm MessageBoxForm { get; }
    }
}

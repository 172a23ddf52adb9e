// Stand-in for DevExpress's ConvertEditValueEventArgs: an edit value a handler may replace (e.g. by its display form).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public bool Handled { get; set; }
    }
}

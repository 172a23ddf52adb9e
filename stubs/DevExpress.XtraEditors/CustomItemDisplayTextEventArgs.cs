// Stand-in for DevExpress's CustomItemDisplayTextEventArgs: the text a list item of an editor is shown with, for a handler to set.
using System;

namespace DevExpress.XtraEditors
{
    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }

        public string DisplayText { get; set; }
    }
}

// Stand-in for DevExpress's BaseEdit, the common face of the editors: here an interface, since the stand-in's editors derive from
// different Windows Forms controls (TextBox, CheckBox, ComboBox); each raises EditValueChanged when its value changes.
using System;

namespace DevExpress.XtraEditors
{
    public interface BaseEdit
    {
        event EventHandler EditValueChanged;
    }
}

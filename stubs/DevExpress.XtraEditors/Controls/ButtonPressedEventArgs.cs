// Stand-in for DevExpress's ButtonPressedEventArgs: which editor button was pressed.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }
}

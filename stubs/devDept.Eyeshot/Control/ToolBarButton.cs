// Stand-in for devDept Eyeshot's ToolBarButton: a button drawn on the viewport (plain: its state is kept, Click is raised by PerformClick).
using System;

namespace devDept.Eyeshot.Control
{
    public class ToolBarButton
    {
        public enum styleType { PushButton, ToggleButton, Separator, Action, PictureAndText, ImageAndText, Empty, Button = PushButton }

        public styleType StyleMode { get; set; }
        public string ToolTipText { get; set; }
        public bool Visible { get; set; } = true;
        public bool Pushed { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click, as a press of the button does.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }
}

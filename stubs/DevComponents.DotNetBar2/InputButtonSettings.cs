// Stand-in for DotNetBar's InputButtonSettings: an optional button shown inside a TextBoxX (place, image, text, tooltip).
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class InputButtonSettings
    {
        public int DisplayPosition { get; set; }

        public Image Image { get; set; }

        public string Text { get; set; }

        public string Tooltip { get; set; }
    }
}

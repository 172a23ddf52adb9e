// Stand-in for devDept Eyeshot's BackgroundSettings: how a viewport's background is filled and in which colours; kept, not drawn.
using System.Drawing;

namespace devDept.Eyeshot.Control
{
    public class BackgroundSettings
    {
        public devDept.Graphics.backgroundStyleType StyleMode { get; set; } = devDept.Graphics.backgroundStyleType.LinearGradient;
        public Color TopColor { get; set; } = Color.White;
        public Color BottomColor { get; set; } = Color.LightGray;
    }
}

// Stand-in for devDept Eyeshot's ZoomSettings: how the mouse zooms a view.
namespace devDept.Eyeshot.Control
{
    public class ZoomSettings
    {
        public MouseButton MouseButton { get; set; }
        public bool Enabled { get; set; } = true;
            public bool ReverseMouseWheel { get; set; }
    }
}

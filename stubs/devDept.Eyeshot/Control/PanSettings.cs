// Stand-in for devDept Eyeshot's PanSettings: how the mouse pans a view.
namespace devDept.Eyeshot.Control
{
    public class PanSettings
    {
        public MouseButton MouseButton { get; set; }
        public bool Enabled { get; set; } = true;
    }
}

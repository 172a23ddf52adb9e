// Stand-in for devDept Eyeshot's RotateSettings: how the mouse rotates a view.
namespace devDept.Eyeshot.Control
{
    public class RotateSettings
    {
        public MouseButton MouseButton { get; set; }
        public bool Enabled { get; set; } = true;
            public double KeysStep { get; set; } = 1;
    }
}

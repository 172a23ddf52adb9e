// Stand-in for devDept Eyeshot's LightSettings: one light of the viewport; kept, not drawn.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    public class LightSettings
    {
        public Color Color { get; set; } = Color.White;
        public Color Specular { get; set; } = Color.White;
        public bool Active { get; set; } = true;
    }
}

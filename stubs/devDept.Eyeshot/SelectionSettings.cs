// Stand-in for devDept Eyeshot's SelectionSettings: how selected items are shown; kept, not drawn.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    public class SelectionSettings
    {
        public Color Color { get; set; } = Color.Yellow;
        public Color ColorDynamic { get; set; } = Color.Yellow;
        public float LineWeightScaleFactor { get; set; } = 1;
    }
}

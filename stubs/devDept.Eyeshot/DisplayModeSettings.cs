// Stand-in for devDept Eyeshot's DisplayModeSettings: the settings of one display mode (edges, internal wires, colour method); kept, not drawn.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    public class DisplayModeSettings
    {
        public bool ShowEdges { get; set; } = true;
        public bool ShowInternalWires { get; set; }
        public float EdgeThickness { get; set; } = 1;
        public object ColorMethod { get; set; }
        public silhouettesDrawingType SilhouettesDrawingMode { get; set; }
        public devDept.Graphics.shadowType ShadowMode { get; set; }
    }
}

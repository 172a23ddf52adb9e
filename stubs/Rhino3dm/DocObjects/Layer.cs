// Stand-in for Rhino3dm's Layer: a named layer with a colour; Index is its place in the file's layer table.
using System;
using System.Drawing;

namespace Rhino.DocObjects
{
    [Serializable]
    public class Layer
    {
        public string Name { get; set; }
        public Color Color { get; set; } = Color.Black;
        public int Index { get; set; } = -1;
    }
}

// Stand-in for Rhino3dm's ObjectAttributes: an object's layer, colour, colour source and material.
using System;
using System.Drawing;

namespace Rhino.DocObjects
{
    [Serializable]
    public class ObjectAttributes
    {
        public ObjectColorSource ColorSource { get; set; } = ObjectColorSource.ColorFromLayer;
        public Color ObjectColor { get; set; } = Color.Black;
        public int LayerIndex { get; set; }
        public int MaterialIndex { get; set; } = -1;
    }
}

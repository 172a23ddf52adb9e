// Stand-in for Rhino3dm's Material: colours, shine and transparency; MaterialIndex is its place in the file's material table.
using System;
using System.Drawing;

namespace Rhino.DocObjects
{
    [Serializable]
    public class Material
    {
        public string Name { get; set; }
        public Color DiffuseColor { get; set; } = Color.Gray;
        public Color AmbientColor { get; set; } = Color.Black;
        public Color SpecularColor { get; set; } = Color.White;
        public double Shine { get; set; }
        public double Transparency { get; set; }
        public int MaterialIndex { get; set; } = -1;
    }
}

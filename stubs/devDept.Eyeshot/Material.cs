// Stand-in for devDept Eyeshot's Material: a named set of colours (and an optional texture image) that entities refer to by name.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    [Serializable]
    public class Material : ICloneable
    {
        public string Name { get; set; }
        public Color Ambient { get; set; } = Color.Black;
        public Color Diffuse { get; set; } = Color.Gray;
        public Color Specular { get; set; } = Color.White;
        public float Shininess { get; set; }
        public float Reflectivity { get; set; }
        public byte[] TextureImage { get; set; }

        // Encoded images (like TextureImage) for the environment (reflection) map and the alpha (transparency) map.
        public byte[] EnvironmentImage { get; set; }
        public byte[] AlphaImage { get; set; }

        // Physical properties: density in kg/m³; thermal expansion coefficient in 1/K; yield strength, elastic (Young's) and shear modulus in Pa.
        public double Density { get; set; }
        public double ThermalExpansionCoefficient { get; set; }
        public double YieldStrength { get; set; }
        public double PoissonsRatio { get; set; }
        public double ElasticModulus { get; set; }
        public double ShearModulus { get; set; }

        public Material(string name) { Name = name; }

        public Material(string name, byte[] textureImage) : this(name) { TextureImage = textureImage; }

        public Material(string name, Color ambient, Color diffuse, Color specular, float shininess, float reflectivity) : this(name)
        {
            Ambient = ambient; Diffuse = diffuse; Specular = specular; Shininess = shininess; Reflectivity = reflectivity;
        }

        public override string ToString() => Name;

        /// <summary>A copy with its own image data.</summary>
        public object Clone()
        {
            var copy = (Material)MemberwiseClone();
            copy.TextureImage = (byte[])TextureImage?.Clone();
            copy.EnvironmentImage = (byte[])EnvironmentImage?.Clone();
            copy.AlphaImage = (byte[])AlphaImage?.Clone();
            return copy;
        }

        // Preset materials, named after what they look like; each is one shared instance, coloured as its name says.
        private static Material Preset(string name, Color diffuse, float shininess, float reflectivity)
        {
            var ambient = Color.FromArgb(diffuse.R / 4, diffuse.G / 4, diffuse.B / 4);
            return new Material(name, ambient, diffuse, Color.White, shininess, reflectivity);
        }

        public static Material Aluminium { get; } = Preset("Aluminium", Color.FromArgb(200, 202, 205), 0.6f, 0.3f);
        public static Material BlackRubber { get; } = Preset("BlackRubber", Color.FromArgb(20, 20, 20), 0.1f, 0f);
        public static Material Brass { get; } = Preset("Brass", Color.FromArgb(181, 166, 66), 0.5f, 0.3f);
        public static Material Bronze { get; } = Preset("Bronze", Color.FromArgb(205, 127, 50), 0.4f, 0.2f);
        public static Material Chrome { get; } = Preset("Chrome", Color.FromArgb(220, 220, 225), 0.9f, 0.8f);
        public static Material Copper { get; } = Preset("Copper", Color.FromArgb(184, 115, 51), 0.5f, 0.3f);
        public static Material Emerald { get; } = Preset("Emerald", Color.FromArgb(80, 200, 120), 0.7f, 0.4f);
        public static Material Gold { get; } = Preset("Gold", Color.FromArgb(212, 175, 55), 0.6f, 0.4f);
        public static Material Jade { get; } = Preset("Jade", Color.FromArgb(0, 168, 107), 0.3f, 0.1f);
        public static Material Magnesium { get; } = Preset("Magnesium", Color.FromArgb(190, 190, 190), 0.4f, 0.2f);
        public static Material Obsidian { get; } = Preset("Obsidian", Color.FromArgb(40, 35, 45), 0.8f, 0.4f);
        public static Material Pearl { get; } = Preset("Pearl", Color.FromArgb(240, 234, 214), 0.3f, 0.2f);
        public static Material Pewter { get; } = Preset("Pewter", Color.FromArgb(142, 146, 148), 0.3f, 0.1f);
        public static Material PolishedBronze { get; } = Preset("PolishedBronze", Color.FromArgb(205, 127, 50), 0.8f, 0.5f);
        public static Material PolishedCopper { get; } = Preset("PolishedCopper", Color.FromArgb(184, 115, 51), 0.8f, 0.5f);
        public static Material PolishedGold { get; } = Preset("PolishedGold", Color.FromArgb(212, 175, 55), 0.9f, 0.6f);
        public static Material PolishedSilver { get; } = Preset("PolishedSilver", Color.FromArgb(192, 192, 192), 0.9f, 0.6f);
        public static Material Ruby { get; } = Preset("Ruby", Color.FromArgb(224, 17, 95), 0.7f, 0.4f);
        public static Material Silver { get; } = Preset("Silver", Color.FromArgb(192, 192, 192), 0.6f, 0.4f);
        public static Material StainlessSteel { get; } = Preset("StainlessSteel", Color.FromArgb(180, 182, 184), 0.6f, 0.3f);
        public static Material StructuralSteel { get; } = Preset("StructuralSteel", Color.FromArgb(130, 132, 135), 0.3f, 0.1f);
        public static Material Titanium { get; } = Preset("Titanium", Color.FromArgb(135, 134, 129), 0.5f, 0.2f);
        public static Material Turquoise { get; } = Preset("Turquoise", Color.FromArgb(64, 224, 208), 0.4f, 0.2f);
    }
}

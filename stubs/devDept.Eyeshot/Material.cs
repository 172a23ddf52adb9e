// Stand-in for devDept Eyeshot's Material: a named set of colours (and an optional texture image) that entities refer to by name.
using System;
using System.Drawing;

namespace devDept.Eyeshot
{
    [Serializable]
    public class Material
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
    }
}

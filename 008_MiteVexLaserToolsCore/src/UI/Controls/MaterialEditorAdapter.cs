using devDept.Eyeshot;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MiteVex.LaserTools.Core.UI.Controls
{
    /// <summary>
    /// The properties of a material as the material editor's property grid shows them (each
    /// property name is the FieldName of a grid row): percentages for shininess and reflectance,
    /// images for the encoded texture maps, and the density in a chosen unit.
    /// </summary>
    public class MaterialEditorAdapter
    {
        /// <summary>
        /// Units the density is shown in. Unsupported stays last: the editor hides the last name.
        /// </summary>
        public enum DensityUnitTypes
        {
            kg_m3,
            g_cm3,
            oz_in3,
            lb_ft3,
            lb_yd3,
            Unsupported,
        }

        /// <summary>
        /// kg/m³ in one of each unit, in the order of <see cref="DensityUnitTypes"/>.
        /// </summary>
        private static readonly double[] s_KgPerCubicMetre = { 1.0, 1000.0, 1729.994044, 16.018463, 0.593276, 1.0 };

        private readonly Material m_Material;

        public MaterialEditorAdapter(Material material)
        {
            m_Material = material;
        }

        public Color Diffuse
        {
            get { return m_Material.Diffuse; }
            set { m_Material.Diffuse = value; }
        }

        public Color Specular
        {
            get { return m_Material.Specular; }
            set { m_Material.Specular = value; }
        }

        public Color Ambient
        {
            get { return m_Material.Ambient; }
            set { m_Material.Ambient = value; }
        }

        /// <summary>
        /// Shininess in percent (the material holds a fraction 0..1).
        /// </summary>
        public int Shininess
        {
            get { return (int)Math.Round(m_Material.Shininess * 100); }
            set { m_Material.Shininess = value / 100f; }
        }

        /// <summary>
        /// Reflectance in percent (the material's reflectivity is a fraction 0..1).
        /// </summary>
        public int Reflectance
        {
            get { return (int)Math.Round(m_Material.Reflectivity * 100); }
            set { m_Material.Reflectivity = value / 100f; }
        }

        public Image Texture
        {
            get { return ToImage(m_Material.TextureImage); }
            set { m_Material.TextureImage = ToBytes(value); }
        }

        public Image EnvironmentMap
        {
            get { return ToImage(m_Material.EnvironmentImage); }
            set { m_Material.EnvironmentImage = ToBytes(value); }
        }

        public Image AlphaMap
        {
            get { return ToImage(m_Material.AlphaImage); }
            set { m_Material.AlphaImage = ToBytes(value); }
        }

        /// <summary>
        /// The unit <see cref="Density"/> is shown and entered in.
        /// </summary>
        public DensityUnitTypes DensityUnits { get; set; } = DensityUnitTypes.kg_m3;

        /// <summary>
        /// Density in <see cref="DensityUnits"/> (the material holds kg/m³).
        /// </summary>
        public double Density
        {
            get { return m_Material.Density / s_KgPerCubicMetre[(int)DensityUnits]; }
            set { m_Material.Density = value * s_KgPerCubicMetre[(int)DensityUnits]; }
        }

        public double ThermalExpCoeff
        {
            get { return m_Material.ThermalExpansionCoefficient; }
            set { m_Material.ThermalExpansionCoefficient = value; }
        }

        public double YieldStrength
        {
            get { return m_Material.YieldStrength; }
            set { m_Material.YieldStrength = value; }
        }

        public double Poisson
        {
            get { return m_Material.PoissonsRatio; }
            set { m_Material.PoissonsRatio = value; }
        }

        public double Young
        {
            get { return m_Material.ElasticModulus; }
            set { m_Material.ElasticModulus = value; }
        }

        public double ShearModulus
        {
            get { return m_Material.ShearModulus; }
            set { m_Material.ShearModulus = value; }
        }

        private static Image ToImage(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            using (var stream = new MemoryStream(data))
                return new Bitmap(Image.FromStream(stream));
        }

        private static byte[] ToBytes(Image image)
        {
            if (image == null)
                return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}

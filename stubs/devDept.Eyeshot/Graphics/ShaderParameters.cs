// Stand-in for devDept Eyeshot's shader parameters: what the current drawing pass asks of the shader (plain renderer: kept only).
namespace devDept.Graphics
{
    public class ShaderParameters
    {
        public bool Multicolor { get; set; }
        public bool Lighting { get; set; } = true;
        public bool ColorsModulatedByIntensity { get; set; }
        public shaderPrimitiveType PrimitiveType { get; set; }
    }
}

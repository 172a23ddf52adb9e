/*
 * Captures a render context's drawing state so it can be put back after temporary changes. The
 * constructor copies sixteen values from the context into private fields, and Restore later writes
 * a set of them back to a context. The backup must therefore be created before the state is
 * altered, and Restore called once the custom drawing is done.
 */
namespace MiteVex.LaserTools.Core.Util
{
    public class RendererStateBackup
    {
        private devDept.Graphics.colorMaterialType m_ColorMaterialMode;
        private devDept.Eyeshot.Material m_BackMaterial;
        private devDept.Eyeshot.Material m_Material;

        private float m_PointSize;
        private float m_LineWidth;
        private devDept.Graphics.rasterizerStateType m_RasterizerState;
        private devDept.Graphics.shaderType m_Shader;
        private devDept.Graphics.IShaderTechnique m_ShaderTechnique;
        private System.Drawing.Color m_WireColor;
        private bool m_FrontFaceCW;
        private bool m_DrawingForDepth;
        private int m_NumberOfSplits;

        private devDept.Graphics.blendStateType m_BlendState;
        private devDept.Graphics.colorMaskFlags m_ColorMask;
        private devDept.Graphics.depthStencilStateType m_DepthStencilState;
        private devDept.Graphics.IEnvironment m_EnvironmentMap;

        public RendererStateBackup(devDept.Graphics.RenderContextBase context)
        {
            // Each field takes the context's current value at this moment, so the snapshot
            // reflects the state at construction time only.
            m_ColorMaterialMode = context.ColorMaterialMode;
            m_BackMaterial = context.CurrentBackMaterial;
            m_BlendState = context.CurrentBlendState;
            m_ColorMask = context.CurrentColorMask;
            m_DepthStencilState = context.CurrentDepthStencilState;
            m_EnvironmentMap = context.CurrentEnvironmentMap;
            m_LineWidth = context.CurrentLineWidth;
            m_Material = context.CurrentMaterial;
            m_PointSize = context.CurrentPointSize;
            m_RasterizerState = context.CurrentRasterizerState;
            m_Shader = context.CurrentShader;
            m_ShaderTechnique = context.CurrentShaderTechnique;
            m_WireColor = context.CurrentWireColor;
            m_FrontFaceCW = context.FrontFaceCW;
            m_DrawingForDepth = context.IsDrawingForDepth;
            m_NumberOfSplits = context.NumberOfSplits;
        }

        /// <summary>
        /// Restore writes back the color-material mode, the back material's ambient and diffuse
        /// colors, the color mask, line width, point size, wireframe color and front-face winding;
        /// the other captured values are not applied here.
        /// </summary>
        public void Restore(devDept.Graphics.RenderContextBase context)
        {
            context.ColorMaterialMode = m_ColorMaterialMode;
            context.SetMaterialBackAmbient(m_BackMaterial.Ambient, false);
            context.SetMaterialBackDiffuse(m_BackMaterial.Diffuse, false);
            context.SetColorMask(m_ColorMask);
            context.SetLineSize(m_LineWidth, true, false);
            context.SetPointSize(m_PointSize, true, false);
            context.SetColorWireframe(m_WireColor, false);
            context.FrontFaceCW = m_FrontFaceCW;
        }
    }
}

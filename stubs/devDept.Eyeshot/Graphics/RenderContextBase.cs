// Stand-in for devDept Eyeshot's RenderContextBase: the drawing context entities draw through. A plain stand-in: it keeps
// the state it is given (so a caller that saves and restores it gets back what it set) and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>What an entity compiles into a drawing buffer or draws with.</summary>
    public delegate void DrawCallback(RenderContextBase context, object @params);

    public abstract class RenderContextBase
    {
        private readonly Stack<depthStencilStateType> m_DepthStencil = new Stack<depthStencilStateType>();
        private readonly Stack<blendStateType> m_Blend = new Stack<blendStateType>();
        private readonly Stack<rasterizerStateType> m_Rasterizer = new Stack<rasterizerStateType>();
        private readonly Stack<shaderType> m_Shader = new Stack<shaderType>();
        private bool m_Lighting = true;

        public float CurrentLineWidth { get; protected set; } = 1;
        public float CurrentPointSize { get; protected set; } = 1;
        public Color CurrentWireColor { get; protected set; } = Color.Black;
        public devDept.Eyeshot.Material CurrentMaterial { get; protected set; } = new devDept.Eyeshot.Material("Default");
        public devDept.Eyeshot.Material CurrentBackMaterial { get; protected set; } = new devDept.Eyeshot.Material("Default");
        public colorMaterialType ColorMaterialMode { get; set; }
        public blendStateType CurrentBlendState { get; protected set; }
        public colorMaskFlags CurrentColorMask { get; protected set; } = colorMaskFlags.All;
        public depthStencilStateType CurrentDepthStencilState { get; protected set; }
        public rasterizerStateType CurrentRasterizerState { get; protected set; }
        public shaderType CurrentShader { get; protected set; }
        public IShaderTechnique CurrentShaderTechnique { get; protected set; }
        public IEnvironment CurrentEnvironmentMap { get; protected set; }
        public bool FrontFaceCW { get; set; }
        public bool IsDrawingForDepth { get; protected set; }
        public int NumberOfSplits { get; protected set; }

        /// <summary>
        /// The owner argument is ignored, and every call gives a new, empty EntityGraphicsData.
        /// </summary>
        public EntityGraphicsData CreateEntityGraphicsData(object owner) => new EntityGraphicsData();

        public bool LightingEnabled() => m_Lighting;
        public void SetLighting(bool value) { m_Lighting = value; }

        /// <summary>Sets the line width; gives the width set before.</summary>
        public float SetLineSize(float size, bool smooth = false, bool checkHardware = false) { float old = CurrentLineWidth; CurrentLineWidth = size; return old; }
        /// <summary>Sets the point size; gives the size set before.</summary>
        public float SetPointSize(float size, bool smooth = false, bool force = false) { float old = CurrentPointSize; CurrentPointSize = size; return old; }
        public void SetColorWireframe(Color color, bool force = false) { CurrentWireColor = color; }
        public void SetColorMask(colorMaskFlags mask) { CurrentColorMask = mask; }
        public void SetState(depthStencilStateType state, bool force = false) { CurrentDepthStencilState = state; }
        public void SetState(blendStateType state, bool force = false) { CurrentBlendState = state; }
        public void SetState(rasterizerStateType state, bool force = false) { CurrentRasterizerState = state; }
        public void SetShader(shaderType shader, object shaderParams = null, bool force = false) { CurrentShader = shader; }

        public void PushDepthStencilState() => m_DepthStencil.Push(CurrentDepthStencilState);
        public void PopDepthStencilState() { if (m_DepthStencil.Count > 0) CurrentDepthStencilState = m_DepthStencil.Pop(); }
        public void PushBlendState() => m_Blend.Push(CurrentBlendState);
        public void PopBlendState() { if (m_Blend.Count > 0) CurrentBlendState = m_Blend.Pop(); }
        public void PushRasterizerState() => m_Rasterizer.Push(CurrentRasterizerState);
        public void PopRasterizerState() { if (m_Rasterizer.Count > 0) CurrentRasterizerState = m_Rasterizer.Pop(); }
        public void PushShader() => m_Shader.Push(CurrentShader);
        public void PopShader() { if (m_Shader.Count > 0) CurrentShader = m_Shader.Pop(); }

        public void SetMaterialFrontDiffuse(Color diffuse, bool force = false) { CurrentMaterial.Diffuse = diffuse; }
        public void SetMaterialBackDiffuse(Color diffuse, bool force = false) { CurrentBackMaterial.Diffuse = diffuse; }
        public void SetMaterialBackAmbient(Color ambient, bool force = false) { CurrentBackMaterial.Ambient = ambient; }
        public void SetMaterialFrontAndBackDiffuse(Color diffuse, bool force = false) { CurrentMaterial.Diffuse = diffuse; CurrentBackMaterial.Diffuse = diffuse; }
        public void SetColorDiffuse(Color front, Color back, bool force = false) { CurrentMaterial.Diffuse = front; CurrentBackMaterial.Diffuse = back; }
        /// <summary>
        /// Ignores all its arguments, so CurrentMaterial and CurrentBackMaterial stay as they were;
        /// in the library this call makes the given material the one used for later drawing.
        /// </summary>
        public void SetMaterial(params object[] args) { }

        // Buffers and drawing calls: the plain renderer compiles and draws nothing.
        public void Compile(EntityGraphicsData data, DrawCallback draw, object @params) { }
        public void CompileVBO(EntityGraphicsData data, DrawCallback draw, object @params, bool keepData = false) { }
        public void UpdateVBO(EntityGraphicsData data, DrawCallback draw, object @params) { }
        public void Draw(EntityGraphicsData data, primitiveType type = primitiveType.Undefined) { }
        public void DrawIndeterminateAsLineList(EntityGraphicsData data) { }
        public void DrawLine(Point3D p1, Point3D p2) { }
        public void DrawLine(Point2D p1, Point2D p2) { }
        public void DrawIndexLines(IList<IndexLine> lines, IList<Point3D> points) { }
        public void DrawLineStripRGBA(float[] coordinatesAndColors, int first, int count) { }
        public void DrawLines(IList<Point3D> points) { }
        public void DrawLineStrip(IList<Point3D> points) { }
        public void DrawLineStrip(float[] coordinates) { }
        public void DrawLineLoop(IList<Point3D> points) { }
        public void DrawPoints(IList<Point3D> points) { }
        public void DrawPoints(float[] coordinates) { }
        public void DrawPointsRGB(IList<Point3D> points, int start, int count) { }
        public void DrawIndexedTriangles(VBOParams vbo) { }
        public void DrawTriangles(IList<Point3D> points, IList<Vector3D> normals) { }
        public void DrawSmoothTriangles(params object[] args) { }
        public void DrawMulticolorPlainTriangles(params object[] args) { }
        public void DrawMulticolorSmoothTriangles(params object[] args) { }
        public void EnableXOR(bool value) { }
        public void EnableThickLines() { }
        public void DisableThickLines() { }
        public void EnableLineStipple(bool value) { }
        public void SetLineStipple(int factor, int pattern, object camera) { }
        public void NormalizeNormals(bool value) { }
        public void MakeCurrent() { }

        // Matrices: the plain renderer keeps no matrix stack.
        public void PushMatrices() { }
        public void PopMatrices() { }
        public void PushProjection() { }
        public void PopProjection() { }
        /// <summary>
        /// Discards the transformation, so CurrentModelViewMatrix still gives the identity
        /// afterwards; the library multiplies it into the model-view matrix used for later drawing.
        /// </summary>
        public void MultMatrixModelView(Transformation t) { }
        /// <summary>
        /// The matrix given is dropped, so CurrentProjectionMatrix keeps giving the identity; the
        /// library uses the projection set here for later drawing.
        /// </summary>
        public void SetProjectionMatrix(double[] matrix) { }
        /// <summary>The model-view matrix in use (plain renderer: the identity).</summary>
        public double[] CurrentModelViewMatrix() => new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        public double[] CurrentProjectionMatrix() => new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        /// <summary>
        /// The viewport rectangle and depth range are ignored here, while the library uses them to
        /// set the area it draws into.
        /// </summary>
        public void SetViewport(Rectangle viewFrame, float nearDepth = 0, float farDepth = 1) { }

        public void Compile(EntityGraphicsData data, DrawCallback draw) { }
        public void DrawLines(float[] coordinates) { }
        public void DrawTriangles(IList<Point3D> points) { }
        public void DrawTriangles(IList<Point3D> points, Vector3D normal) { }
    }
}

/*
 * A copy of an Eyeshot mesh that is drawn with a flat shader, depth stencil state disabled and a
 * white wireframe color, with edge drawing turned off. The draw overrides wrap the base draw in
 * PreDraw and PostDraw, which push the shader and depth-stencil state and then pop them, restoring
 * the wireframe color that was saved.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities;

public class UnlitMesh : Mesh
{
    /// <summary>
    /// Wireframe color saved by PreDraw and restored by PostDraw; it is only valid between those
    /// two calls.
    /// </summary>
    private Color m_WirecolorStore;

    public UnlitMesh(Mesh other)
    : base(other, false)
    {
        // No edges are drawn for this copy of the mesh.
        EdgeStyle = edgeStyleType.None;
    }

    public override void Compile(CompileParams data)
    {
        base.Compile(data);
    }

    /// <summary>
    /// Undoes PreDraw: it restores the saved color, then pops shader and depth-stencil state. Each
    /// PreDraw needs exactly one matching PostDraw, or the render context stacks get out of
    /// balance.
    /// </summary>
    private void PostDraw(RenderContextBase ctx)
    {
        ctx.SetColorWireframe(m_WirecolorStore);
        ctx.PopShader();
        ctx.PopDepthStencilState();
    }

    /// <summary>
    /// State is pushed before it is changed, so PostDraw's pops return the context to its state
    /// before the draw.
    /// </summary>
    private void PreDraw(RenderContextBase ctx)
    {
        ctx.PushShader();
        ctx.PushDepthStencilState();
        ctx.SetShader(shaderType.Flat, null);
        ctx.SetState(depthStencilStateType.Disabled);
        // The current color must be read before SetColorWireframe overwrites it.
        m_WirecolorStore = ctx.CurrentWireColor;
        ctx.SetColorWireframe(Color.White, true);
    }

    protected override void Draw(DrawParams data)
    {
        PreDraw(data.RenderContext);
        base.Draw(data);
        PostDraw(data.RenderContext);
    }

    //Disable edges, leading to unintended shading when enabled
    protected override void DrawEdges(DrawParams data)
    {
        
    }

    protected override void DrawEntity(RenderContextBase context, object myParams)
    {
        PreDraw(context);
        base.DrawEntity(context, myParams);
        PostDraw(context);
    }

    protected override void DrawFast(DrawParams data)
    {
        PreDraw(data.RenderContext);
        base.DrawFast(data);
        PostDraw(data.RenderContext);
    }
    protected override void DrawFlat(DrawParams data)
    {
        base.DrawFlat(data);
    }

    protected override void DrawFlatFast(DrawParams data)
    {
        base.DrawFlatFast(data);
    }

    protected override void DrawSilhouettes(DrawSilhouettesParams data)
    {
        // Silhouettes get the same flat shader and depth override as the other draw paths.
        PreDraw(data.RenderContext);
        base.DrawSilhouettes(data);
        PostDraw(data.RenderContext);
    }
}

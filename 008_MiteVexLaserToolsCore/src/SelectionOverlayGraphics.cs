/*
 * Draws selection markers in screen space over a DocumentModel's viewport from inside overlay
 * callbacks that supply a DrawOverlayEventArgs. Each drawing method converts world positions to
 * screen coordinates through the model, pushes the rasterizer, depth-stencil and blend states,
 * switches to a blend state based on d_ZbOffW, draws, and pops all three so later overlay drawing
 * sees the earlier states. Curves are drawn as a wide white line under a thinner black line of the
 * model's edge thickness, giving an outlined highlight; DrawCurvePoint adds a ring at one
 * parameter on the curve. Sizes come from the selection settings, the edge thickness and the DPI
 * scale.
 */
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Graphics;
using MiteVex.LaserTools.Settings;
using System.Drawing;
using SettingsConstants = MiteVex.LaserTools.Settings.Constants;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// Draws current selection on the overlay
    /// </summary>
    public class SelectionOverlayGraphics
    {
        /// <summary>
        /// Source of selection settings, edge thickness and world-to-screen conversion; set once in
        /// the constructor.
        /// </summary>
        DocumentModel m_Model;
        public SelectionOverlayGraphics(DocumentModel model)
        {
            m_Model = model;
        }

        /// <summary>
        /// Draws a single screen-space dot in VertexSelectionColor whose size is twice pointSize;
        /// for example, DpiScale 1.5 gives pointSize 3 and a 6-pixel point. Z is 0 because the
        /// coordinates are already in screen space.
        /// </summary>
        public void DrawPoint(Point3D pos, DrawOverlayEventArgs args)
        {
            var settings = m_Model.Settings;
            var context = args.Params.RenderContext;
            int offset = settings.SelectionSettings.PostSelectionWidth;
            var dpiScale = SettingsConstants.DpiScale;

            float pointSize = 2 * SettingsConstants.DpiScale;

            System.Drawing.Color vertexColor = settings.SelectionSettings.VertexSelectionColor;
            System.Drawing.Color highlightColor = settings.SelectionSettings.HighlightAddColor;

            Point3D verext_2D = m_Model.WorldToScreen(pos);

            // Each of the three states is pushed here and popped at the end, restoring the
            // context's earlier states.
            context.PushRasterizerState();
            context.PushDepthStencilState();
            context.PushBlendState();
            context.SetState(blendStateType.d_ZbOffW);
            context.SetColorWireframe(vertexColor);

            context.SetPointSize(pointSize * 2, true);
            var points = new float[] { (float)verext_2D.X, (float)verext_2D.Y, 0};
            context.DrawPoints(points);
            context.PopRasterizerState();
            context.PopDepthStencilState();
            context.PopBlendState();
        }

        /// <summary>
        /// Draws two rings of the same radius at the vertex: white at twice the edge thickness,
        /// then black at the edge thickness on top, giving a black ring with a white halo. The
        /// radius is 0.75 × PostSelectionWidth truncated to an int, so a width of 10 gives 7
        /// pixels.
        /// </summary>
        public void DrawBodyVertex(Point3D pos, DrawOverlayEventArgs args)
        {
            var settings = m_Model.Settings;
            var context = args.Params.RenderContext;
            int offset = (int)(settings.SelectionSettings.PostSelectionWidth * 0.75);
            var edge_linesize = m_Model.Rendered.EdgeThickness;

            System.Drawing.Color vertexColor = settings.SelectionSettings.VertexSelectionColor;
            System.Drawing.Color highlightColor = settings.SelectionSettings.HighlightAddColor;
          

            vertexColor = Color.Black;
            highlightColor = Color.White;


            Point2D p = m_Model.WorldToScreen(pos);
            context.PushRasterizerState();
            context.PushDepthStencilState();
            context.PushBlendState();
            context.SetState(blendStateType.d_ZbOffW);
            context.SetColorWireframe(highlightColor);
             context.SetLineSize((edge_linesize * 2), true);
            OverlayUtil.DrawScreenSpaceCircle(context,  new devDept.Eyeshot.Entities.Circle(new Plane(), p, offset));
            context.SetColorWireframe(vertexColor);
            context.SetLineSize(edge_linesize, true);
            OverlayUtil.DrawScreenSpaceCircle(context, new devDept.Eyeshot.Entities.Circle(new Plane(), p, offset));
            context.PopRasterizerState();
            context.PopDepthStencilState();
            context.PopBlendState();
        }

        /// <summary>
        /// Highlights the whole curve like DrawCurve and then marks one point on it with a ring. A
        /// normalized parameter u is mapped linearly onto the curve domain as t0·(1−u) + t1·u; for
        /// a domain 2..6, u = 0.25 gives 3.
        /// </summary>
        public void DrawCurvePoint( devDept.Eyeshot.Entities.ICurve c, double curveParam, bool isCurveParamNormalized, DrawOverlayEventArgs args)
        {
            var settings = m_Model.Settings;
            var context = args.Params.RenderContext;
            int offset = settings.SelectionSettings.PostSelectionWidth;
            var dpiScale = SettingsConstants.DpiScale;

            float pointSize = 2 * SettingsConstants.DpiScale;

            System.Drawing.Color vertexColor = settings.SelectionSettings.VertexSelectionColor;
            System.Drawing.Color highlightColor = System.Drawing.Color.FromArgb(100, settings.SelectionSettings.HighlightAddColor);

            // The cast requires c to also be an Entity, otherwise it throws InvalidCastException;
            // its Vertices are the polyline passed to DrawLines.
            var vertices = ((devDept.Eyeshot.Entities.Entity)c).Vertices;
           
            vertexColor = Color.Black;
            highlightColor = Color.White;



            context.PushRasterizerState();
            context.PushDepthStencilState();
            context.PushBlendState();
            context.SetState(blendStateType.d_ZbOffW | blendStateType.da_SrcAlphaInvSrcAlpha);

            pointSize = m_Model.Rendered.EdgeThickness;
            float highlightThickness = pointSize * 3;
            OverlayUtil.DrawLines(m_Model, vertices, highlightColor, highlightThickness, false, false);
            OverlayUtil.DrawLines(m_Model, vertices, vertexColor, pointSize, false, false);

            if(isCurveParamNormalized)
                curveParam = c.Domain.t0 * (1 - curveParam) + c.Domain.t1 * curveParam;
            var point = c.PointAt(curveParam);
            point = m_Model.WorldToScreen(point);
            context.SetColorWireframe(vertexColor);

            context.SetPointSize(pointSize * 4, true);
            context.SetLineSize(pointSize, true);

            OverlayUtil.DrawScreenSpaceCircle(context, new devDept.Eyeshot.Entities.Circle( point, pointSize * 2));
            
            context.PopRasterizerState();
            context.PopDepthStencilState();
            context.PopBlendState();
        }

        /// <summary>
        /// Draws the same outlined curve highlight as the first half of DrawCurvePoint, without a
        /// point marker.
        /// </summary>
        public void DrawCurve(devDept.Eyeshot.Entities.ICurve c, DrawOverlayEventArgs args)
        {
            var settings = m_Model.Settings;
            var context = args.Params.RenderContext;
            int offset = settings.SelectionSettings.PostSelectionWidth;
            var dpiScale = SettingsConstants.DpiScale;

            float pointSize = 2 * SettingsConstants.DpiScale;

            System.Drawing.Color vertexColor = settings.SelectionSettings.VertexSelectionColor;
            System.Drawing.Color highlightColor = System.Drawing.Color.FromArgb(100, settings.SelectionSettings.HighlightAddColor);

            var vertices = ((devDept.Eyeshot.Entities.Entity)c).Vertices;

            vertexColor = Color.Black;
            highlightColor = Color.White;


            context.PushRasterizerState();
            context.PushDepthStencilState();
            context.PushBlendState();
            context.SetState(blendStateType.d_ZbOffW | blendStateType.da_SrcAlphaInvSrcAlpha);

            pointSize = m_Model.Rendered.EdgeThickness;
            float highlightThickness = pointSize * 3;
            OverlayUtil.DrawLines(m_Model, vertices, highlightColor, highlightThickness, false, false);
            OverlayUtil.DrawLines(m_Model, vertices, vertexColor, pointSize, false, false);

            context.PopRasterizerState();
            context.PopDepthStencilState();
            context.PopBlendState();
        }

        public void DrawCurveEndPoint(devDept.Eyeshot.Entities.ICurve c, double curveParam, bool isCurveParamNormalized, DrawOverlayEventArgs args)
        {
        }

        public void DrawCurveMidPoint(devDept.Eyeshot.Entities.ICurve c, DrawOverlayEventArgs args)
        {
        }

        public void DrawBodySurfacePoint()
        {
        }
    }
}

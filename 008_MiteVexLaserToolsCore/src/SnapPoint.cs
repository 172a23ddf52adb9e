using System.Drawing;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// A point to be used for snapping curves, breps and triangle meshes 
    /// </summary>
    public class SnapPoint
    {
        #region Constructors

        /// <summary>
        /// Creating a SnapPoint on a curve
        /// </summary>
        public SnapPoint(Point3D coords, Entity sourceEntity, double curveParam, SnapModes mode)
        {
            Coordinates = coords;
            SourceEntity = sourceEntity;
            CurveParam = curveParam;
            // Curve points carry no UV parameters, so SurfaceParams stays null for them.
            SurfaceParams = null;
            SnapMode = mode;
        }

        /// <summary>
        /// Creating a SnapPoint on a surface
        /// </summary>
        public SnapPoint(Point3D coords, Entity sourceEntity, Point2D surfaceParams, SnapModes mode)
        {
            Coordinates = coords;
            SourceEntity = sourceEntity;
            // NaN marks that this point has no curve parameter; surface points carry their
            // position in SurfaceParams instead.
            CurveParam = double.NaN;
            SurfaceParams = surfaceParams;
            SnapMode = mode;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the 3D coordinates of the snapping-point
        /// </summary>
        public Point3D Coordinates { get; private set; }

        /// <summary>
        /// The parameter of the curve where the snappoint is created
        /// </summary>
        public double CurveParam { get; private set; }

        /// <summary>
        /// Gets the snapping mode
        /// </summary>
        public SnapModes SnapMode { get; private set; }

        /// <summary>
        /// Gets the entity containing the snapping point
        /// </summary>
        public Entity SourceEntity { get; private set; }

        /// <summary>
        /// The UV-parameters of the surface where the snappoint is created
        /// </summary>
        public Point2D SurfaceParams { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Draws a highlighted symbol for the SnapPoint
        /// </summary>
        public void Draw(DocumentModel viewport, DrawSceneParams myParams)
        {
            float lineWidth = myParams.RenderContext.CurrentLineWidth;
            // The caller's line width is saved first so it can be restored after the symbol is
            // drawn; the Quad case changes it again.
            myParams.RenderContext.SetLineSize(s_DefaultLineSize, true, false);

            myParams.RenderContext.SetColorWireframe(Color.Blue, false);
            myParams.RenderContext.SetState(devDept.Graphics.depthStencilStateType.DoNotModifyStencil);

            // Symbols are drawn in screen space, so their size in pixels stays fixed whatever the
            // zoom.
            Point2D point2 = viewport.WorldToScreen(Coordinates);

            // Point and End share the same square marker, so they look alike on screen. A mode
            // with no case here draws nothing but still restores the line width.
            switch (SnapMode)
            {
                case SnapModes.Point:
                    OverlayUtil.DrawQuad(myParams.RenderContext, s_SymbolSize, point2, false);
                    break;
                case SnapModes.Center:
                    OverlayUtil.DrawSnapCircle(myParams.RenderContext, s_SymbolSize, point2);
                    break;
                case SnapModes.End:
                    OverlayUtil.DrawQuad(myParams.RenderContext, s_SymbolSize, point2, false);
                    break;
                case SnapModes.Mid:
                    OverlayUtil.DrawTriangle(myParams.RenderContext, s_SymbolSize, point2);
                    break;
                case SnapModes.Quad:
                    // Rhombus outlines are drawn thicker than the other symbols.
                    myParams.RenderContext.SetLineSize(s_QuadLineSize, true, false);
                    OverlayUtil.DrawRhombus(myParams.RenderContext, s_SymbolSize, point2, false);
                    break;
                case SnapModes.Intersections:
                    OverlayUtil.DrawSnapCircle(myParams.RenderContext, s_SymbolSize, point2);
                    OverlayUtil.DrawCross(myParams.RenderContext, s_SymbolSize, point2);
                    break;
                case SnapModes.PointOnCurve:
                    OverlayUtil.DrawCross(myParams.RenderContext, s_SymbolSize, point2);
                    break;
                case SnapModes.Grid:
                    OverlayUtil.DrawGridSnap(myParams.RenderContext, s_SymbolSize, point2);
                    break;
            }

            // Restoring the line width here keeps later overlay drawing from inheritance of the
            // snap line size.
            myParams.RenderContext.SetLineSize(lineWidth, true, false);
        }

        /// <summary>
        /// Writes class data as a string
        /// </summary>
        public override string ToString()
        {
            return string.Format("SnapPoint ({0:F2}, {1:F2}, {2:F2}), Mode: {3}, Entity: {4}", Coordinates.X, Coordinates.Y, Coordinates.Z, SnapMode, SourceEntity);
        }

        #endregion

        #region Attributes

        private static readonly int s_SymbolSize = 24;
        private static readonly float s_QuadLineSize = 3.0f;
        private static readonly float s_DefaultLineSize = 2.0f;

        #endregion
    }
}

/*
 * Static helpers that draw overlay graphics on an Eyeshot Design viewport: wire boxes, arcs and
 * circles, curves, arrows, and small screen-space markers such as crosses, squares and diamonds.
 * World-space input is turned into screen points with WorldToScreen and drawn through the
 * viewport's RenderContext as line strips, loops or segment pairs; marker methods take points
 * already in screen space. Most methods set render state (line size, thick lines, XOR, no depth
 * test, wireframe color) just before their draw call. Only some put it back (the styled DrawCurve,
 * Draw3DVertexCirc, DrawControlPoint, DrawQuad, the colored DrawCurve), so later drawing inherits
 * whatever the last call left. BuildBox and DrawBox share one static table of cube edges.
 */
#nullable enable
using DevExpress.Utils;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MiteVex.LaserTools.Core
{


    public static class OverlayUtil
    {
        /// <summary>
        /// Twelve corner-index pairs, one per cube edge. The corner arrays below number corners so
        /// that bit 2 of the index selects X, bit 1 selects Y and bit 0 selects Z (index 5 is max
        /// X, min Y, max Z). Each pair differs in exactly one bit, which makes it an edge. Any
        /// corner array used with this table must keep that order.
        /// </summary>
        readonly static int[] s_BoxIndices = new int[]{
          0, 1, 0, 2, 0, 4,
          1, 3, 1, 5,
          2, 3, 2, 6,
          3, 7, 4, 5,
          4, 6, 5, 7,
          6, 7
        };
        /// <summary>
        /// Built once when the type initializes. Static field initializers run in textual order, so
        /// this line must stay below s_BoxIndices or it would read a null array.
        /// </summary>
        readonly static List<IndexLine> s_BoxIndexLines = ConvertIndicesToIndexLines(s_BoxIndices);

        /// <summary>
        /// When isOnScreen is true the point is treated as already in screen coordinates and the
        /// same instance comes back unchanged. Otherwise a projected point is returned.
        /// </summary>
        public static Point3D ScreenPoint(Design viewport, Point3D point, bool isOnScreen)
        {
            if (!isOnScreen)
            {
                return viewport.WorldToScreen(point);
            }

            return point;
        }
        /// <summary>
        /// Array form of the method above. With isOnScreen true the caller's own array is returned,
        /// so later edits to the result also change the input.
        /// </summary>
        public static Point3D[] ScreenPoint(Design viewport, Point3D[] point, bool isOnScreen)
        {

            if (!isOnScreen)
            {
                return viewport.WorldToScreen(point);
            }

            return point;
        }




        /// <summary>
        /// Builds a retained wire-box entity rather than drawing one. The -1..1 cube is mapped
        /// through t, so t decides the box's centre, size and orientation. For example, a scale of
        /// 5 gives a box 10 units wide.
        /// </summary>
        public static Entity BuildBox(Transformation t, Color color)
        {
            Point3D[] p =
            {
             new Point3D(-1.0f, -1.0f, -1.0f),
             new Point3D(-1.0f, -1.0f, 1.0f),
             new Point3D(-1.0f, 1.0f, -1.0f),
             new Point3D(-1.0f, 1.0f, 1.0f),
             new Point3D(1.0f, -1.0f, -1.0f),
             new Point3D(1.0f, -1.0f, 1.0f),
             new Point3D(1.0f, 1.0f, -1.0f),
             new Point3D(1.0f, 1.0f, 1.0f)
            };

            for (int i = 0; i < p.Length; i++)
            {
                // TransformBy changes the corner in place. That is why fresh points are created on
                // every call.
                p[i].TransformBy(t);
            }

            LineListPointCloud llc = new(32);

            foreach (var item in s_BoxIndexLines)
            {
             // Each of the 12 index pairs adds one colored segment between two transformed
             // corners.
             llc.AddLine(p[item.V1], p[item.V2], color, out var _);
            }

            return llc;
        }

        /// <summary>
        /// Axis-aligned box spanning min to max. The corners are listed in the bit order the shared
        /// edge table expects, and no transform is applied.
        /// </summary>
        public static Entity BuildBox(Point3D min, Point3D max, Color color)
        {
            Point3D[] p =
            {
             new Point3D(min.X, min.Y, min.Z),
             new Point3D(min.X, min.Y, max.Z),
             new Point3D(min.X, max.Y, min.Z),
             new Point3D(min.X, max.Y, max.Z),
             new Point3D(max.X, min.Y, min.Z),
             new Point3D(max.X, min.Y, max.Z),
             new Point3D(max.X, max.Y, min.Z),
             new Point3D(max.X, max.Y, max.Z)
            };



            LineListPointCloud llc = new(32);

            foreach (var item in s_BoxIndexLines)
            {
             llc.AddLine(p[item.V1], p[item.V2], color, out var _);
            }

            return llc;
        }

        /// <summary>
        /// Samples steps + 1 points evenly across the arc's domain and projects each one to the
        /// screen. For example, steps 4 gives fractions 0, 0.25, 0.5, 0.75 and 1. Color and width
        /// come from whatever the render context currently holds.
        /// </summary>
        public static void DrawArc(Design viewport, Arc arc, int steps)
        {
            Point3D[] pts = new Point3D[steps + 1];

            for (int i = 0; i <= steps; i++)
            {
                // i / steps is a fraction from 0 to 1, and Domain.ParameterAt maps it onto the
                // arc's own parameter range.
                pts[i] = viewport.WorldToScreen(arc.PointAt(arc.Domain.ParameterAt((((double)i) / (double)steps))));
            }

            viewport.RenderContext.DrawLineStrip(pts);
        }


        /// <summary>
        /// Draws an arrow on the screen using the given point as start point, vector as direction, and specified color.
        /// </summary>
        /// <param name="renderContext"></param>
        /// <param name="screenPointStart">Start point of the arrow</param>
        /// <param name="screenDir">Vecor providing direction of arrow</param>
        /// <param name="length">Length of the arrow vector</param>
        /// <param name="color">Color of the arrow</param>
        /// <param name="lineThickness">Thickness of the line used to draw the arrow</param>
        /// <param name="xor">Whether to use xroed drawing</param>
        public static void DrawArrow(RenderContextBase renderContext, Point3D screenPointStart, Vector3D screenDir, double length, System.Drawing.Color color, int lineThickness, bool xor = true)
        {
            // Rotates screenDir a quarter turn in the XY plane and keeps Z. It is used to push the
            // two barbs out sideways.
            Vector3D vMov = new Vector3D(screenDir.Y, -screenDir.X, screenDir.Z);

            // The strip runs tip, barb, barb, tip, start, giving a closed triangular head plus the
            // shaft. For start (0,0), direction (1,0) and length 100, the points are tip (100,0),
            // barbs (85,-10) and (85,10), tip again, then (0,0).
            Point3D[] points = new Point3D[5];
            points[0] = screenPointStart + screenDir * length;
            points[1] = screenPointStart + screenDir * length * 0.85 + vMov * length * 0.1;
            points[2] = screenPointStart + screenDir * length * 0.85 - vMov * length * 0.1;
            points[3] = screenPointStart + screenDir * length; //GL_MODE_LINE_STRIP rocker
            // A copy rather than screenPointStart itself, so flattening Z below leaves the
            // caller's point untouched.
            points[4] = new Point3D(screenPointStart.X, screenPointStart.Y, screenPointStart.Z); //GL_MODE_LINE_STRIP rocker

            renderContext.SetLineSize(lineThickness, true, false);
            renderContext.EnableThickLines();
            renderContext.EnableXOR(xor);

            // Turns off depth testing so the arrow draws over scene geometry. Like the line size
            // and XOR set above, this state is not restored afterwards.
            renderContext.SetState(depthStencilStateType.NoDepthTest, false);

            foreach (Point3D lp in points)
            {
                // Every point is flattened to Z = 0 so the whole arrow lies at one screen depth.
                // Point3D is a reference type, so this assignment changes the array's elements.
                lp.Z = 0.0;
            }

            renderContext.SetColorWireframe(color, false);
            renderContext.DrawLineStrip(points);
        }


        /// <summary>
        /// Immediate-mode version of the transformed BuildBox. Corners of the -1..1 cube are mapped
        /// through t, projected to screen, and joined using the shared edge table.
        /// </summary>
        public static void DrawBox(this Design viewport, Transformation t, System.Drawing.Color color, bool xor = false)
        {
            Point3D[] p =
              {
             new Point3D(-1.0f, -1.0f, -1.0f),
             new Point3D(-1.0f, -1.0f, 1.0f),
             new Point3D(-1.0f, 1.0f, -1.0f),
             new Point3D(-1.0f, 1.0f, 1.0f),
             new Point3D(1.0f, -1.0f, -1.0f),
             new Point3D(1.0f, -1.0f, 1.0f),
             new Point3D(1.0f, 1.0f, -1.0f),
             new Point3D(1.0f, 1.0f, 1.0f)
            };

            for (int i = 0; i < p.Length; i++)
            {
                p[i].TransformBy(t);
                // Projection must follow the transform, because t works in world space.
                p[i] = viewport.WorldToScreen(p[i]);
            }

            viewport.RenderContext.EnableXOR(xor);
            viewport.RenderContext.DrawIndexLines(s_BoxIndexLines, p);
        }

        /// <summary>
        /// Same even sampling as DrawArc. For a full circle the fraction-1 sample lands back on the
        /// fraction-0 point, which closes the strip.
        /// </summary>
        public static void DrawCircle(Design viewport, Circle circ, int steps)
        {
            Point3D[] pts = new Point3D[steps + 1];

            for (int i = 0; i <= steps; i++)
            {
                pts[i] = viewport.WorldToScreen(circ.PointAt(circ.Domain.ParameterAt((((double)i) / (double)steps))));
            }

            viewport.RenderContext.DrawLineStrip(pts);
        }

        /// <summary>
        /// Draws the circle as given, with no projection, so it must already be in screen
        /// coordinates. Regen fills Vertices at a tolerance of 0.1 before they are read.
        /// </summary>
        public static void DrawScreenSpaceCircle(RenderContextBase ctx, Circle circ)
        {
            circ.Regen(0.1);
            ctx.DrawLineStrip(circ.Vertices);
        }


        /// <summary>
        /// Draws a small circle whose radius is half the line weight, plus an optional halo circle
        /// of radius size / 2. For example, weight 2 and size 10 give radii 1 and 5. Only the line
        /// width is put back at the end; the blend state and color stay as set.
        /// </summary>
        public static void Draw3DVertexCirc(RenderContextBase renderContext, int size, Point2D onScreen, float lineWeight = 2f, Color? color = null, Color? colorHalo = null, double tol = 0.01)
        {
            // Saves the current width so it can be restored once both circles are drawn.
            var s = renderContext.CurrentLineWidth;
            renderContext.SetLineSize(lineWeight, true);
            renderContext.SetState(blendStateType.BlendSeparateAlpha, false);
            // With no color given, the inner circle uses whatever wireframe color is already
            // active.
            if (color.HasValue)
            {
                SetColor(renderContext, color.Value);
            }


            Circle svCirc = new Circle(new Point3D(onScreen.X, onScreen.Y), lineWeight * 0.5);
            svCirc.Regen(tol);

            renderContext.DrawLineStrip(svCirc.Vertices);


            if (colorHalo.HasValue)
            {
                // When a halo color is given it stays active after the method returns.
                SetColor(renderContext, colorHalo.Value);
                {
                    Circle svCircShad = new Circle(new Point3D(onScreen.X, onScreen.Y), size * 0.5);
                    svCircShad.Regen(tol);
                    renderContext.DrawLineStrip(svCircShad.Vertices);
                }
            }

            renderContext.SetLineSize(s, true);
        }

        /// <summary>
        /// Draws an X, not a box outline. DrawLines takes the points in pairs, so p3 to p1 and p0
        /// to p2 are the two diagonals. size / 2 is integer division, so size 7 gives a half-width
        /// of 3.
        /// </summary>
        public static void Draw3DVertexRect(RenderContextBase renderContext, int size, Point2D onScreen, Color? color = null)
        {
            double xMax = onScreen.X + size / 2;
            double yMax = onScreen.Y + size / 2;
            double xMin = onScreen.X - size / 2;
            double yMin = onScreen.Y - size / 2;

            Point3D p0 = new Point3D(xMin, yMax);
            Point3D p1 = new Point3D(xMax, yMax);
            Point3D p2 = new Point3D(xMax, yMin);
            Point3D p3 = new Point3D(xMin, yMin);

            if (color.HasValue)
            {
                SetColor(renderContext, color.Value);
            }
            renderContext.DrawLines(new Point3D[] { p3, p1, p0, p2 });
        }


        /// <summary>
        /// Draws nested concentric squares, the outermost in white and every inner one in the given
        /// color. The line width is saved first and restored at the end.
        /// </summary>
        public static void DrawControlPoint(RenderContextBase renderContext, int size, Point2D onScreen, Color color, float lineWeight = 2f)
        {

            double xMax = onScreen.X + size / 2;
            double yMax = onScreen.Y + size / 2;
            double xMin = onScreen.X - size / 2;
            double yMin = onScreen.Y - size / 2;
            float x = renderContext.CurrentLineWidth;
            Point3D pt0 = new Point3D(xMin, yMax);
            Point3D pt1 = new Point3D(xMax, yMax);
            Point3D pt2 = new Point3D(xMax, yMin);
            Point3D pt3 = new Point3D(xMin, yMin);

            renderContext.SetLineSize(lineWeight, true);

            //Bounding Rect
            renderContext.SetColorWireframe(Color.White, false);
            // The loop runs v + 2 times, and each pass shrinks the side by (int)(lineWeight * 2).
            // For size 16 and weight 2, v is 4 and there are six passes: the first square is 16
            // wide, then 12, 8, 4 and so on, with the side shrinking by 4 each time.
            int v = (int)(size * 0.25);
            for (int i = 0; i <= v + 1; i++)
            {
                renderContext.EnableXOR(false);
                renderContext.SetState(depthStencilStateType.NoDepthTest, false);
                renderContext.DrawLineLoop(new Point3D[] { pt3, pt2, pt1, pt0 });
                size -= (int)(lineWeight * 2);

                xMax = onScreen.X + size / 2;
                yMax = onScreen.Y + size / 2;
                xMin = onScreen.X - size / 2;
                yMin = onScreen.Y - size / 2;

                pt0 = new Point3D(xMin, yMax);
                pt1 = new Point3D(xMax, yMax);
                pt2 = new Point3D(xMax, yMin);
                pt3 = new Point3D(xMin, yMin);

                // Switching color only after the first draw is what makes just the outermost
                // square white.
                renderContext.SetColorWireframe(color, false);
            }


            renderContext.SetLineSize(x, true);
        }

        /// <summary>
        /// Draws a plus sign with arms of 1.5 times half the size, then a lime-green square of the
        /// full size around it. size / 2 is integer division before the multiply, so size 10 gives
        /// arms of 7.5 on each side.
        /// </summary>
        public static void DrawGridSnap(RenderContextBase renderContext, int size, Point2D onScreen)
        {
            double xMax = onScreen.X + size / 2 * 1.5;
            double yMax = onScreen.Y + size / 2 * 1.5;
            double xMin = onScreen.X - size / 2 * 1.5;
            double yMin = onScreen.Y - size / 2 * 1.5;
            var pt0 = new Point3D(xMin, onScreen.Y);
            var pt1 = new Point3D(xMax, onScreen.Y);
            var pt2 = new Point3D(onScreen.X, yMax);
            var pt3 = new Point3D(onScreen.X, yMin);

            // Drawn in whatever color is current. Only the square below sets its own color.
            renderContext.DrawLines(new Point3D[] { pt0, pt1, pt2, pt3 });

            // DrawQuad sets its own width, XOR, depth state and color. Those settings, apart from
            // the width, remain in effect after this method returns.
            OverlayUtil.DrawQuad(renderContext, size, onScreen, Color.LimeGreen);
        }


        /// <summary>
        /// Draws a diagonal X centred on the point: p3 to p1 and p0 to p2, taken in pairs by
        /// DrawLines. It optionally sets the color first.
        /// </summary>
        public static void DrawCross(RenderContextBase renderContext, int size, Point2D onScreen, Color? color = null)
        {
            double xMax = onScreen.X + size / 2;
            double yMax = onScreen.Y + size / 2;
            double xMin = onScreen.X - size / 2;
            double yMin = onScreen.Y - size / 2;

            Point3D p0 = new Point3D(xMin, yMax);
            Point3D p1 = new Point3D(xMax, yMax);
            Point3D p2 = new Point3D(xMax, yMin);
            Point3D p3 = new Point3D(xMin, yMin);

            if (color.HasValue)
            {
                SetColor(renderContext, color.Value);
            }
            renderContext.DrawLines(new Point3D[] { p3, p1, p0, p2 });
        }

        /// <summary>
        /// Only curves that are also Entity instances are drawn; any other ICurve produces nothing.
        /// The tessellation at 0.001 is projected to screen unless screen says it is already in
        /// screen space.
        /// </summary>
        public static void DrawScreenCurve(Design viewport, ICurve curve, bool screen)
        {
            if (curve is Entity)
            {
                Point3D[] ret = curve.ComputeTessellation(0.001);
                viewport.RenderContext.DrawLineStrip(OverlayUtil.ScreenPoint(viewport, ret, screen));
            }
        }

        /// <summary>
        /// Draws one curve with optional temporary style. Each setting it changes is put back in
        /// finally, even if drawing throws. A null lineWeight leaves the current width alone. Point
        /// entities get a point size instead of a line width.
        /// </summary>
        public static void DrawCurve(Design viewport, ICurve curve, float? lineWeight = null, Color? color = null, bool screenCoords = false, bool xor = false, bool dpiAware = false)
        {
            float? olsw = null;
            float? oPtsz = null;
            Color? olcolor = null;

            shaderType oshade = shaderType.Default;

            try
            {
                // With no weight given, sz is 0 but is never applied, because the setters below
                // only run when lineWeight has a value.
                float sz = lineWeight.GetValueOrDefault();
                if (dpiAware)
                {
                    // Scales the width for display DPI. For example, weight 2 at a scale of 1.5
                    // gives 3.
                    sz *= Constants.DpiScale;
                }

                oshade = viewport.RenderContext.CurrentShader;

                if (lineWeight.HasValue)
                {
                    if (curve is devDept.Eyeshot.Entities.Point)
                    {
                        // The value returned by the setter is kept and passed back in finally.
                        // olsw and olcolor are used the same way.
                        oPtsz = viewport.RenderContext.SetPointSize(sz, true);
                    }
                    else
                    {
                        olsw = viewport.RenderContext.SetLineSize(sz, true);
                    }
                }


                if (color.HasValue)
                {
                    olcolor = viewport.RenderContext.CurrentWireColor;
                    viewport.RenderContext.SetColorWireframe(color.Value, false);
                }

                // The XOR setting is not part of the restore in finally, so it remains after the
                // call.
                viewport.RenderContext.EnableXOR(xor);

                if (curve is Line)
                {
                    viewport.RenderContext.DrawLine(OverlayUtil.ScreenPoint(viewport, curve.StartPoint, screenCoords), OverlayUtil.ScreenPoint(viewport, curve.EndPoint, screenCoords));
                }
                else if (curve is LinearPath)
                {
                    // Uses a line loop, so the last vertex is joined back to the first even for an
                    // open path.
                    viewport.RenderContext.DrawLineLoop(OverlayUtil.ScreenPoint(viewport, ((LinearPath)curve).Vertices, screenCoords));
                }
                else if (curve is devDept.Eyeshot.Entities.Point)
                {
                    viewport.RenderContext.DrawPoints(new Point3D[] { OverlayUtil.ScreenPoint(viewport, ((devDept.Eyeshot.Entities.Point)curve).Position, screenCoords) });
                }
                else if (curve is CompositeCurve)
                {
                    // Each exploded segment goes through DrawScreenCurve, so segments that are not
                    // entities are skipped.
                    foreach (Entity entity in ((CompositeCurve)curve).Explode())
                    {
                        DrawScreenCurve(viewport, (ICurve)entity, screenCoords);
                    }
                }
                else
                {
                    DrawScreenCurve(viewport, curve, screenCoords);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Restore errors are swallowed so they cannot replace an exception already
                // propagating from the drawing code.
                try
                {
                    if (oPtsz.HasValue)
                    {
                        viewport.RenderContext.SetPointSize(oPtsz.Value, true);
                    }

                    if (olsw.HasValue)
                    {
                        viewport.RenderContext.SetLineSize(olsw.Value, true);
                    }

                    if (olcolor.HasValue)
                    {
                        viewport.RenderContext.SetColorWireframe(olcolor.Value, false);
                    }

                    // The shader is restored unconditionally, even when none of the style options
                    // were used.
                    viewport.RenderContext.SetShader(oshade, null, false);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Samples the curve evenly like DrawArc. A curve that is straight within 0.01 is cut down
        /// to one subdivision, so it draws as a single segment from start to end.
        /// </summary>
        public static void DrawCurve(Design viewport, ICurve curve, int subdivisions)
        {
            if (curve.IsLinear(0.01, out var line))
            {
                subdivisions = 1;
            }

            Point3D[] pts = new Point3D[subdivisions + 1];

            for (int i = 0; i <= subdivisions; i++)
            {
                pts[i] = viewport.WorldToScreen(curve.PointAt(curve.Domain.ParameterAt((((double)i) / (double)subdivisions))));
            }

            viewport.RenderContext.DrawLineStrip(pts);
        }

        /// <summary>
        /// Same sampling as above, but the color is baked into every vertex. The previous wireframe
        /// color is restored afterwards.
        /// </summary>
        public static void DrawCurve(Design viewport, ICurve curve, int subdivisions, Color color)
        {
            if (curve.IsLinear(0.01, out var line))
            {
                subdivisions = 1;
            }

            Point3D[] pts = new Point3D[subdivisions + 1];

            for (int i = 0; i <= subdivisions; i++)
            {
                pts[i] = viewport.WorldToScreen(curve.PointAt(curve.Domain.ParameterAt((((double)i) / (double)subdivisions))));
            }

            // Seven floats per vertex: X, Y, Z, then R, G, B and A scaled from 0..255 into 0..1.
            // For example, R 255 gives 1.0 and R 128 gives about 0.502.
            float[] plot = new float[pts.Length * 7];


            for (int i = 0, a = 0; i < pts.Length; i++, a += 7)
            {
                plot[a] = (float)pts[i].X;
                plot[a + 1] = (float)pts[i].Y;
                plot[a + 2] = (float)pts[i].Z;
                plot[a + 3] = color.R / 255f;
                plot[a + 4] = color.G / 255f;
                plot[a + 5] = color.B / 255f;
                plot[a + 6] = color.A / 255f;
            }


            var clr = viewport.RenderContext.CurrentWireColor;
            viewport.RenderContext.SetColorWireframe(color, true);




            // Offset 0 and a count of pts.Length vertices, matching the stride-7 buffer built
            // above.
            viewport.RenderContext.DrawLineStripRGBA(plot, 0, pts.Length);
            viewport.RenderContext.SetColorWireframe(clr, true);
        }

        /// <summary>
        /// Highlights a curve in world space. A null curve draws nothing. A Line uses its two
        /// endpoints directly, and any other curve is tessellated at 0.001. The points are then
        /// projected, flattened and drawn by the Point3D DrawLines.
        /// </summary>
        public static void DrawHighlight(this Design viewport, ICurve curve, int subdivisions, System.Drawing.Color color, int lineThickness = 2, bool xor = false)
        {
            if (curve == null)
            {
                return;
            }

            Point3D[] pts;

            // Specialized handling for Lines
            if (curve is Line)
            {
                pts = new Point3D[] { curve.StartPoint, curve.EndPoint };
            }
            else
            {
                pts = curve.ComputeTessellation(0.001);
            }

            OverlayUtil.DrawLines(viewport, pts, color, lineThickness, xor);

        }

        /// <summary>
        /// Like DrawHighlight above, but the curve's points are mapped through transform first. Any
        /// exception is swallowed, so a curve that fails is skipped silently.
        /// </summary>
        public static void DrawHighlight(this Design viewport, Transformation transform, ICurve curve, int subdivisions, System.Drawing.Color color, int lineThickness = 2, bool xor = false)
        {

            try
            {
                Point3D[] pts;

                // Specialized handling for Lines
                if (curve is Line)
                {
                    // The endpoints are cloned because TransformBy below works in place and would
                    // otherwise move the Line itself.
                    pts = new Point3D[] { ((Point3D)curve.StartPoint.Clone()), ((Point3D)curve.EndPoint.Clone()) };
                }
                else
                {
                    pts = curve.ComputeTessellation(0.001);
                }

                for (int i = 0; i < pts.Length; i++)
                {
                    pts[i].TransformBy(transform);
                }

                OverlayUtil.DrawLines(viewport, pts, color, lineThickness, xor, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws lines inside a viewport, converting 3D world coordinates to 2D screen coordinates.
        /// </summary>
        /// <param name="viewport">The viewport where the lines will be drawn.</param>
        /// <param name="pts">The array of Point4D representing world coordinates.</param>
        /// <param name="color">The color of the lines.</param>
        /// <param name="lineThickness">The thickness of the lines.</param>
        /// <param name="xor">Whether to use XOR when drawing lines (for animations).</param>
        /// <param name="dpiAware">Whether to adjust thickness based on DPI scaling.</param>
        public static void DrawLines(Design viewport, Point4D[] pts, System.Drawing.Color color, float lineThickness = 2, bool xor = false, bool dpiAware = false)
        {
            // Defaults to 1, so thickness is used as given unless dpiAware is set.
            double dpiScale = 1.0f;
            if (dpiAware)
            {
                dpiScale = Constants.DpiScale;
            }

            // Convert points to screen points
            Point3D[] screenPts = viewport.WorldToScreen(pts);

            // Get the render context of the viewport
            var rc = viewport.RenderContext;

            // Set line size considering DPI
            rc.SetLineSize((float)(lineThickness * dpiScale), true);

            // Enable thick lines
            rc.EnableThickLines();

            // Enable XOR if specified (for animations)
            rc.EnableXOR(xor);

            // Set state to no depth test to always draw on top
            rc.SetState(depthStencilStateType.NoDepthTest, false);

            // Flattens every projected point to Z = 0 so the strip sits at one screen depth,
            // matching the disabled depth test.
            foreach (Point3D p in screenPts)
            {
                p.Z = 0.0f;
            }


            rc.SetColorWireframe(color, false);
            // Draw the lines
            rc.DrawLineStrip(screenPts);
        }

        /// <summary>
        /// Point3D form of the method above. The difference is that it flattens Z before setting
        /// state and passes an extra flag to SetLineSize. None of the state it sets is restored.
        /// </summary>
        public static void DrawLines(Design viewport, Point3D[] pts, System.Drawing.Color color, float lineThickness = 2, bool xor = false, bool dpiAware = false)
        {
            double dpiScale = 1.0f;

            if (dpiAware)
            {
                dpiScale = Constants.DpiScale;
            }


            // WorldToScreen returns new points, so the Z flattening below does not change the
            // caller's world points.
            Point3D[] pt = viewport.WorldToScreen(pts);

            foreach (Point3D p in pt)
            {
                p.Z = 0.0;
            }



            var rc = viewport.RenderContext;


            rc.SetLineSize((float)(lineThickness * dpiScale), true, true);
            rc.EnableThickLines();

            rc.EnableXOR(xor);


            rc.SetState(depthStencilStateType.NoDepthTest, false);

            rc.SetColorWireframe(color, false);
            rc.DrawLineStrip(pt);
        }

        /// <summary>
        /// Fills a 100 by 100 square on the world XY plane, spanning X 0..100 and Y -100..0. It is
        /// drawn as two triangles that share the (100,-100) and origin corners, each projected to
        /// screen before DrawTriangles. The fill uses the context's current color.
        /// </summary>
        public static void DrawPlane(Design viewport, Color color)
        {
            Point3D[] p =
            {
            new Point3D(0, 0, 0),
            new Point3D(100, 0, 0),
            new Point3D(100, -100, 0),
            new Point3D(100, -100, 0),
            new Point3D(0,-100,0),
            new Point3D(0,0,0),
            };

            for (int i = 0; i < p.Length; i++)
            {
                p[i] = viewport.WorldToScreen(p[i]);
            }
            viewport.RenderContext.DrawTriangles(p, new Vector3D(0, 0, 1));
        }

        /// <summary>
        /// Shortcut for a black square outline with weight 2.
        /// </summary>
        public static void DrawQuad(RenderContextBase renderContext, int size, Point2D onScreen, bool xor = false)
        {
            DrawQuad(renderContext, size, onScreen, Color.Black, 2, xor);
        }

        /// <summary>
        /// Square outline of side 2 * (size / 2), using integer division. p3 is repeated at the end
        /// of the strip to close it. Only the line width is restored; XOR, depth state and color
        /// stay as set.
        /// </summary>
        public static void DrawQuad(RenderContextBase renderContext, int size, Point2D onScreen, Color color, float lineWeight = 2f, bool xor = false)
        {
            double xMax = onScreen.X + size / 2;
            double yMax = onScreen.Y + size / 2;
            double xMin = onScreen.X - size / 2;
            double yMin = onScreen.Y - size / 2;

            Point3D p0 = new Point3D(xMin, yMax);
            Point3D p1 = new Point3D(xMax, yMax);
            Point3D p2 = new Point3D(xMax, yMin);
            Point3D p3 = new Point3D(xMin, yMin);

            var x = renderContext.CurrentLineWidth;
            renderContext.SetLineSize(lineWeight, true);

            renderContext.EnableXOR(xor);
            renderContext.SetState(depthStencilStateType.NoDepthTest, false);
            renderContext.SetColorWireframe(color, false);
            renderContext.DrawLineStrip(new Point3D[] { p3, p2, p1, p0, p3 });

            renderContext.SetLineSize(x, true);
        }

        /// <summary>
        /// Outlines a System.Drawing rectangle after mirroring its Y values against the viewport
        /// height. For example, height 600, Y 100 and height 50 give screen Y 500 and 450. The
        /// corners are walked as a closed five-point strip.
        /// </summary>
        public static void DrawRectangle(Design viewport, System.Drawing.Rectangle rect, Color color, int lineThickness = 2, bool xor = false)
        {
            Point3D pStart = new Point3D(rect.X, rect.Y);
            Point3D pEnd = new Point3D(rect.X + rect.Width, rect.Y + rect.Height);
            // The flip is done on the two corners first, so the remaining corners built from them
            // are already mirrored.
            pStart.Y = viewport.Height - pStart.Y;
            pEnd.Y = viewport.Height - pEnd.Y;

            Point3D[] lpPixels = new Point3D[] { pStart, new Point3D(pStart.X, pEnd.Y), pEnd, new Point3D(pEnd.X, pStart.Y), pStart };
            var rc = viewport.RenderContext;

            OverlayUtil.SetLineThickness(rc, lineThickness);
            rc.EnableXOR(xor);
            OverlayUtil.SetColor(rc, color);


            foreach (Point3D p in lpPixels)
            {
                p.Z = 0.0;
            }
            rc.DrawLineStrip(lpPixels);
        }

        /// <summary>
        /// Diamond with its corners at the four compass points. size / 1.5 is floating-point
        /// division, so size 9 puts the tips 6 away from the centre.
        /// </summary>
        public static void DrawRhombus(RenderContextBase renderContext, int size, Point2D onScreen, bool xor = false)
        {

            double xMax = onScreen.X + size / 1.5;
            double yMax = onScreen.Y + size / 1.5;
            double xMin = onScreen.X - size / 1.5;
            double yMin = onScreen.Y - size / 1.5;


            Point3D ptTop = new Point3D(onScreen.X, yMax);
            Point3D ptBot = new Point3D(onScreen.X, yMin);
            Point3D ptRight = new Point3D(xMax, onScreen.Y);
            Point3D ptLeft = new Point3D(xMin, onScreen.Y);


            renderContext.EnableXOR(xor);
            renderContext.DrawLineLoop(new Point3D[] { ptBot, ptRight, ptTop, ptLeft });
        }

        public static void DrawSketchPoint(RenderContextBase renderContext, int size, Point2D onScreen, int lineThickness = 2, bool xor = false)
        {

            // The arms are half the given size on each side and are centred on the onScreen
            // position.
            size /= 2;
            // Thick green lines. These settings, like XOR, are not reset afterwards.
            OverlayUtil.SetLineThickness(renderContext, lineThickness);
            OverlayUtil.SetColor(renderContext, Color.Green);
            renderContext.EnableXOR(xor);

            renderContext.DrawLine(new Point3D(onScreen.X, onScreen.Y + size), new Point3D(onScreen.X, onScreen.Y - size));
            renderContext.DrawLine(new Point3D(onScreen.X + size, onScreen.Y), new Point3D(onScreen.X - size, onScreen.Y));
        }

        /// <summary>
        /// AliceBlue square outline of side 2 * (size / 2), drawn as a closed five-point strip
        /// flattened to Z = 0.
        /// </summary>
        public static void DrawSnapPoint(RenderContextBase renderContext, int size, Point2D onScreen, int lineThickness = 2, bool xor = false)
        {
            double xMax = onScreen.X + size / 2;
            double yMax = onScreen.Y + size / 2;
            double xMin = onScreen.X - size / 2;
            double yMin = onScreen.Y - size / 2;

            Point3D[] lpPixels = new Point3D[] { new Point3D(xMax, yMax), new Point3D(xMax, yMin), new Point3D(xMin, yMin), new Point3D(xMin, yMax), new Point3D(xMax, yMax) };
            OverlayUtil.SetLineThickness(renderContext, lineThickness);
            OverlayUtil.SetColor(renderContext, Color.AliceBlue);
            foreach (Point3D p in lpPixels)
            {
                p.Z = 0.0;
            }
            renderContext.EnableXOR(xor);
            renderContext.DrawLineStrip(lpPixels);
        }

        /// <summary>
        /// Approximates a circle with 36 points taken every 10 degrees. The loop closes the shape
        /// back to the 0-degree point. size / 2 is integer division, so size 9 gives radius 4.
        /// </summary>
        public static void DrawSnapCircle(RenderContextBase renderContext, int size, Point2D onScreen)
        {
            double radius = size / 2, y = 0;
            List<Point3D> linePixels = new List<Point3D>();

            for (int i = 0; i < 360; i += 10)
            {

                double angle = Utility.DegToRad(i);
                double x = onScreen.X + (radius * Math.Cos(angle));
                y = onScreen.Y + (radius * Math.Sin(angle));
                Point3D p = new Point3D(x, y);
                linePixels.Add(p);
            }

            renderContext.DrawLineLoop(linePixels.ToArray());
        }

        /// <summary>
        /// Outline of a triangle with its apex at the larger Y and its base at the smaller Y,
        /// inside a square of side 2 * (size / 2).
        /// </summary>
        public static void DrawTriangle(RenderContextBase RenderContext, int size, Point2D onScreen)
        {
            double xMax = onScreen.X + size / 2;
            double yMax = onScreen.Y + size / 2;
            double xMin = onScreen.X - size / 2;
            double yMin = onScreen.Y - size / 2;

            Point3D P1 = new Point3D(onScreen.X, yMax);
            Point3D P2 = new Point3D(xMax, yMin);
            Point3D P3 = new Point3D(xMin, yMin);
            RenderContext.DrawLineLoop(new Point3D[] { P3, P2, P1 });
        }


        /// <summary>
        /// Sets only the wireframe color, which the line, strip and loop draws in this class use.
        /// </summary>
        public static void SetColor(RenderContextBase RenderContext, Color color)
        {
            RenderContext.SetColorWireframe(color, false);
        }


        /// <summary>
        /// Enables thick lines along with the width. Without that, the width set here may not show
        /// in the drawn lines.
        /// </summary>
        public static void SetLineThickness(RenderContextBase RenderContext, int lineThickness)
        {
            RenderContext.SetLineSize((float)lineThickness, true);
            RenderContext.EnableThickLines();
        }


        /// <summary>
        /// Pairs consecutive entries into IndexLine objects; the 24 box indices give 12 lines. The
        /// input must have even length, or the last i + 1 read is out of range.
        /// </summary>
        private static List<IndexLine> ConvertIndicesToIndexLines(int[] indices)
        {
            List<IndexLine> indexLines = new();

            for (int i = 0; i < indices.Length; i += 2)
            {
             // Create a line from consecutive indices
             indexLines.Add(new IndexLine(indices[i], indices[i + 1]));
            }

            return indexLines;
        }
    }


}

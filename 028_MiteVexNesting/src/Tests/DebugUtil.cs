/*
 * Draws debugging geometry into an Eyeshot Design viewport and remembers each entity it added, so
 * ClearEntities removes exactly those and leaves the rest of the scene alone. Polygons, touch
 * vectors and arrows become Line and LinearPath entities, styled by SetAttributes and registered
 * through AddEntity. While no viewport is set, nothing is drawn.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MiteVex.Nesting.Geometry;
namespace MiteVex.Nesting.Tests
{
    public class DebugUtil
    {
        #region IVS
        private Design m_Viewport;
        /// <summary>
        /// Entities this helper owns in the viewport; only these are removed on clear.
        /// </summary>
        private List<Entity> m_PreviewEntities = new List<Entity>();
        public DebugUtil(Design viewport)
        {
            Viewport = viewport;
        }
        public Design Viewport
        {
            get => m_Viewport;
            // Clearing runs before the field changes, so preview entities are removed from the old
            // viewport they were added to. Assigning the same viewport keeps them.
            set
            {
                if (value != m_Viewport)
                    ClearEntities();
                m_Viewport = value;
            }
        }
        public void ClearEntities()
        {
            foreach (var ent in m_PreviewEntities)
            {
                Viewport.Entities.Remove(ent);
            }
            m_PreviewEntities.Clear();
        }
        public void AddPolygon(Polygon2D poly, bool drawArrows = true, Point2D pos = null, Color? color = null, float? lineWeight = null)
        {
            if (Viewport == null) return;
            Vector2D transform;
            // With pos given, the polygon is shifted so its first vertex lands on pos: a first
            // vertex at (2,3) and pos (10,10) move every point by (8,7).
            if (pos == null)
                transform = new Vector2D();
            else
                transform = new Vector2D(poly.Points[0], pos);

            List<Point2D> Points = new List<Point2D>();
            foreach (var p in poly.Points)
                Points.Add(p + transform);
            // The outline is closed by repeating the first point, unless the last point already
            // lies within 0.001 of it.
            if (Points[0].DistanceTo(Points[Points.Count - 1]) > .001)
                Points.Add(Points[0]);
            if (drawArrows)
            {
                for (int i = 1; i < Points.Count; ++i)
                    AddArrow(Points[i - 1], Points[i], color, lineWeight);
            }
            else AddLinearPath(Points, color, lineWeight);

        }
        public void AddTouchVector(PolyTouchVector ptv, Point2D pos, bool showArrow)
        {
            if (Viewport == null) return;
            if (showArrow)
                AddArrow(pos, pos + ptv.Translation, ptv.OnA ? Color.Blue : Color.Yellow, 2);
            else
            {
                Line ent = new Line(new Segment2D(pos, pos + ptv.Translation));

                SetAttributes(ent, ptv.OnA ? Color.Blue : Color.Yellow, 2);
                AddEntity(ent);
            }
        }
        /// <summary>
        /// Unlike the other overload, this draws along Dir scaled by length rather than along
        /// Translation.
        /// </summary>
        public void AddTouchVector(PolyTouchVector ptv, Point2D pos, double length, bool showArrow)
        {
            if (Viewport == null) return;
            if (showArrow)
                AddArrow(pos, pos + ptv.Dir * length, Color.Magenta, 3);
            else
            {
                Line ent = new Line(new Segment2D(pos, pos + ptv.Dir * length));

                SetAttributes(ent, Color.Magenta, 3);
                AddEntity(ent);
            }
        }
        public void AddArrow(Point2D start, Point2D end, Color? color = null, float? lineWeight = null)
        {
            Point3D p0 = new Point3D(start.X, start.Y);
            Point3D p1 = new Point3D(end.X, end.Y);
            Entity line = new Line(p0, p1);
            SetAttributes(line, color, lineWeight);
            // The shaft is added without a redraw; the head's AddEntity call invalidates once for
            // the whole arrow.
            AddEntity(line, false);
            // The head's sides reach a tenth of the shaft back and the same distance sideways. An
            // arrow from (0,0) to (10,0) gets a head through (9,1), (10,0) and (9,-1).
            Vector3D arrowEnd = new Vector3D(p0, p1) * 0.1;
            Vector3D perp = new Vector3D(-arrowEnd.Y, arrowEnd.X, 0);
            Entity arrowHead = new LinearPath(new Point3D[] { p1 - arrowEnd + perp, p1, p1 - arrowEnd - perp });
            SetAttributes(arrowHead, color, lineWeight);
            AddEntity(arrowHead);
        }
        public void AddLinearPath(List<Point2D> points, Color? color = null, float? lineWeight = null)
        {
            Entity path = new LinearPath(points.Select(v => new Point3D(v.X, v.Y)).ToArray());
            SetAttributes(path, color, lineWeight);
            AddEntity(path);
        }
        private void AddEntity(Entity ent, bool invalidate = true)
        {
            if (Viewport == null) return;
            if (m_PreviewEntities.Contains(ent))
                return;
            Viewport.Entities.Add(ent);
            if (invalidate)
                Viewport.Invalidate();
            m_PreviewEntities.Add(ent);
        }
        /// <summary>
        /// Only values that are given override the entity's settings; byEntity makes the viewport
        /// use the entity's own colour and weight.
        /// </summary>
        private void SetAttributes(Entity ent, Color? color, float? lineWeight)
        {
            if (color != null && color.HasValue)
            {
                ent.Color = color.Value;
                ent.ColorMethod = colorMethodType.byEntity;
            }
            if (lineWeight != null && lineWeight.HasValue)
            {
                ent.LineWeight = lineWeight.Value;
                ent.LineWeightMethod = colorMethodType.byEntity;
            }
        }
        #endregion
    }
}

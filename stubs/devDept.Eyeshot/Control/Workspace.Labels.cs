// Stand-in for devDept Eyeshot's Workspace, its labels: those of the active viewport, found under a screen point or in a screen box
// by where each stands on screen, taken through the picking rays (Workspace.Picking.cs) at its depth.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public partial class Workspace
    {
        /// <summary>The labels shown: the active viewport's.</summary>
        public Labels.LabelList Labels => ActiveViewport.Labels;

        /// <summary>The index in Labels of the first label under the cursor, -1 for none.</summary>
        public int GetLabelUnderMouseCursor(System.Drawing.Point p, bool selectableOnly = true)
        {
            var all = GetAllLabelsUnderMouseCursor(p, selectableOnly);
            return all.Length > 0 ? all[0] : -1;
        }

        /// <summary>The indices in Labels of the labels under the cursor.</summary>
        public int[] GetAllLabelsUnderMouseCursor(System.Drawing.Point p, bool selectableOnly = true) => LabelsIn(new Rectangle(p.X, p.Y, 1, 1), selectableOnly);

        /// <summary>The indices in Labels of the shown labels in the screen box.</summary>
        public int[] GetAllVisibleLabels(Rectangle rect, bool selectableOnly = true) => LabelsIn(rect, selectableOnly);

        private int[] LabelsIn(Rectangle rect, bool selectableOnly)
        {
            var hits = new List<int>();
            for (int i = 0; i < Labels.Count; i++)
            {
                var label = Labels[i];
                if (!label.Visible || (selectableOnly && !label.Selectable) || label.Area.IsEmpty || label.Position == null) continue;
                var at = ScreenPlace(label.Position, rect.Location);
                if (at == null) continue;
                var area = label.Area;
                area.Offset(at.Value);
                if (area.IntersectsWith(rect)) hits.Add(i);
            }
            return hits.ToArray();
        }

        /// <summary>
        /// Where a world point stands on screen (pixels, as the mouse's): from the picking rays through the screen point p and the
        /// pixels right of and below it, at the depth along them nearest the point; null where the view gives no rays.
        /// </summary>
        private PointF? ScreenPlace(Point3D world, System.Drawing.Point p)
        {
            var r0 = PickingRay(p);
            var rx = PickingRay(new System.Drawing.Point(p.X + 1, p.Y));
            var ry = PickingRay(new System.Drawing.Point(p.X, p.Y + 1));
            if (r0 == null || rx == null || ry == null) return null;
            Vector3D along = r0.P1 - r0.P0;
            double t = Vector3D.Dot(world - r0.P0, along) / Vector3D.Dot(along, along);
            Point3D c0 = r0.P0 + along * t;
            Vector3D u = rx.P0 + (rx.P1 - rx.P0) * t - c0, v = ry.P0 + (ry.P1 - ry.P0) * t - c0, w = world - c0;
            double uu = Vector3D.Dot(u, u), uv = Vector3D.Dot(u, v), vv = Vector3D.Dot(v, v), wu = Vector3D.Dot(w, u), wv = Vector3D.Dot(w, v);
            double det = uu * vv - uv * uv;
            if (Math.Abs(det) < 1e-30) return null;
            return new PointF((float)(p.X + (wu * vv - wv * uv) / det), (float)(p.Y + (wv * uu - wu * uv) / det));
        }
    }
}

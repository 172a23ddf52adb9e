// Stand-in for devDept Eyeshot's UtilityEx, its dimension previews: the dimension a pick at the cursor would make, drawn in the
// workspace (on the stand-in's plain render context) and returned. The cursor is taken onto the sketch plane; where the workspace
// cannot do that, the dimension is placed at its definition points.
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public static class UtilityEx
    {
        /// <summary>
        /// The linear dimension between two points: horizontal (along the plane's X) when the cursor lies beside the points' span in Y,
        /// vertical when beside their span in X, otherwise aligned with the two points.
        /// </summary>
        public static LinearDim DrawLinearDimPreview(Workspace wsp, Plane plane, Point3D first, Point3D second, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams drawParams)
        {
            Point3D place = Cursor(wsp, plane, mouseLocation, Point3D.MidPoint(first, second));
            Point2D a = plane.Project(first), b = plane.Project(second), m = plane.Project(place);
            Vector3D axisX;
            bool betweenX = m.X > Math.Min(a.X, b.X) && m.X < Math.Max(a.X, b.X);
            bool betweenY = m.Y > Math.Min(a.Y, b.Y) && m.Y < Math.Max(a.Y, b.Y);
            if (betweenX && !betweenY) axisX = plane.AxisX;
            else if (betweenY && !betweenX) axisX = plane.AxisY;
            else
            {
                axisX = second - first;
                if (axisX.Length < 1e-12) axisX = plane.AxisX;
                axisX.Normalize();
            }
            var dimPlane = new Plane(first, axisX, Vector3D.Cross(plane.AxisZ, axisX));
            var dim = new LinearDim(dimPlane, first, second, place, drawParams.TextHeight);
            // Extension lines from the points to the dimension line through the place point, and the dimension line.
            double offset = dimPlane.Project(place).Y;
            Point3D e1 = first + dimPlane.AxisY * (offset - dimPlane.Project(first).Y);
            Point3D e2 = second + dimPlane.AxisY * (offset - dimPlane.Project(second).Y);
            Draw(wsp, drawParams, first, e1, second, e2, e1, e2);
            return dim;
        }

        public static LinearDim DrawLinearDimPreview(Workspace wsp, Plane plane, Line line, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams drawParams)
            => DrawLinearDimPreview(wsp, plane, line.StartPoint, line.EndPoint, mouseLocation, drawParams);

        public static RadialDim DrawRadialDimPreview(Workspace wsp, Plane plane, Circle circle, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams drawParams)
        {
            Point3D place = Cursor(wsp, plane, mouseLocation, circle.StartPoint);
            Draw(wsp, drawParams, circle.Center, place);
            return new RadialDim(circle, place, drawParams.TextHeight);
        }

        public static DiametricDim DrawDiametricDimPreview(Workspace wsp, Plane plane, Circle circle, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams drawParams)
        {
            Point3D place = Cursor(wsp, plane, mouseLocation, circle.StartPoint);
            var dir = place - circle.Center;
            if (dir.Length < 1e-12) dir = circle.Plane.AxisX;
            dir.Normalize();
            Draw(wsp, drawParams, circle.Center - dir * circle.Radius, place);
            return new DiametricDim(circle, place, drawParams.TextHeight);
        }

        /// <summary>The sweep of an arc, measured about its centre.</summary>
        public static AngularDim DrawAngularDimPreview(Workspace wsp, Arc arc, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams drawParams)
        {
            Point3D place = Cursor(wsp, arc.Plane, mouseLocation, arc.MidPoint);
            Draw(wsp, drawParams, arc.Center, arc.StartPoint, arc.Center, arc.EndPoint);
            return new AngularDim(arc.Plane, arc.StartPoint, arc.EndPoint, place, drawParams.TextHeight);
        }

        /// <summary>The angle between two lines, in the quadrant the cursor is in.</summary>
        public static AngularDim DrawAngularDimPreview(Workspace wsp, Plane plane, Line first, Line second, System.Drawing.Point mouseLocation, DimensionPreviewDrawParams drawParams)
        {
            Point3D place = Cursor(wsp, plane, mouseLocation, first.MidPoint);
            Draw(wsp, drawParams, first.StartPoint, first.EndPoint, second.StartPoint, second.EndPoint);
            return new AngularDim(plane, first, second, place, place, drawParams.TextHeight);
        }

        private static Point3D Cursor(Workspace wsp, Plane plane, System.Drawing.Point mouseLocation, Point3D fallback)
            => wsp != null && wsp.ScreenToPlane(mouseLocation, plane, out Point3D p) && p != null ? p : fallback;

        private static void Draw(Workspace wsp, DimensionPreviewDrawParams drawParams, params Point3D[] segments)
        {
            if (wsp == null) return;
            var rc = wsp.RenderContext;
            rc.SetColorWireframe(drawParams.Color);
            float old = rc.SetLineSize(drawParams.LineSize);
            var screen = new List<Point3D>();
            foreach (var p in segments) screen.Add(wsp.WorldToScreen(p));
            rc.DrawLines(screen);
            rc.SetLineSize(old);
        }
    }
}

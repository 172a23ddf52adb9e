/*
 * Builds CircularArc3D instances by reducing each case to the plane. A Frame3D is chosen, the
 * inputs are mapped to its local x/y coordinates and a CircularArc2D is built with
 * CircularArc2DConstruction. That arc is then wrapped together with the frame; null results from
 * the 2D construction are passed through.
 */
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects2D;
using MiteVex.MathLib.Geometry.Objects3D;
using MiteVex.MathLib.Geometry.Surfaces;
using System;
using System.Collections.Generic;

namespace MiteVex.MathLib.Geometry.Construction
{
    /// <summary>
    /// Provides construction methods for <see cref="CircularArc3D"/> instances.
    /// </summary>
    public static class CircularArc3DConstruction
    {
        /// <summary>
        /// Constructs a circular arc having the given points as start, mid, and end points.
        /// </summary>
        public static CircularArc3D ConstructCircularArcThroughThreePoints(Vector3D start, Vector3D pointOnArc, Vector3D end)
        {
            Vector3D vStartToArc = start.VectorTo(pointOnArc);
            Vector3D vStartToEnd = start.VectorTo(end);
            Vector3D cpr = vStartToArc.Cross(vStartToEnd);
            const double tol = 1e-9;
            // The cross product of the two chords is zero for collinear points. The threshold is
            // absolute on the squared length, so two perpendicular chords of length 0.001 (squared
            // length 1e-12) are also rejected.
            if (cpr.LengthSqu() < tol)
            {
                throw new ArgumentException("given points are colinear");
            }
            // With start as frame origin and the chord normal as axis, start maps to (0,0) and the
            // other points lie in the local x/y plane, so their Z is dropped.
            Frame3D frame = new Frame3D(start, cpr);
            Vector3D pt1 = frame.ToLocalPoint(pointOnArc);
            Vector3D pt2 = frame.ToLocalPoint(end);
            return (new CircularArc3D(CircularArc2DConstruction.ArcThroughThreePoints(new Vector2D(0d, 0d), new Vector2D(pt1.X, pt1.Y), new Vector2D(pt2.X, pt2.Y)), frame));
        }

        /// <summary>
        /// Constructs the shortest circular arc that is tangent to both given lines.
        /// </summary>
        public static CircularArc3D ConstructThroughTwoLines(Line<Vector3D> lineA, Line<Vector3D> lineB, double radius)
        {
            const double tol = 1e-5;
            Vector3D vecTo;
            Vector2D lA1, lA2, lB1, lB2;
            RotationDirection rotDir;
            // When no common plane is found, the branch below builds a plane from points chosen on
            // both lines.
            Plane3D plane = Plane3D.ConstructThroughLines(lineA, lineB, tol);
            if (plane == null)
            {
                // The circle centred at (−radius, 0) passes through the origin, so f is the
                // distance from the origin to its point at parameter angle.
                double angle = Constants.PI - lineA.Dir.AngleTo(lineB.Dir);
                Circle2D outerEdge = new Circle2D(new Vector2D(-radius, 0), radius);
                double f = outerEdge[angle].Length();
                // The largest parameter on lineB within distance f of lineA gives point g; the
                // smallest parameter on lineA within f of g gives point n.
                List<double> gL = IntersectionUtil.IntersectLineAndCapsule(lineB, lineA, f);
                if (gL.Count == 0)
                {
                    return null;
                }
                double grc1 = gL[0];
                for (int i = 1; i < gL.Count; i++)
                {
                    if (gL[i] > grc1)
                    {
                        grc1 = gL[i];
                    }
                }
                Vector3D g = lineB[grc1];
                List<double> kL = IntersectionUtil.IntersectLineAndSphere(lineA, g, f);
                if (kL.Count == 0)
                {
                    return null;
                }
                double nrc2 = kL[0];
                for (int i = 1; i < kL.Count; i++)
                {
                    if (kL[i] < nrc2)
                    {
                        nrc2 = kL[i];
                    }
                }
                Vector3D n = lineA[nrc2];
                plane = Plane3D.ConstructThroughPoints(lineA.Root, n, g);

                vecTo = plane.Frame.ToLocalPoint(n);
                lA1 = new Vector2D(vecTo.X, vecTo.Y);
                vecTo = plane.Frame.ToLocalPoint(g);
                lA2 = new Vector2D(vecTo.X, vecTo.Y);
                // mrc is lA1 turned a quarter turn counter-clockwise; the sign of its dot product
                // with lA2 sets the rotation direction from n to g.
                Vector2D mrc = new Vector2D(-lA1.Y, lA1.X);
                rotDir = RotationDirection.CounterClockwise;
                if (mrc.DotProduct(lA2) < 0)
                {
                    rotDir = RotationDirection.Clockwise;
                }
                List<CircularArc2D> arcs = CircularArc2DConstruction.ArcsThroughTwoPoints(lA1, lA2, radius, rotDir);
                // Arcs whose centre lies on the side of mrc that does not fit rotDir are removed;
                // the smallest signed sweep is then taken from those left.
                for (int i = arcs.Count - 1; i >= 0; i--)
                {
                    if (rotDir == RotationDirection.Clockwise && mrc.DotProduct(arcs[i].Center) > 0
                        || rotDir == RotationDirection.CounterClockwise && mrc.DotProduct(arcs[i].Center) < 0)
                    {
                        arcs.RemoveAt(i);
                    }
                }
                if (arcs.Count == 0)
                {
                    return null;
                }
                CircularArc2D drc = arcs[0];
                for (int i = 1; i < arcs.Count; i++)
                {
                    if (drc.SweepAngleRad > arcs[i].SweepAngleRad)
                    {
                        drc = arcs[i];
                    }
                }
                return new CircularArc3D(drc, plane.Frame);
            }
            // In the coplanar case, both lines are mapped into the plane's frame with Z dropped,
            // and their parameter ranges are kept.
            vecTo = plane.Frame.ToLocalPoint(lineA.Root);
            Vector2D root1 = new Vector2D(vecTo.X, vecTo.Y);
            vecTo = plane.Frame.ToLocalVector(lineA.Dir);
            Vector2D dir1 = new Vector2D(vecTo.X, vecTo.Y);
            vecTo = plane.Frame.ToLocalPoint(lineB.Root);
            Vector2D root2 = new Vector2D(vecTo.X, vecTo.Y);
            vecTo = plane.Frame.ToLocalVector(lineB.Dir);
            Vector2D dir2 = new Vector2D(vecTo.X, vecTo.Y);
            Line<Vector2D> l1 = new Line<Vector2D>(root1, dir1, lineA.MinParam, lineA.MaxParam);
            Line<Vector2D> l2 = new Line<Vector2D>(root2, dir2, lineB.MinParam, lineB.MaxParam);
            CircularArc2D arc = CircularArc2DConstruction.ShortestTangentialArc(l1, l2, radius);
            if (arc == null)
            {
                return null;
            }
            return new CircularArc3D(arc, plane.Frame);
        }
    }
}

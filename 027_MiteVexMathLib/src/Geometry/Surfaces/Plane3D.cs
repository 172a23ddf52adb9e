/*
 * Plane over 3D vectors that also carries a Frame3D, whose X and Y axes give in-plane 2D
 * coordinates. Static helpers build planes from two lines or from three points. They also find
 * planes that contain a line and touch a circular arc. Those tangent planes are found by splitting
 * the arc where a plane through the line and the arc centre cuts it, then minimizing an evaluator
 * with Nelder-Mead on each piece.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Objects3D;
using MiteVex.MathLib.Geometry.Intersection;
using MiteVex.MathLib.Numerics;
using MiteVex.MathLib.Geometry.Construction;

namespace MiteVex.MathLib.Geometry.Surfaces
{
    public class Plane3D : Plane<Vector3D>
    {
        #region Constructors

        public Plane3D(Vector3D normal, double d)
            : base(normal, d)
        {
            // The frame is built from the root and normal set by the base constructor.
            // ProjectPoints reads its X and Y axes.
            this.Frame = new Frame3D(this.Root, this.Normal);
        }

        public Plane3D(Vector3D normal, Vector3D pointOnPlane)
            : base(normal, pointOnPlane)
        {
            this.Frame = new Frame3D(this.Root, this.Normal);
        }

        public Plane3D(Frame3D frame)
            : this(frame.ToGlobalVector(new Vector3D(0.0, 0.0, 1.0)), frame.ToGlobalPoint(new Vector3D(0.0, 0.0, 0.0)))
        {
            this.Frame = frame;
        }

        #endregion

        public Frame3D Frame { get; private set; }

        public List<Vector2D> ProjectPoints(IEnumerable<Vector3D> points)
        {
            var ret = new List<Vector2D>();
            foreach (Vector3D p in points)
            {
                // Each point is measured from Root and dotted with the frame axes, and the
                // component along the normal is discarded. With unit axes, Root + 2·X + 3·Y +
                // 5·Normal gives (2, 3).
                Vector3D v = Root.VectorTo(p);
                ret.Add(new Vector2D(v.DotProduct(Frame.XAxis), v.DotProduct(Frame.YAxis)));
            }

            return ret;
        }

        /// <summary>
        /// Constructs a plane that goes through the given points.
        /// </summary>
        /// <param name="lineA"></param>
        /// <param name="lineB"></param>
        /// <param name="maxError">The maximum error allowed while fitting a plane through both Lines. The error is calculated as the distance 
        /// of a point (in the start/end points of the other line) to the constructed plane. The line that's closest to the root of 
        /// the constructed plane is used to calculate the error.</param>
        /// <returns>A valid plane passing through both lines within specified error margin, null otherwise.</returns>
        public static new Plane3D ConstructThroughLines(Line<Vector3D> lineA, Line<Vector3D> lineB, double maxError)
        {
            #region If both lines are parallel, construct the plane through the line with the points in it.

            // The lines count as parallel when |a·b| exceeds |a||b| minus 0.0001, meaning the
            // angle between them is near 0 or 180 degrees.
            if (Math.Abs(lineA.Dir.DotProduct(lineB.Dir)) > lineA.Dir.Length() * lineB.Dir.Length() - 0.0001)
            {
                // Coincident lines do not fix a single plane, so null is returned.
                if (lineA.DistanceTo(lineB.Root) < 0.00001)
                    return null;      //Both lines lie on the same plane.
                // Crossing the shared direction with the vector between the two roots gives a
                // normal perpendicular to both parallel lines.
                Vector3D normal = lineA.Dir.Cross(lineA.Root.VectorTo(lineB.Root));
                normal.Normalize();

                return new Plane3D(normal, lineA.Root);
            }
            #endregion

            #region Check if both lines are finite.  If both lines are finite, then fit the plane through the begin/end points of the longest-lied line.
            double lenA = lineA.Length;
            double lenB = lineB.Length;
            if (!double.IsInfinity(lenA) && !double.IsInfinity(lenB))
            {
                Vector3D[] pts = new Vector3D[3];
                Line<Vector3D> longestLine = lineA;
                Line<Vector3D> shortestLine = lineB;
                if (lenA < lenB)
                {
                    longestLine = lineB;
                    shortestLine = lineA;
                }

                pts[0] = longestLine.StartPoint;
                pts[1] = longestLine.EndPoint;
                pts[2] = new Vector3D();
                // The third point is the midpoint of the shorter line. If it is collinear with the
                // longer line's end points, the shorter line's start point is tried next.
                Vector3D.Lerp(shortestLine.StartPoint, shortestLine.EndPoint, 0.5, ref pts[2]);

                var ret = ConstructThroughPoints(pts[0], pts[1], pts[2]);
                if (ret == null)
                    ret = ConstructThroughPoints(pts[0], pts[1], shortestLine.StartPoint);
                if (ret == null)
                    return null;
                // The error is the larger absolute distance from the shorter line's end points to
                // the plane. With maxError 0.01 and distances 0.002 and -0.02, the error is 0.02,
                // so null is returned.
                double error = Math.Max(Math.Abs(ret.GetDistanceTo(shortestLine.StartPoint)), Math.Abs(ret.GetDistanceTo(shortestLine.EndPoint)));
                if (error > maxError)
                    return null;
                else
                    return ret;
            }
            #endregion

            #region Compensate if any line is infinite.

            // If either line is infinite, the normal is the cross product of both directions
            // through A's root. Only B's root is then checked against maxError.
            Vector3D pNormal = lineA.Dir.Cross(lineB.Dir);
            pNormal.Normalize();
            Plane3D p = new Plane3D(pNormal, lineA.Root);
            if (Math.Abs(p.GetDistanceTo(lineB.Root)) > maxError)
                return null;
            return p;

            #endregion
        }

        /// <summary>
        /// Constructs a plane that goes through the given points.
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <param name="pC"></param>
        /// <returns></returns>
        public static Plane3D ConstructThroughPoints(Vector3D pA, Vector3D pB, Vector3D pC)
        {
            Vector3D vAB = pA.VectorTo(pB);
            vAB.Normalize();
            Vector3D vAC = pA.VectorTo(pC);
            vAC.Normalize();

            // |cos| above 0.99999 means the angle between AB and AC is below about 0.26 degrees,
            // so the points are treated as collinear.
            if (Math.Abs(vAB.DotProduct(vAC)) > 0.99999)
                return null;

            // The normal follows the right-hand rule from AB to AC, so swapping pB and pC flips
            // it.
            Vector3D normal = vAB.Cross(vAC);
            normal.Normalize();

            return new Plane3D(normal, pA);
        }

        public static List<Plane3D> ConstructAllTangentialPlanes(CircularArc3D arc, Line<Vector3D> line, out List<double> arcParams)
        {
            arcParams = new List<double>();
            List<Plane3D> ret = new List<Plane3D>();

            Plane3D p;
            double paramInCurve;

            Vector3D vecArcCenterInGlobal = arc.Frame.ToGlobalPoint(new Vector3D(arc.ArcGeometry.Center.X, arc.ArcGeometry.Center.Y, 0.0));
            // The cutting plane contains the line and the arc centre, converted from the arc's
            // local 2D centre through its frame.
            CurvePlaneIntersection<Vector3D> cpi = new CurvePlaneIntersection<Vector3D>(arc, ConstructThroughPoints(line.Root, line.Root + line.Dir, vecArcCenterInGlobal), 0.0001);

            // Only the first intersection parameter is checked to lie strictly inside the arc,
            // with a 0.0001 margin. Otherwise the whole arc is searched once.
            if (cpi.ParamsOnCurve.Count > 0 && cpi.ParamsOnCurve[0] > arc.MinParam + 0.0001 && cpi.ParamsOnCurve[0] < arc.MaxParam - 0.0001)
            {
                //If the Arc lies on the same plane of the circle, cpi will return at least one intersection point (probably all the points) along the arc.  
                ICurve<Vector3D> transientArc;

                ICurve<Vector3D> remainingArc = (ICurve<Vector3D>)arc;
                for (int i = 0; i < cpi.ParamsOnCurve.Count; i++)
                {
                    // The arc is cut at each intersection, as in CurveSplit. Each piece gets its
                    // own search, so more than one tangent plane can be returned. arcParams stays
                    // index-aligned with the returned planes.
                    remainingArc.Split(cpi.ParamsOnCurve[i], out transientArc, out remainingArc);
                    if (transientArc != null)
                    {
                        p = ConstructSingleTangentialPlane((CircularArc3D)transientArc, line, out paramInCurve);
                        if (p != null)
                        {
                            ret.Add(p);
                            arcParams.Add(paramInCurve);
                        }
                    }
                    if (remainingArc == null)
                        break;
                }
                if (remainingArc != null)
                {
                    p = ConstructSingleTangentialPlane((CircularArc3D)remainingArc, line, out paramInCurve);
                    if (p != null)
                    {
                        ret.Add(p);
                        arcParams.Add(paramInCurve);
                    }
                }
            }
            else
            {
                //There's no intersection, or Arc does not lie on the same plane as the Circle.
                p = ConstructSingleTangentialPlane(arc, line, out paramInCurve);
                if (p != null)
                {
                    ret.Add(p);
                    arcParams.Add(paramInCurve);
                }
            }

            return ret;
        }

        public static Plane3D ConstructSingleTangentialPlane(CircularArc3D arc, Line<Vector3D> line, out double arcParam)
        {
            // arcParam stays PositiveInfinity whenever null is returned.
            arcParam = double.PositiveInfinity;

            // The evaluator's single variable is bounded to the arc's parameter range [MinParam,
            // MaxParam].
            EvaluationFunction func = new EvaluationFunction(new EvaluationDelegate(new ArcLinePlaneEvaluator(arc, line).Evaluate), new double[,] { { arc.MinParam, arc.MaxParam } });

            NelderMeadSimplex solver = new NelderMeadSimplex(func, 0.001);
            solver.Minimize(100);

            // A best objective value above 0.01 is taken to mean that no tangent plane exists on
            // this arc.
            if (solver.WinnerValue > 0.01)
                return null;
            Vector3D p = arc.EvaluateCurve(solver.WinnerParameters[0]);

            // Crossing the vector from the line start to the touch point with the line direction
            // gives a normal, so the plane contains both the line and that point.
            Vector3D ortho = line.StartPoint.VectorTo(p).Cross(line.Dir);
            ortho.Normalize();

            arcParam = solver.WinnerParameters[0];
            return new Plane3D(ortho, line.StartPoint) { Frame = new Frame3D(line.StartPoint, ortho) };
        }
    }
}

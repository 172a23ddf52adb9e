using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using g3;
using Point = System.Drawing.Point;


namespace MiteVex.LaserTools.Core.Geometry
{
    public static class ICurveExtensions
    {
        /// <summary>
        /// Finds the closest point on a curve to the ray formed by the casting the mouse location point along the view vector.
        /// </summary>
        /// <param name="curve">The curve to search for a closest point </param>
        /// <param name="viewport">Current viewport context</param>
        /// <param name="mouseLoc">System.Drawing point giving the framebuffer location we want to project</param>
        /// <param name="tClosest">Mapped out t parameter on the curve to returned closest point</param>
        public static Point3D ClosestPointTo(this ICurve curve, DocumentModel viewport, Point mouseLoc, out double tClosest)
        {
            //Generate a line through the mouse point into the screen
            LastProjectionInputCurve = curve;
            var vTrim = viewport.GetPickingRay(mouseLoc);
            LastProjectionRay = vTrim;
            Frame frame = new Frame(vTrim.StartPoint, vTrim.Direction);
            LastProjectionFrame = frame;
            //Curve gets converted to a linear path on the XY plane defined by variable frame.
            var curveProjectCopy = curve.ProjectToPlane(frame);
            ((Entity)curveProjectCopy).TransformBy(frame.GetTransform());
            LastProjectionCurve = curveProjectCopy;


            // Curve points are measured from the ray start, which is the projection of the whole
            // ray onto that plane.
            curveProjectCopy.ClosestPointTo(vTrim.StartPoint, out tClosest);
            var pWPClosest = curveProjectCopy.PointAt(tClosest);
            LastProjectionResultPoint = pWPClosest;


            // The projection is a polyline with its own parameter range, so t is carried back by
            // proportion; t 3 in a domain 0..10 gives 30% of the source domain. This is only exact
            // where the parameterization is uniform.
            double tNormalized = (tClosest - curveProjectCopy.Domain.t0) / (curveProjectCopy.Domain.t1 - curveProjectCopy.Domain.t0);
            tNormalized = curve.Domain.t0 + (curve.Domain.t1 - curve.Domain.t0) * tNormalized;
            tClosest = tNormalized;

            return curve.PointAt(tNormalized);


        }

        /// <summary>
        /// Drops each point onto the XY plane of the frame in local coordinates; curved types are
        /// first turned into polylines.
        /// </summary>
        public static ICurve ProjectToPlane(this ICurve curve, Frame planeFrame)
        {
            if (curve is Line)
            {
                var lineIn = curve as Line;
                var start = planeFrame.ToLocalPoint(lineIn.StartPoint);
                start.Z = 0;

                var end = planeFrame.ToLocalPoint(lineIn.EndPoint);
                end.Z = 0;

                return new Line(start, end);
            }
            else if (curve is LinearPath)
            {
                LinearPath path = curve as LinearPath;
                var vertices = Array.ConvertAll(path.Vertices, (v) => planeFrame.ToLocalPoint(v));
                Array.ForEach(vertices, (v) =>
                {
                    // Point3D is a class, so setting Z here changes the points already placed in
                    // the array.
                    v.Z = 0;
                });

                return new LinearPath(vertices);
            }
            else if (curve is Circle)
            {
                return (curve as Circle).ConvertToLinearPath(0).ProjectToPlane(planeFrame);
            }
            else if (curve is Ellipse)
            {
                return (curve as Ellipse).ConvertToLinearPath(0).ProjectToPlane(planeFrame);
            }
            else if (curve is Curve)
            {
                var topCurveIn = curve as Curve;
                // Regenerates at 0.01 first so the polyline conversion has a tessellation to
                // follow.
                topCurveIn.Regen(0.01);
                return (curve as Curve).ConvertToLinearPath(0).ProjectToPlane(planeFrame);
            }
            else if (curve is CompositeCurve)
            {
                var ccIn = curve as CompositeCurve;
                List<ICurve> projCurves = new List<ICurve>();
                foreach (var ic in ccIn.CurveList)
                {
                    projCurves.Add(ic.ProjectToPlane(planeFrame));
                }
                // Each sub-curve is projected on its own, keeping the order of the composite.
                return new CompositeCurve(projCurves);
            }
            else
            {
                return curve.ConvertToLinearPath(0.01).ProjectToPlane(planeFrame);
            }
        }

        /// <summary>
        /// Find the closest point on a curve to the given point
        /// </summary>
        /// <param name="curve">Curve to check</param>
        /// <param name="point">Point to check point on curve closest to</param>
        public static Point3D ClosestPointTo(this ICurve curve, Point3D point)
        {
            return curve.ClosestPointTo(point, out _, out _);
        }

        /// <summary>
        /// Find the closest point on a curve to the given point, plus the distance from the given point to it
        /// </summary>
        /// <param name="curve">Curve to check</param>
        /// <param name="point">Point to check point on curve closest to</param>
        /// <param name="tClosest">t parameter of closest point</param>
        /// <param name="distance">Distance from the given point to the closest point</param>
        public static Point3D ClosestPointTo(this ICurve curve, Point3D point, out double distance, out double tClosest)
        {
            curve.ClosestPointTo(point, out tClosest);
            var result = curve.PointAt(tClosest);
            distance = point.DistanceTo(result);
            return result;
        }

        /// <summary>
        /// Find the closest point on a curve to the given point. Return the point and the distance to it
        /// </summary>
        /// <param name="curve">Curve to check</param>
        /// <param name="point">Point to check points on curve for</param>
        public static (Point3D closestPoint, double maxDistance) ClosestPointToWithMaxDist(this ICurve curve, Point3D point)
        {
            return (curve.ClosestPointTo(point, out double distance, out _), distance);
        }


        /// <summary>
        /// Generates a world space tesselation of a curve, given a chord deviation tolerance
        /// </summary>
        /// <param name="c">Curve to evaluate</param>
        /// <param name="tolerance">Chord deviation tolerance</param>
        /// <returns>The tesselated point sequence</returns>
        public static Point3D[] ComputeTessellation(this ICurve c, double tolerance)
        {
            // Tessellates a clone so the caller's entity keeps its own vertices; a curve that is
            // not an Entity gives null.
            var clone = ((ICloneable)c).Clone() as Entity;
            if (clone == null) { return null; }
            clone.Regen(tolerance);
            // New points are built so the returned array shares no instances with the clone.
            return Array.ConvertAll(clone.Vertices, p => new Point3D(p.X, p.Y, p.Z));


        }


        /// <summary>
        /// Generates a world space tesselation of a sequence of curves, given a chord deviation tolerance
        /// </summary>
        /// <param name="curves">Curves to evaluate</param>
        /// <param name="tolerance">Chord deviation tolerance</param>
        /// <returns>The tesselated point sequence</returns>
        public static Point3D[] ComputeTessellation(this IEnumerable<ICurve> curves, double tolerance)
        {
            // Sub-curve point lists are simply appended, so a shared end point appears twice.
            return curves.SelectMany(curve => curve.ComputeTessellation(tolerance)).ToArray();
        }

        /// <summary>
        /// Generates a world space tesselation of a curve, given regeneration parameters
        /// </summary>
        /// <param name="c">Curve to evaluate</param>
        /// <param name="ctp">Regeneration parameters</param>
        /// <returns>The tesselated point sequence</returns>
        public static Point3D[] ComputeTessellation(this ICurve c, RegenParams ctp)
        {
            var clone = ((ICloneable)c).Clone() as Entity;
            if (clone == null) { return null; }
            clone.Regen(ctp);
            return Array.ConvertAll(clone.Vertices, p => new Point3D(p.X, p.Y, p.Z));


        }


        /// <summary>
        /// If this is an arc, returns true and the arc
        /// If this is a circle, returns true and the circle
        /// Else, returns true or false and a circle that fits, if the fit residual is less than tol
        /// </summary>
        public static bool IsCircular(this ICurve ic, double tol, out Circle circle)
        {

            // Circles and arcs are returned directly with no tolerance check.
            if (ic is Circle)
            {
                circle = (Circle)ic;
                return true;
            }
            if (ic is Arc arc)
            {
                circle = arc;
                return true;
            }

            // Other curves are tested through their NURBS form with the same three-point fit as
            // Curve.IsCircular.
            var c = (Entity)ic.GetNurbsForm();
            circle = null;
            double tol2 = tol * 0.5;//Keep decent granularity
            c.Regen(tol2);
            Point3D[] vertices = c.Vertices;

            if (vertices.Length > 3)
            {
                Point3D third = vertices[0];
                Point3D mid = vertices[vertices.Length / 3];
                Point3D quadraticApprox = vertices[(vertices.Length / 3) * 2];

                Vector3D quadraticVec = new Vector3D(third, quadraticApprox);
                Vector3D midVec = new Vector3D(third, mid);

                quadraticVec.Normalize();
                midVec.Normalize();

                // If the three points are collinear, arc at a distance too high from previous points would be detected
                if (Math.Abs(Vector3D.Dot(quadraticVec, midVec)) < 0.99)
                {
                    circle = new Circle(third, mid, quadraticApprox);
                    foreach (Point3D p in vertices)
                    {
                        if (p == third || p == mid || p == quadraticApprox)
                        {
                            continue;
                        }

                        if (Math.Abs(circle.Center.DistanceTo(p) - circle.Radius) > tol2)
                        {
                            circle = null;
                            return false;
                        }
                    }
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// Converts list of ICurves to DCurve3
        /// </summary>
        public static List<DCurve3> ToDCurve3(this IEnumerable<ICurve> curves, double deviation)
        {
            var bld = new List<DCurve3>();
            foreach (var curve in curves)
            {

                var tessPt3D = curve.ComputeTessellation(deviation).ToList();


                var infillPoints = tessPt3D.ConvertAll<Vector3d>(v => v.ToVector3d());



                // The points are passed in as a polyline and the closed flag is taken from the
                // source curve.
                bld.Add(new DCurve3(infillPoints, curve.IsClosed, false));
            }
            return bld;
        }

        /// <summary>
        /// Converts ICurve to DCurve3
        /// </summary>
        public static DCurve3 ToDCurve3(this ICurve curve, double deviation)
        {
            var tessPt3D = curve.ComputeTessellation(deviation).ToList();


            var infillPoints = tessPt3D.ConvertAll<Vector3d>(v => v.ToVector3d());



            return new DCurve3(infillPoints, curve.IsClosed, false);

        }

        /// <summary>
        /// Computes a tesselation of the merged curves, combining the chord deviation points with points spaced by maxLength.
        /// </summary>
        /// <param name="curves">Curves to merge and evaluate</param>
        /// <param name="deviation">Distance tolerance between tesselated segments and the underlying Curve</param>
        /// <returns>Points along the merged curve</returns>
        public static Point3D[] ComputeTessellation(this IEnumerable<ICurve> curves, double deviation, double maxAngleDeflect, double maxLength)
        {
            // The curves are merged into one NURBS curve so the parameter ordering in the merge
            // spans all of them.
            return CurveExtensions.ComputeTesselation(Curve.Merge(curves.ToList()), deviation, maxAngleDeflect, maxLength).ToArray();
        }

        /// <summary>
        /// Computes a tesselation of the curve, combining the chord deviation points with points spaced by maxLength.
        /// </summary>
        /// <param name="curve">Curve to evaluate</param>
        /// <param name="deviation">Distance tolerance between tesselated segments and the underlying Curve</param>
        /// <returns>Points along the curve</returns>
        public static Point3D[] ComputeTessellation(ICurve curve, double deviation, double maxAngleDeflect, double maxLength)
        {
            return CurveExtensions.ComputeTesselation(curve.GetNurbsForm(), deviation, maxAngleDeflect, maxLength).ToArray();
        }

        ///Variables defined explicitly for debugging purposes
        public static ICurve LastProjectionInputCurve;
        public static ICurve LastProjectionCurve;
        public static Line LastProjectionRay;
        public static Frame LastProjectionFrame;
        public static Point3D LastProjectionResultPoint;


    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Surfaces;

namespace MiteVex.MathLib.Geometry.Intersection
{
    /// <summary>
    /// Calculates the intersection between a generalized curve of T and a plane of T. Works in any dimension.
    /// </summary>
    public class CurvePlaneIntersection<T> where T : class, IVector
    {

        /// <summary>
        /// Gets the Plane that's being intersected with the curve
        /// </summary>
        public MiteVex.MathLib.Geometry.Surfaces.Plane<T> Plane { get; private set; }

        /// <summary>
        /// Gets the generalized curve that's being intersected
        /// </summary>
        public MiteVex.MathLib.Geometry.Objects.ICurve<T> Curve { get; private set; }

        /// <summary>
        /// Gets the tolerance below which a hit is to be considered a hit (in length units, not percentage of curve)
        /// </summary>
        public double Tolerance { get; private set; }
        
        /// <summary>
        /// Gets the points where the curve intersects the plane
        /// </summary>
        public List<T> IntersectionPoints { get; private set; }

        /// <summary>
        /// gets the params along the Curve where the curve intersects the plane
        /// </summary>
        public List<double> ParamsOnCurve { get; private set; }

        /// <summary>
        /// Gets the type of intersection result
        /// </summary>
        public IntersectionResultTypeEnum Result { get; private set; }

        /// <summary>
        /// Calcualtes the intersection between a generalized curve and a plane.
        /// </summary>
        /// <param name="curve">the curve to intersect the plane with</param>
        /// <param name="plane">the plane to intersect with the curve</param>
        /// <param name="tolerance">the tolerance below which a hit is to be considered a hit (in length units, not percentage of curve)</param>
        public CurvePlaneIntersection(ICurve<T> curve, MiteVex.MathLib.Geometry.Surfaces.Plane<T> plane, double tolerance)
        {
            // check that the inputs are valid
            if (curve == null || plane == null)
            {
                // The dimensions must match, because plane distances are taken for the curve's
                // bounding box corners.
                throw new ArgumentNullException();
            }
            if (curve.Dimension != plane.Root.Dimension)
            {
                throw new ArgumentException("dimension mismatch");
            }

            // set up the Plane to be used
            Plane = new MiteVex.MathLib.Geometry.Surfaces.Plane<T>(plane.Normal, plane.Distance);
            Plane.Normalize();

            // set parameters
            Curve = curve;
            Tolerance = tolerance;

            // initialize results
            ParamsOnCurve = new List<double>();
            IntersectionPoints = new List<T>();

            // calculate intersections. Call a special method if Curve is a Line
            if (IsLine(curve))
            {
                // Curves whose type is Line<T> or derives from it take the exact line route, where
                // Result comes from LinePlaneIntersection.
                CalculateLinePlaneIntersection();
            }
            else
            {
                CalculateIntersections();
            }

            // sort the results
            SortUtil.SortListByOtherList<double>(ParamsOnCurve, IntersectionPoints, true);
        }

        /// <summary>
        /// Calculates intersection between a Line and a plane. This method calls LinePlaneIntersection, but the return
        /// types are changed to represent that the Curve was a Line
        /// </summary>
        private void CalculateLinePlaneIntersection()
        {
            LinePlaneIntersection<T> intersection = new LinePlaneIntersection<T>((Curve as Line<T>), Plane, Tolerance);
            ParamsOnCurve.AddRange(intersection.ParamsOnLine);
            IntersectionPoints.AddRange(intersection.IntersectionPoints);
            Result = intersection.Result;
        }

        /// <summary>
        /// Determines whether the curve is a line (or can be treated as a line)
        /// </summary>
        private bool IsLine(ICurve<T> curve)
        {
            Type type = curve.GetType();
            if (type == typeof(Line<T>))
            {
                return true;
            }
            if (type.IsSubclassOf(typeof(Line<T>)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Calculates the intersection points and parameters. These get saved to IntersectionPoints and ParamsOnCurve
        /// </summary>
        private void CalculateIntersections()
        {
            Stack<ICurve<T>> stack = new Stack<ICurve<T>>();
            stack.Push(Curve);
            double halfTol = Tolerance * 0.5;
            while (stack.Count > 0)
            {
                // get a curve to test
                ICurve<T> curve = stack.Pop();
                AABB<T> bounds = curve.Bounds;

                // find the distances of the corners to the plane
                double minDist = double.PositiveInfinity;
                double maxDist = double.NegativeInfinity;
                // The signed distances of all box corners give the range of plane distances
                // covered by this piece. If the range lies fully on one side beyond Tolerance, the
                // piece cannot touch the plane.
                for (int k = 0; k < bounds.Corners.Length; k++)
                {
                    double distToPlane = Plane.GetDistanceTo(bounds.Corners[k]);
                    minDist = Math.Min(distToPlane, minDist);
                    maxDist = Math.Max(distToPlane, maxDist);
                }

                // don't test if the tolerance doesn't touch the bounds
                if (minDist > Tolerance || maxDist < -Tolerance)
                {
                    continue;
                }

                // If the box is thinner than 2 * Tolerance across the plane, the whole piece lies
                // within tolerance of the plane. Both of its ends are recorded as hits instead of
                // splitting further, so a piece lying in the plane gives pairs of end hits.
                if (maxDist - minDist < 2 * Tolerance)
                {
                    ParamsOnCurve.Add(curve.MinParam);
                    ParamsOnCurve.Add(curve.MaxParam);
                    IntersectionPoints.Add(curve.StartPoint);
                    IntersectionPoints.Add(curve.EndPoint);
                }
                else
                {
                    bool split = false;
                    // check if curve is linear enough, and split if it isn't
                    if (curve.IsLinear(Tolerance * 0.5))
                    {
                        split = true;
                    }

                    // split the curve
                    ICurve<T> split1;
                    ICurve<T> split2;
                    if (!split && curve.Split((curve.MinParam + curve.MaxParam) * 0.5, out split1, out split2))
                    {
                        if (split1 != null)
                        {
                            stack.Push(split1);
                        }
                        if (split2 != null)
                        {
                            stack.Push(split2);
                        }
                    }
                    else
                    {
                        // create a linear version of curve
                        MiteVex.MathLib.Geometry.Objects.Line<T> line = new LineSegment<T>(curve.StartPoint, curve.EndPoint);

                        // calculate the intersection with that linear version
                        LinePlaneIntersection<T> innerIntersection = new LinePlaneIntersection<T>(line, Plane, halfTol);

                        // save the result if it exists
                        if (innerIntersection.Result != IntersectionResultTypeEnum.NoResult)
                        {
                            // Every pass of the loop reads index j, so each param reported by the
                            // line intersection adds its own hit.
                            for (int j = 0; j < innerIntersection.ParamsOnLine.Count; j++)
                            {
                                // The line param is divided by MaxParam, which maps it to a 0..1
                                // fraction of the chord. That fraction is then mapped onto this
                                // piece's param interval as the starting guess.
                                double tth = innerIntersection.ParamsOnLine[j] / line.MaxParam;
                                tth = curve.MinParam * (1 - tth) + curve.MaxParam * tth;
                                double paramOnCurve;
                                T normalizedDir = line.Dir.Copy() as T;
                                normalizedDir.Normalize();
                                if (IntersectionUtil.GetCurveParam<T>(curve, normalizedDir, Tolerance * 0.1, tth, innerIntersection.IntersectionPoints[j], out paramOnCurve))
                                {
                                    ParamsOnCurve.Add(paramOnCurve);
                                    IntersectionPoints.Add(innerIntersection.IntersectionPoints[j]);
                                }
                            }
                        }
                    }
                }
            }

            // determine the result type
            if (ParamsOnCurve.Count == 0)
            {
                Result = IntersectionResultTypeEnum.NoResult;
            }
            else if (ParamsOnCurve.Count == 1)
            {
                Result = IntersectionResultTypeEnum.OneResult;
            }
            else
            {
                Result = IntersectionResultTypeEnum.MultipleResults;
            }
        }
    }
}

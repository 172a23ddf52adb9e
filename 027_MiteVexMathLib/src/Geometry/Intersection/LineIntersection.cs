/*
 * Intersects two parametrised lines of a generic vector type. It fills index-aligned lists of
 * parameters on each line and the matching points, and sets Result to none, one point, or an
 * overlapping stretch. The constructor runs the whole computation once and then passes the lists
 * to SortUtil keyed on ParamsOnA, so callers only read the properties afterwards. Non-parallel
 * lines use the closest-point solution clamped to each line's range. Parallel lines within
 * tolerance report the two ends of their overlap.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace MiteVex.MathLib.Geometry.Intersection
{
    //--------------------------------------------------------------------------
    public class LineIntersection<T> where T : class, IVector
    {
        //--------------------------------------------------------------------------
        public LineIntersection(MiteVex.MathLib.Geometry.Objects.Line<T> lineA, MiteVex.MathLib.Geometry.Objects.Line<T> lineB, double tolerance)
        {
            LineA = lineA;
            LineB = lineB;
            Tolerance = tolerance;
            ParamsOnA = new List<double>();
            ParamsOnB = new List<double>();
            IntersectionPoints = new List<T>();

            CalculateIntersections();

            SortUtil.SortListsByOtherList(ParamsOnA, new IList[] { ParamsOnB, IntersectionPoints }, true);
        }

        #region public properties
        //--------------------------------------------------------------------------
        public List<double> ParamsOnA { get; protected set; }
        //--------------------------------------------------------------------------
        public List<double> ParamsOnB { get; protected set; }
        //--------------------------------------------------------------------------
        public List<T> IntersectionPoints { get; protected set; }
        //--------------------------------------------------------------------------
        public IntersectionResultTypeEnum Result { get; private set; }
        //--------------------------------------------------------------------------
        public MiteVex.MathLib.Geometry.Objects.Line<T> LineA { get; private set; }
        //--------------------------------------------------------------------------
        public MiteVex.MathLib.Geometry.Objects.Line<T> LineB { get; private set; }
        //--------------------------------------------------------------------------
        public double Tolerance { get; private set; }
        #endregion

        #region private utility functions
        //--------------------------------------------------------------------------
        private void CalculateIntersections()
        {
            double lenA = LineA.Dir.LengthSqu();
            double lenB = LineB.Dir.LengthSqu();
            // The sign of dA·dB tells whether parallel lines run the same or opposite ways, and
            // the parallel branch uses it.
            double divisor = LineA.Dir.DotProduct(LineB.Dir);

            double a = LineA.Dir.DotProduct(LineA.Dir);
            double b = LineA.Dir.DotProduct(LineB.Dir);
            double c = LineB.Dir.DotProduct(LineB.Dir);

            T Q1;
            T Q2;

            double para, parb;

            IVector r = VectorOps.Subtract(LineB.Root, LineA.Root);

            // disc = |dA|²|dB|² - (dA·dB)² = |dA|²|dB|² sin²θ, which is zero for parallel
            // directions. The 1e-8 threshold is absolute, so it also depends on the direction
            // lengths.
            double disc = a * c - b * b;

            if (disc < 1e-8)
            {
                // Parallel lines farther apart than Tolerance cannot meet. The distance is
                // measured from LineB's root.
                if (LineA.DistanceTo(LineB.Root) > this.Tolerance)
                {
                    this.Result = IntersectionResultTypeEnum.NoResult;
                    return;
                }
                // Are the two intervals overlapping?
                // Find the interval where they overlap
                double t0;
                double t1;
                // For opposite directions LineB's start projects to the upper bound on A and its
                // end to the lower one, so t0 and t1 swap roles. A missing end point stands for an
                // open end and gives an infinite bound.
                if (divisor < 0.0)
                {
                    if (LineB.StartPoint == null)
                    {
                        t1 = double.PositiveInfinity;
                    }
                    else
                    {
                        t1 = LineA.ProjectionParam(LineB.StartPoint);
                    }
                    if (LineB.EndPoint == null)
                    {
                        t0 = double.NegativeInfinity;
                    }
                    else
                    {
                        t0 = LineA.ProjectionParam(LineB.EndPoint);
                    }
                }
                else
                {
                    if (LineB.StartPoint == null)
                    {
                        t0 = double.NegativeInfinity;
                    }
                    else
                    {
                        t0 = LineA.ProjectionParam(LineB.StartPoint);
                    }
                    if (LineB.EndPoint == null)
                    {
                        t1 = double.PositiveInfinity;
                    }
                    else
                    {
                        t1 = LineA.ProjectionParam(LineB.EndPoint);
                    }
                }

                // Check whether the projected intervals really overlap
                if (t1 < LineA.MinParam || t0 > LineA.MaxParam)
                {
                    this.Result = IntersectionResultTypeEnum.NoResult;
                }
                else
                {
                    // Compute the interval where the overlap occurs for both segments
                    double paramStart = Math.Max(LineA.MinParam, t0);
                    // The overlap is [max(MinA, t0), min(MaxA, t1)]. Both points come from LineA
                    // and are projected onto LineB for ParamsOnB. Example: A spans parameters 0 to
                    // 4 and B covers 2 to 6 of A, so the overlap is 2 to 4.
                    double paramEnd = Math.Min(LineA.MaxParam, t1);
                    para = LineB.ProjectionParam(LineA[paramStart]);
                    parb = LineB.ProjectionParam(LineA[paramEnd]);

                    // Write everything to our two lists
                    ParamsOnA.Add(paramStart);
                    ParamsOnA.Add(paramEnd);
                    ParamsOnB.Add(para);
                    ParamsOnB.Add(parb);
                    IntersectionPoints.Add(LineA[paramStart]);
                    IntersectionPoints.Add(LineA[paramEnd]);

                    this.Result = IntersectionResultTypeEnum.InfinitelyManyResults;
                }
            }
            else
            {
                // Minimising |RootA + s·dA - RootB - t·dB|² gives s·a - t·b = dA·r and s·b - t·c =
                // dB·r. Their solutions are the two expressions below, with facA = 1/(b² - ac).
                double dotA = LineB.Dir.DotProduct(r);
                double dotB = LineA.Dir.DotProduct(r);

                double facA = 1.0 / -disc;

                double[] par_ = new double[2];

                // Each parameter is clamped to its own range, so a crossing beyond either end
                // leaves Q1 and Q2 apart unless they still lie within Tolerance. Example: A with
                // root (0,0) and dir (1,0), B with root (1,-1) and dir (0,1). Then a = c = 1, b =
                // 0, dotA = -1, dotB = 1 and facA = -1, so s = t = 1 and both points are (1,0).
                par_[0] = Math.Max(LineA.MinParam, Math.Min(((b * dotA - c * dotB) * facA), LineA.MaxParam));
                par_[1] = Math.Max(LineB.MinParam, Math.Min(((a * dotA - b * dotB) * facA), LineB.MaxParam));

                Q1 = LineA[par_[0]];
                Q2 = LineB[par_[1]];

                // Comparing squared distances avoids a square root.
                if (Q1.DistanceToSqu(Q2) < this.Tolerance * this.Tolerance)
                {
                    ParamsOnA.Add(par_[0]);
                    ParamsOnB.Add(par_[1]);
                    IntersectionPoints.Add(Q1);
                    this.Result = IntersectionResultTypeEnum.OneResult;
                    return;
                }
                this.Result = IntersectionResultTypeEnum.NoResult;
            }

        }
        #endregion
    }
}

/*
 * Intersects a parametrised line with a plane, producing matching lists of line parameters and
 * points together with a result kind. The constructor computes everything once and then passes
 * both lists to SortUtil keyed on ParamsOnLine. A crossing counts only when its parameter lies
 * inside the line's range. A line lying in the plane reports its two ends instead.
 */
using System.Collections.Generic;

using MiteVex.MathLib.Geometry.Objects;
using MiteVex.MathLib.Geometry.Surfaces;

namespace MiteVex.MathLib.Geometry.Intersection
{
    //--------------------------------------------------------------------------
    public class LinePlaneIntersection<T> where T : class, IVector
    {
        //--------------------------------------------------------------------------
        public LinePlaneIntersection(Line<T> line, Plane<T> plane, double tolerance)
        {
            Line = line;
            Plane = plane;
            Tolerance = tolerance;
            ParamsOnLine = new List<double>();
            IntersectionPoints = new List<T>();

            CalculateIntersections();

            SortUtil.SortListByOtherList(ParamsOnLine, IntersectionPoints, true);
        }

        #region public properties
        //--------------------------------------------------------------------------
        public List<double> ParamsOnLine { get; protected set; }
        //--------------------------------------------------------------------------
        public List<T> IntersectionPoints { get; protected set; }
        //--------------------------------------------------------------------------
        public IntersectionResultTypeEnum Result { get; private set; }
        //--------------------------------------------------------------------------
        public Line<T> Line { get; private set; }
        //--------------------------------------------------------------------------
        public Plane<T> Plane { get; private set; }
        //--------------------------------------------------------------------------
        public double Tolerance { get; private set; }
        #endregion

        #region private utility functions
        //--------------------------------------------------------------------------
        private void CalculateIntersections()
        {
            // This is the signed offset of the line's root from the plane. The par formula below
            // matches the derivation when dist equals (Root - A)·n.
            double dist = this.Plane.GetDistanceTo(this.Line.Root);
            double testPar = this.Line.Dir.DotProduct(this.Plane.Normal);
            // Dir·n near zero means the line runs parallel to the plane. The threshold is
            // absolute, so it scales with the lengths of Dir and of the normal.
            if (System.Math.Abs(testPar) < 1e-6)
            {
                // Within Tolerance the line lies in the plane. An open end is represented by the
                // point at parameter 0 (Root) or 1 (Root + Dir), while its parameter entry stays
                // MinParam or MaxParam.
                if (System.Math.Abs(dist) < this.Tolerance)
                {
                    ParamsOnLine.Add(this.Line.MinParam);
                    ParamsOnLine.Add(this.Line.MaxParam);
                    if (this.Line.StartPoint != null)
                    {
                        IntersectionPoints.Add(this.Line.StartPoint);
                    }
                    else
                    {
                        IntersectionPoints.Add(this.Line.Root);
                    }
                    if (this.Line.EndPoint != null)
                    {
                        IntersectionPoints.Add(this.Line.EndPoint);
                    }
                    else
                    {
                        IntersectionPoints.Add((T)VectorOps.Add(Line.Root, this.Line.Dir));
                    }
                    this.Result = IntersectionResultTypeEnum.InfinitelyManyResults;
                }
                else
                {
                    this.Result = IntersectionResultTypeEnum.NoResult;
                }
                return;
            }
            // let Q = this.Line.Root + par * this.Line.Dir be the intersection point
            // let A = this.Plane.Root, n = this.Plane.Normal, then Q must fulfill the equation
            // (Q - A) * n = 0 => Q * n = A * n, that means
            // (this.Line.Root + par * this.Line.Dir) * n = A * n <=> par * dir * n = A * n - this.Line.Root * n
            // par = ((A - this.Line.Root) * n) / (dir * n)
            double par = -dist / testPar;
            // par = -dist / (Dir·n). Example: Root (0,0,5), Dir (0,0,-2) and the plane z = 0 with
            // normal (0,0,1) give dist = 5, testPar = -2 and par = 2.5, at point (0,0,0). A par
            // outside MinParam..MaxParam means the bounded line stops short of the plane.
            if (par >= this.Line.MinParam && par <= this.Line.MaxParam)
            {
                this.ParamsOnLine.Add(par);
                this.IntersectionPoints.Add(Line[par]);
                this.Result = IntersectionResultTypeEnum.OneResult;
            }
            else
            {
                this.Result = IntersectionResultTypeEnum.NoResult;
            }
        }
        #endregion
    }
}

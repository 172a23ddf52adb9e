// Stand-in for devDept Eyeshot's NurbsSurf: a rational B-spline surface from degrees, knot vectors and a grid of weighted control points.
using System;

namespace devDept.Geometry
{
    /// <summary>
    /// Evaluates a point by weighting the control points whose basis functions are non-zero at (u,
    /// v) and dividing by the summed weight; TransformBy moves the control points in place and
    /// keeps their weights.
    /// </summary>
    [Serializable]
    public class NurbsSurf : AnalyticSurf
    {
        public int DegreeU;
        public int DegreeV;
        public double[] KnotVectorU;
        public double[] KnotVectorV;
        public Point4D[,] ControlPoints;

        /// <summary>The last argument (0 from the callers) changes nothing in the stand-in.</summary>
        public NurbsSurf(int degreeU, double[] knotsU, int degreeV, double[] knotsV, Point4D[,] controlPoints, int kind = 0)
        {
            DegreeU = degreeU; KnotVectorU = knotsU;
            DegreeV = degreeV; KnotVectorV = knotsV;
            ControlPoints = controlPoints;
        }

        public override Point3D PointAt(double u, double v)
        {
            int nu = ControlPoints.GetLength(0), nv = ControlPoints.GetLength(1);
            int su = Nurbs.FindSpan(DegreeU, KnotVectorU, nu, u), sv = Nurbs.FindSpan(DegreeV, KnotVectorV, nv, v);
            var bu = Nurbs.Basis(su, u, DegreeU, KnotVectorU);
            var bv = Nurbs.Basis(sv, v, DegreeV, KnotVectorV);
            double x = 0, y = 0, z = 0, w = 0;
            for (int i = 0; i <= DegreeU; i++)
                for (int j = 0; j <= DegreeV; j++)
                {
                    var p = ControlPoints[su - DegreeU + i, sv - DegreeV + j];
                    double f = bu[i] * bv[j] * p.W;
                    x += f * p.X; y += f * p.Y; z += f * p.Z; w += f;
                }
            return new Point3D(x / w, y / w, z / w);
        }

        public override Interval SearchDomainU => new Interval(KnotVectorU[DegreeU], KnotVectorU[ControlPoints.GetLength(0)]);
        public override Interval SearchDomainV => new Interval(KnotVectorV[DegreeV], KnotVectorV[ControlPoints.GetLength(1)]);

        public override void TransformBy(Transformation t)
        {
            foreach (var p in ControlPoints)
            {
                var q = t * (Point3D)p;
                p.X = q.X; p.Y = q.Y; p.Z = q.Z;
            }
        }
    }
}

// Stand-in for Rhino3dm's NurbsSurface: degrees, a grid of control points and the knot lists in U and V (no end duplicates).
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsSurface : GeometryBase
    {
        private readonly int[] m_Degree;
        public NurbsSurfacePointList Points { get; }
        public List<double> KnotsU { get; }
        public List<double> KnotsV { get; }

        public NurbsSurface(int degreeU, int degreeV, ControlPoint[,] points, IEnumerable<double> knotsU, IEnumerable<double> knotsV)
        {
            m_Degree = new[] { degreeU, degreeV };
            Points = new NurbsSurfacePointList(points);
            KnotsU = new List<double>(knotsU);
            KnotsV = new List<double>(knotsV);
        }

        /// <summary>Degree in U (direction 0) or V (direction 1).</summary>
        public int Degree(int direction) => m_Degree[direction];
    }
}

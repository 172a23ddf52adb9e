// Stand-in for Rhino3dm's NurbsSurfacePointList: a surface's control point grid.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsSurfacePointList
    {
        private readonly ControlPoint[,] m_Points;

        public NurbsSurfacePointList(ControlPoint[,] points) { m_Points = points; }

        public int CountU => m_Points.GetLength(0);
        public int CountV => m_Points.GetLength(1);

        public ControlPoint GetControlPoint(int u, int v) => m_Points[u, v];
    }
}

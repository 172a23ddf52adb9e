// Stand-in for Rhino3dm's NurbsCurvePointList: a curve's control points.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsCurvePointList : List<ControlPoint>
    {
        public NurbsCurvePointList(IEnumerable<ControlPoint> points) : base(points) { }

        /// <summary>Sets the control point at <paramref name="index"/> to <paramref name="point"/> with <paramref name="weight"/>.</summary>
        public void SetPoint(int index, Point3d point, double weight) => this[index] = new ControlPoint(point.X, point.Y, point.Z, weight);
    }
}

// Stand-in for devDept Eyeshot's Polygon2D: a closed 2D vertex loop (implicit closing edge) with orientation and area.
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Geometry
{
    [Serializable]
    public class Polygon2D
    {
        public Polygon2D(IEnumerable<Point2D> points)
        {
            Points = points.ToArray();
        }

        public Point2D[] Points { get; private set; }
        public int VertexCount => Points.Length;

        /// <summary>Shoelace area: positive for counter-clockwise loops.</summary>
        public double SignedArea
        {
            get
            {
                double a = 0;
                for (int i = 0, j = Points.Length - 1; i < Points.Length; j = i++)
                    a += Points[j].X * Points[i].Y - Points[i].X * Points[j].Y;
                return a * 0.5;
            }
        }

        public double Area => Math.Abs(SignedArea);
        public bool IsOrientedClockwise() => SignedArea < 0;
        public void Reverse() => Points = Enumerable.Reverse(Points).ToArray();
    }
}

// Stand-in for devDept Eyeshot's constraint-solver sketch: the points and constraints of a sketch on its plane (recorded; the stand-in solves nothing).
using System.Collections.Generic;

namespace devDept.Geometry.ConstraintSolver
{
    public class Sketch
    {
        public Sketch(Plane plane) { Plane = plane; }

        public Plane Plane { get; set; }

        public List<SketchPoint> Points { get; } = new List<SketchPoint>();

        public List<Constraint> Constraints { get; } = new List<Constraint>();

        public SketchPoint AddPoint(Point2D position)
        {
            var p = new SketchPoint(position);
            Points.Add(p);
            return p;
        }

        public Constraint AddConstraintFixedPoint(SketchPoint point)
        {
            var c = new FixedPointConstraint(point);
            point.Constraints.Add(c);
            Constraints.Add(c);
            return c;
        }
    }
}

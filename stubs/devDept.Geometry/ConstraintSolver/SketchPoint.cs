// Stand-in for devDept Eyeshot's sketch point of the constraint solver: a point in sketch coordinates and the constraints on it.
using System.Collections.Generic;

namespace devDept.Geometry.ConstraintSolver
{
    public class SketchPoint
    {
        public SketchPoint(Point2D position) { Position = position; }

        public Point2D Position { get; set; }

        public List<Constraint> Constraints { get; } = new List<Constraint>();
    }
}

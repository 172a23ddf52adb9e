// Stand-in for devDept Eyeshot's sketch curve of the constraint solver: a curve of the sketch, known by its id.
using System;

namespace devDept.Geometry.ConstraintSolver
{
    public class SketchCurve
    {
        public SketchCurve(object curve) { Curve = curve; }

        /// <summary>The sketch's curve entity.</summary>
        public object Curve { get; }

        public Guid ObjectId { get; } = Guid.NewGuid();
    }
}

// Stand-in for devDept Eyeshot's sketch constraint: a relation the solver keeps between sketch items (recorded, not solved).
using System.Collections.Generic;

namespace devDept.Geometry.ConstraintSolver
{
    public abstract class Constraint
    {
        /// <summary>The sketch items the constraint ties.</summary>
        public abstract IEnumerable<object> Items { get; }
    }

    /// <summary>Keeps a point where it is.</summary>
    public class FixedPointConstraint : Constraint
    {
        public FixedPointConstraint(SketchPoint point) { Point = point; }
        public SketchPoint Point { get; }
        public override IEnumerable<object> Items { get { yield return Point; } }
    }

    /// <summary>Makes two points one.</summary>
    public class CoincidentConstraint : Constraint
    {
        public CoincidentConstraint(SketchPoint first, SketchPoint second)
        {
            FirstPoint = first;
            SecondPoint = second;
        }

        public SketchPoint FirstPoint { get; }
        public SketchPoint SecondPoint { get; }
        public override IEnumerable<object> Items { get { yield return FirstPoint; yield return SecondPoint; } }
    }
}

// Stand-in for devDept Eyeshot's visual constraint of a sketch entity: a constraint among the sketch's entities, as the sketch shows it (recorded; not solved).
using System;
using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class VisualConstraint
    {
        public VisualConstraint(params Entity[] constrained) { Constrained = new List<Entity>(constrained); }

        /// <summary>The sketch entities the constraint ties.</summary>
        public List<Entity> Constrained { get; }

        /// <summary>The dimension showing the constraint, if any.</summary>
        public Dimension ConstraintDimension { get; set; }
    }

    /// <summary>A constraint with a value (a distance or an angle), shown by a dimension.</summary>
    [Serializable]
    public class ValueVisualConstraint : VisualConstraint
    {
        public ValueVisualConstraint(double value, Dimension dimension, params Entity[] constrained) : base(constrained)
        {
            Value = value;
            ConstraintDimension = dimension;
        }

        public double Value { get; set; }

        /// <summary>A reference value is shown, not enforced.</summary>
        public bool Reference { get; set; }
    }

    /// <summary>An angle constraint; its value is in radians.</summary>
    [Serializable]
    public class AngleVisualConstraint : ValueVisualConstraint
    {
        public AngleVisualConstraint(double value, Dimension dimension, params Entity[] constrained) : base(value, dimension, constrained) { }
    }

    /// <summary>Two points made one.</summary>
    [Serializable]
    public class CoincidentVisualConstraint : VisualConstraint
    {
        public CoincidentVisualConstraint(Point first, Point second) : base(first, second) { }
    }

    /// <summary>A point kept on the middle of a curve.</summary>
    [Serializable]
    public class MidPointVisualConstraint : VisualConstraint
    {
        public MidPointVisualConstraint(Point point, Entity curve) : base(point, curve) { }
    }
}

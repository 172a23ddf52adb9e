// Stand-in for devDept Eyeshot's visual constraint of a sketch entity: a constraint among the sketch's entities, as the sketch shows it (its symbol a StackedLabel) and solves it (SketchEntity.Solver.cs).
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

        /// <summary>Whether the sketch shows the constraint's symbol.</summary>
        public bool Visible { get; set; } = true;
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

        /// <summary>For two points: the distance measured along the sketch's X axis (1), its Y axis (2), or straight (0).</summary>
        internal int Axis { get; set; }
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

    /// <summary>A line, or the line through two points, kept horizontal in the sketch plane.</summary>
    [Serializable]
    public class HorizontalVisualConstraint : VisualConstraint
    {
        public HorizontalVisualConstraint(params Entity[] constrained) : base(constrained) { }
    }

    /// <summary>A line, or the line through two points, kept vertical in the sketch plane.</summary>
    [Serializable]
    public class VerticalVisualConstraint : VisualConstraint
    {
        public VerticalVisualConstraint(params Entity[] constrained) : base(constrained) { }
    }

    /// <summary>Two lines kept parallel.</summary>
    [Serializable]
    public class ParallelLinesVisualConstraint : VisualConstraint
    {
        public ParallelLinesVisualConstraint(Line first, Line second) : base(first, second) { }
    }

    /// <summary>Two lines kept at right angles.</summary>
    [Serializable]
    public class PerpendicularVisualConstraint : VisualConstraint
    {
        public PerpendicularVisualConstraint(Line first, Line second) : base(first, second) { }
    }

    /// <summary>Two lines kept on one infinite line.</summary>
    [Serializable]
    public class CollinearVisualConstraint : VisualConstraint
    {
        public CollinearVisualConstraint(Line first, Line second) : base(first, second) { }
    }

    /// <summary>Two curves kept tangent where they meet.</summary>
    [Serializable]
    public class TangentVisualConstraint : VisualConstraint
    {
        public TangentVisualConstraint(Entity first, Entity second) : base(first, second) { }
    }

    /// <summary>A point kept where it is.</summary>
    [Serializable]
    public class PointFixedVisualConstraint : VisualConstraint
    {
        public PointFixedVisualConstraint(Point point) : base(point) { At = new devDept.Geometry.Point3D(point.Position.X, point.Position.Y, point.Position.Z); }

        /// <summary>Where the point is kept: where it was when fixed.</summary>
        internal devDept.Geometry.Point3D At { get; }
    }

    /// <summary>Two lines of equal length, or two circles/arcs of equal radius.</summary>
    [Serializable]
    public class EqualVisualConstraint : VisualConstraint
    {
        public EqualVisualConstraint(Entity first, Entity second, bool radius) : base(first, second) { Radius = radius; }

        /// <summary>True when the radii are equal (circles, arcs), false when the lengths are (lines).</summary>
        public bool Radius { get; }
    }

    /// <summary>Entities kept mirrored about a line.</summary>
    [Serializable]
    public class MirrorConstraint : VisualConstraint
    {
        public MirrorConstraint(params Entity[] constrained) : base(constrained) { }
    }
}

// Stand-in for devDept Eyeshot's SketchEntity, its editing side: curves added and deleted with undo/redo, the constraints among them (recorded,
// the stand-in solves nothing: a solve reports success and leaves the geometry as it is), dragging that moves the dragged entities.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        private readonly List<VisualConstraint> m_Constraints = new List<VisualConstraint>();
        private readonly Stack<Action[]> m_Undo = new Stack<Action[]>();
        private readonly Stack<Action[]> m_Redo = new Stack<Action[]>();
        private Entity[] m_Dragged;
        private Point2D m_DragPos;

        public SketchEntity(Sketch geometry)
        {
            Geometry = geometry;
            Plane = geometry.Plane;
        }

        public Sketch Geometry { get; }

        public Plane Plane { get; set; }

        public IReadOnlyList<VisualConstraint> Constraints => m_Constraints;

        public event SolveEventHandler SystemSolved;
        public event EventHandler<SketchCurveLinkedEventArgs> SketchCurveLinked;
        public event EventHandler<SketchCurveDeletedEventArgs> SketchCurveDeleted;

        public class SketchCurveLinkedEventArgs : EventArgs
        {
            public SketchCurveLinkedEventArgs(Entity added) { AddedSketchCurve = added; }
            public Entity AddedSketchCurve { get; }
        }

        public class SketchCurveDeletedEventArgs : EventArgs
        {
            public SketchCurveDeletedEventArgs(Entity deleted) { DeletedSketchCurve = deleted; }
            public Entity DeletedSketchCurve { get; }
        }

        /// <summary>Degrees of freedom left: two per sketch point that no constraint ties.</summary>
        public int DOF => 2 * CurveList.OfType<Point>().Count(p => GetConstraints(p).Length == 0);

        public bool UndoReady => m_Undo.Count > 0;
        public bool RedoReady => m_Redo.Count > 0;

        public void AddEntity(Entity ent)
        {
            Do(() => Link(ent), () => Unlink(ent));
        }

        public void DeleteEntity(Entity ent)
        {
            if (!(ent is ICurve c) || !CurveList.Contains(c)) return;
            int i = CurveList.IndexOf(c);
            Do(() => Unlink(ent), () => Link(ent, i));
        }

        public VisualConstraint AddConstraintJoin(Point point, Entity other)
        {
            var vc = other is Point p ? (VisualConstraint)new CoincidentVisualConstraint(point, p) : new VisualConstraint(point, other);
            Do(() => m_Constraints.Add(vc), () => m_Constraints.Remove(vc));
            return vc;
        }

        /// <summary>Adds a sketch point at the given place in the sketch plane.</summary>
        public Point AddPoint(Point2D position) => AddPoint(Plane.PointAt(position));

        /// <summary>Adds a sketch point at the given place in space (on the sketch plane).</summary>
        public Point AddPoint(Point3D position)
        {
            var pt = new Point(position);
            AddEntity(pt);
            return pt;
        }

        /// <summary>Adds a line between two places in the sketch plane.</summary>
        public Line AddLine(Point2D start, Point2D end) => AddLine(Plane.PointAt(start), Plane.PointAt(end));

        /// <summary>Adds a line between two places in space (on the sketch plane).</summary>
        public Line AddLine(Point3D start, Point3D end)
        {
            var line = new Line(start, end);
            AddEntity(line);
            return line;
        }

        /// <summary>Adds a circle (or arc) entity as a sketch curve.</summary>
        public Circle AddCircle(Circle circle)
        {
            AddEntity(circle);
            return circle;
        }

        public MidPointVisualConstraint AddConstraintMidPoint(Point point, Entity curve)
        {
            var vc = new MidPointVisualConstraint(point, curve);
            Do(() => m_Constraints.Add(vc), () => m_Constraints.Remove(vc));
            return vc;
        }

        public VisualConstraint AddConstraintHorizontal(Line line) => Record(new HorizontalVisualConstraint(line));
        public VisualConstraint AddConstraintHorizontal(Point first, Point second) => Record(new HorizontalVisualConstraint(first, second));
        public VisualConstraint AddConstraintVertical(Line line) => Record(new VerticalVisualConstraint(line));
        public VisualConstraint AddConstraintVertical(Point first, Point second) => Record(new VerticalVisualConstraint(first, second));
        public ParallelLinesVisualConstraint AddConstraintParallelLines(Line first, Line second) => Record(new ParallelLinesVisualConstraint(first, second));
        public PerpendicularVisualConstraint AddConstraintPerpendicular(Line first, Line second) => Record(new PerpendicularVisualConstraint(first, second));
        public CollinearVisualConstraint AddConstraintCollinear(Line first, Line second) => Record(new CollinearVisualConstraint(first, second));
        public TangentVisualConstraint AddConstraintTangent(Entity first, Entity second) => Record(new TangentVisualConstraint(first, second));
        public PointFixedVisualConstraint AddConstraintPointFixed(Point point) => Record(new PointFixedVisualConstraint(point));
        /// <summary>Equal radii (radius true: circles, arcs) or equal lengths (lines).</summary>
        public MirrorConstraint AddConstraintMirror(Entity first, Entity second, Line axis) => Record(new MirrorConstraint(first, second, axis));
        public EqualVisualConstraint AddConstraintEqual(Entity first, Entity second, bool radius) => Record(new EqualVisualConstraint(first, second, radius));

        // Records a constraint with undo (the stand-in does not solve it).
        private T Record<T>(T vc) where T : VisualConstraint
        {
            Do(() => m_Constraints.Add(vc), () => m_Constraints.Remove(vc));
            return vc;
        }

        public void DeleteConstraint(VisualConstraint constraint)
        {
            int i = m_Constraints.IndexOf(constraint);
            if (i < 0) return;
            Do(() => m_Constraints.Remove(constraint), () => m_Constraints.Insert(i, constraint));
        }

        public VisualConstraint[] GetConstraints(Entity ent) => m_Constraints.Where(c => c.Constrained.Contains(ent)).ToArray();

        public Entity[] GetConstrained(VisualConstraint constraint) => constraint.Constrained.ToArray();

        /// <summary>The value constraint a dimension shows, or null.</summary>
        public VisualConstraint GetConstraint(Dimension dimension) =>
            m_Constraints.OfType<ValueVisualConstraint>().FirstOrDefault(c => c.ConstraintDimension == dimension);

        /// <summary>Selects the entities a constraint ties.</summary>
        public void DisplayConstraintEntities(VisualConstraint constraint)
        {
            foreach (var e in constraint.Constrained) e.Selected = true;
        }

        public void Undo()
        {
            if (m_Undo.Count == 0) return;
            var a = m_Undo.Pop();
            a[1]();
            m_Redo.Push(a);
        }

        public void Redo()
        {
            if (m_Redo.Count == 0) return;
            var a = m_Redo.Pop();
            a[0]();
            m_Undo.Push(a);
        }

        public void ClearHistory()
        {
            m_Undo.Clear();
            m_Redo.Clear();
        }

        private Workspace m_EditedIn;
        private int m_EditStart;

        /// <summary>Makes the sketch the one edited in the viewport.</summary>
        public void Edit(Workspace viewport)
        {
            viewport.CurrentSketch = this;
            m_EditedIn = viewport;
            m_EditStart = m_Undo.Count;
        }

        /// <summary>Ends the editing; without keeping the changes, those made since Edit are undone.</summary>
        public void Exit(bool keepChanges)
        {
            if (!keepChanges)
                while (m_Undo.Count > m_EditStart) Undo();
            if (m_EditedIn != null && m_EditedIn.CurrentSketch == this) m_EditedIn.CurrentSketch = null;
            m_EditedIn = null;
        }

        /// <summary>Solves the constraint system (the stand-in leaves the geometry as it is) and reports it.</summary>
        public void UpdateAndInvalidate()
        {
            SystemSolved?.Invoke(this, new SolveEventArgs(solveFailureType.Success));
        }

        /// <summary>As UpdateAndInvalidate(), then redraws the given viewport (none: no redraw).</summary>
        public void UpdateAndInvalidate(Workspace viewport)
        {
            UpdateAndInvalidate();
            viewport?.Invalidate();
        }

        public void DragStart(Point2D position, Entity[] entities)
        {
            m_DragPos = position;
            m_Dragged = entities.Where(e => e is ICurve c && CurveList.Contains(c)).ToArray();
        }

        /// <summary>Moves the dragged entities by the move since the last position, in the sketch plane.</summary>
        public void DragTo(Point2D position)
        {
            if (m_Dragged == null) return;
            Point3D from = Plane != null ? Plane.PointAt(m_DragPos.X, m_DragPos.Y) : new Point3D(m_DragPos.X, m_DragPos.Y, 0);
            Point3D to = Plane != null ? Plane.PointAt(position.X, position.Y) : new Point3D(position.X, position.Y, 0);
            var move = new Translation(to - from);
            foreach (var e in m_Dragged) e.TransformBy(move);
            m_DragPos = position;
        }

        public void DragEnd()
        {
            m_Dragged = null;
        }

        private void Do(Action doIt, Action undoIt)
        {
            doIt();
            m_Undo.Push(new[] { doIt, undoIt });
            m_Redo.Clear();
        }

        private void Link(Entity ent, int index = -1)
        {
            if (!(ent is ICurve c) || CurveList.Contains(c)) return;
            if (index < 0 || index > CurveList.Count) CurveList.Add(c);
            else CurveList.Insert(index, c);
            SketchCurveLinked?.Invoke(this, new SketchCurveLinkedEventArgs(ent));
        }

        private void Unlink(Entity ent)
        {
            if (!(ent is ICurve c) || !CurveList.Remove(c)) return;
            SketchCurveDeleted?.Invoke(this, new SketchCurveDeletedEventArgs(ent));
        }
    }

    public static partial class SketchCurveExtensions
    {
        /// <summary>Whether the curve is a construction curve of its sketch (SketchEntity.SetConstruction).</summary>
        public static bool IsConstruction(this ICurve curve) => IsMarked(curve);

        public static bool IsConstruction(this Entity entity) => IsMarked(entity);
    }
}

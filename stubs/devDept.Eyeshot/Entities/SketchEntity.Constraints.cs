// Stand-in for devDept Eyeshot's SketchEntity, its editing side: curves added and deleted with undo/redo, the constraints among them (solved:
// SketchEntity.Solver.cs; a constraint that cannot hold is refused; each shown one has its symbol, a StackedLabel, in the edited viewport),
// dragging that moves the dragged entities.
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        private readonly List<VisualConstraint> m_Constraints = new List<VisualConstraint>();
        private readonly Stack<Action[]> m_Undo = new Stack<Action[]>();
        private readonly Stack<Action[]> m_Redo = new Stack<Action[]>();
        // Constraints recorded since the last solve, with their undo steps: refused when it fails.
        private readonly Dictionary<VisualConstraint, Action[]> m_Unsolved = new Dictionary<VisualConstraint, Action[]>();
        private readonly Dictionary<VisualConstraint, StackedLabel> m_Labels = new Dictionary<VisualConstraint, StackedLabel>();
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
            return Record(other is Point p ? (VisualConstraint)new CoincidentVisualConstraint(point, p) : new VisualConstraint(point, other));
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

        public MidPointVisualConstraint AddConstraintMidPoint(Point point, Entity curve) => Record(new MidPointVisualConstraint(point, curve));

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

        // Records a constraint with undo; the next solve takes it or refuses it.
        private T Record<T>(T vc) where T : VisualConstraint
        {
            Do(() => m_Constraints.Add(vc), () => m_Constraints.Remove(vc));
            m_Unsolved[vc] = m_Undo.Peek();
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

        /// <summary>Shows the entities a constraint ties: highlighted copies of them among the edited viewport's temporary entities.</summary>
        public void DisplayConstraintEntities(VisualConstraint constraint)
        {
            foreach (var e in constraint.Constrained.Where(e => e != null))
            {
                var copy = (Entity)e.Clone();
                copy.Color = m_EditedIn?.Selection.Color ?? System.Drawing.Color.Yellow;
                copy.ColorMethod = colorMethodType.byEntity;
                m_EditedIn?.TempEntities.Add(copy);
            }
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
            ShowLabels();
        }

        /// <summary>Ends the editing; without keeping the changes, those made since Edit are undone.</summary>
        public void Exit(bool keepChanges)
        {
            if (!keepChanges)
                while (m_Undo.Count > m_EditStart) Undo();
            if (m_EditedIn != null && m_EditedIn.CurrentSketch == this) m_EditedIn.CurrentSketch = null;
            foreach (var label in m_Labels.Values) m_EditedIn?.ActiveViewport.Labels.Remove(label);
            m_Labels.Clear();
            m_EditedIn = null;
        }

        /// <summary>
        /// Solves the constraint system and reports it: on success the curves are moved so that every constraint holds (undone with
        /// the last change); when the constraints contradict each other or the solve does not converge (NoConvergence) the curves stay
        /// and the constraints recorded since the last solve are refused: taken out as if never recorded.
        /// </summary>
        public void UpdateAndInvalidate()
        {
            var result = solveFailureType.Success;
            try
            {
                var solver = new Solver(this);
                double[] from = solver.Values;
                if (solver.Solve(out double[] to))
                {
                    if (!to.SequenceEqual(from))
                    {
                        Action apply = () => solver.Write(to, from), revert = () => solver.Write(from, to);
                        apply();
                        var last = m_Undo.Count > m_EditStart ? m_Undo.Pop() : new Action[] { () => { }, () => { } };
                        m_Undo.Push(new Action[] { () => { last[0](); apply(); }, () => { revert(); last[1](); } });
                    }
                }
                else result = solveFailureType.NoConvergence;
            }
            catch (Exception)
            {
                result = solveFailureType.GenericError;
            }
            if (result != solveFailureType.Success)
            {
                foreach (var vc in m_Unsolved.Keys) m_Constraints.Remove(vc);
                var kept = m_Undo.Where(step => !m_Unsolved.ContainsValue(step)).Reverse().ToList();
                m_Undo.Clear();
                foreach (var step in kept) m_Undo.Push(step);
            }
            m_Unsolved.Clear();
            // The sketch points at curve ends and centres follow their curves.
            foreach (var kv in m_CurvePoints ?? new Dictionary<ICurve, Point[]>())
                for (int k = 0; k < 3; k++)
                    if (kv.Value[k] != null && CurveList.Contains(kv.Key))
                    {
                        var at = k == 0 ? kv.Key.StartPoint : k == 1 ? kv.Key.EndPoint : kv.Key is Circle c ? c.Center : ((Ellipse)kv.Key).Center;
                        kv.Value[k].Position = new Point3D(at.X, at.Y, at.Z);
                    }
            ShowLabels();
            SystemSolved?.Invoke(this, new SolveEventArgs(result));
        }

        /// <summary>
        /// Gives each constraint (but a value one: its dimension shows it) its symbol in the edited viewport's labels, shown with it,
        /// at the middle of the (second) entity it ties; symbols at one place are stacked.
        /// </summary>
        private void ShowLabels()
        {
            var labels = m_EditedIn?.ActiveViewport.Labels;
            if (labels == null) return;
            var shown = m_Constraints.Where(c => !(c is ValueVisualConstraint) && c.Constrained.Count > 0 && c.Constrained.All(e => e != null)).ToList();
            foreach (var gone in m_Labels.Keys.Except(shown).ToList())
            {
                labels.Remove(m_Labels[gone]);
                m_Labels.Remove(gone);
            }
            var placed = new List<Point3D>();
            foreach (var vc in shown)
            {
                if (!(vc.Constrained[Math.Min(1, vc.Constrained.Count - 1)] is ICurve on)) continue;
                if (!m_Labels.TryGetValue(vc, out var label))
                {
                    m_Labels[vc] = label = new StackedLabel(vc);
                    labels.Add(label);
                }
                label.Position = on is Point p ? p.Position : on.PointAt(on.Domain.ParameterAt(0.5));
                label.Stack = placed.Count(q => q.DistanceTo(label.Position) < 1e-9);
                placed.Add(label.Position);
            }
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

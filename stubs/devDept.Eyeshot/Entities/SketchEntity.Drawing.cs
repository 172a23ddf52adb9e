// Stand-in for devDept Eyeshot's SketchEntity, its drawing side: the shapes the sketch commands add (arcs, ellipses, rectangles, slots,
// splines, fillets, chamfers, trims, projections), construction curves, and the dimension constraints (solved as the other
// constraints; a reference one is only shown).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>The plane the sketch is drawn in (the stand-in draws it where it lies: its Plane).</summary>
        public Plane DrawingPlane => Plane ?? Plane.XY;

        /// <summary>Marks a sketch curve as construction geometry (a reference, not part of the profile), or clears the mark.</summary>
        public void SetConstruction(Entity curve, bool construction) => SketchCurveExtensions.SetConstruction(curve, construction);

        /// <summary>Adds a line entity as a sketch curve.</summary>
        public Line AddLine(Line line)
        {
            AddEntity(line);
            return line;
        }

        public Arc AddArc(Arc arc)
        {
            AddEntity(arc);
            return arc;
        }

        public EllipticalArc AddEllipticalArc(EllipticalArc arc)
        {
            AddEntity(arc);
            return arc;
        }

        /// <summary>Adds the ellipse; returns the sketch points at the ends of its major (X) and minor (Y) half axes.</summary>
        public Point[] AddEllipse(Ellipse ellipse)
        {
            AddEntity(ellipse);
            return new[]
            {
                new Point(ellipse.Center + ellipse.Plane.AxisX * ellipse.RadiusX),
                new Point(ellipse.Center + ellipse.Plane.AxisY * ellipse.RadiusY),
            };
        }

        /// <summary>Adds a rectangle (sketch plane coordinates: corner or centre x, y) as four lines, counter-clockwise from its first corner.</summary>
        public Line[] AddRectangle(double x, double y, double width, double height, double angle, bool centered)
            => AddPieces(CompositeCurve.CreateRectangle(x, y, width, height, angle, centered)).Cast<Line>().ToArray();

        /// <summary>Adds a straight slot (as CompositeCurve.CreateSlot, in sketch plane coordinates): side, end arc, side, start arc.</summary>
        public Entity[] AddSlot(double x, double y, double length, double radius, double angle)
            => AddPieces(CompositeCurve.CreateSlot(x, y, length, radius, angle, false));

        /// <summary>Adds a circular slot: the arc at its start, the outer arc, the arc at its end, the inner arc.</summary>
        public Arc[] AddCircularSlot(double cx, double cy, double startAngle, double spanAngle, double radius, double slotRadius)
        {
            // CreateCircularSlot gives outer, end arc, inner, start arc.
            var pieces = AddPieces(CompositeCurve.CreateCircularSlot(cx, cy, startAngle, spanAngle, radius, slotRadius)).Cast<Arc>().ToArray();
            return new[] { pieces[3], pieces[0], pieces[1], pieces[2] };
        }

        /// <summary>Adds a spline through the points of the sketch plane, as one piece from each point to the next.</summary>
        public ICurve[] AddSpline(IList<Point2D> points)
        {
            var world = points.Select(p => DrawingPlane.PointAt(p)).ToList();
            if (world.Count < 2) return new ICurve[0];
            if (world.Count == 2)
                return new ICurve[] { AddLine(world[0], world[1]) };
            Curve spline = Curve.CubicSplineInterpolation(world);
            if (!spline.SplitBy(world.Skip(1).Take(world.Count - 2).ToList(), out ICurve[] pieces))
                pieces = new ICurve[] { spline };
            foreach (var c in pieces) AddEntity((Entity)c);
            return pieces;
        }

        /// <summary>Adds a curve as a sketch spline; returns the added curves.</summary>
        public ICurve[] AddSketchSplineFromCurveEntity(Curve curve)
        {
            AddEntity(curve);
            return new ICurve[] { curve };
        }

        /// <summary>Adds copies of a curve projected onto the sketch plane; returns them (none when nothing of it lies in a plane parallel to the sketch).</summary>
        public ICurve[] ProjectCurve(ICurve curve, bool addToSketch)
        {
            var plane = DrawingPlane;
            var projected = new List<ICurve>();
            if (curve is Line l)
                projected.Add(new Line(plane.ProjectPoint(l.StartPoint), plane.ProjectPoint(l.EndPoint)));
            else if (curve is Point p)
                projected.Add(new Point(plane.ProjectPoint(p.Position)));
            else if (curve.IsPlanar(1e-6, out Plane cp) && Vector3D.AreParallel(cp.AxisZ, plane.AxisZ))
            {
                var copy = curve.Clone();
                copy.TransformBy(new Translation(plane.AxisZ * -plane.DistanceTo(curve.StartPoint)));
                projected.Add(copy);
            }
            if (addToSketch)
                foreach (var c in projected) AddEntity((Entity)c);
            return projected.ToArray();
        }

        /// <summary>Ends the picking of model edges for projection into the sketch.</summary>
        public void DisableEdgeSelection()
        {
            if (m_EditedIn != null) m_EditedIn.SelectionFilterMode = selectionFilterType.Entity;
        }

        /// <summary>Rounds the corner between two sketch curves with an arc (the flips pick the corner as Curve.Fillet does); both curves are trimmed to it.</summary>
        public Arc AddFillet(ICurve first, ICurve second, bool flip1, bool flip2, double radius)
        {
            if (!Curve.Fillet(first, second, radius, flip1, flip2, true, true, out Arc arc) || arc == null) return null;
            AddArc(arc);
            AddConstraintTangent((Entity)first, arc);
            AddConstraintTangent((Entity)second, arc);
            return arc;
        }

        /// <summary>Cuts the corner between two sketch curves with a line at the given distance from it; both curves are trimmed to it.</summary>
        public Line AddChamfer(ICurve first, ICurve second, bool flip1, bool flip2, double distance)
        {
            if (!Curve.Chamfer(first, second, distance, flip1, flip2, true, true, out Line chamfer) || chamfer == null) return null;
            AddEntity(chamfer);
            AddConstraintJoin(new Point(chamfer.StartPoint), (Entity)first);
            AddConstraintJoin(new Point(chamfer.EndPoint), (Entity)second);
            return chamfer;
        }

        /// <summary>Fills the list with the pieces trimming at the cursor would leave of the sketch curve under it.</summary>
        public void TrimPreview(System.Drawing.Point mouseLocation, ref List<Entity> leftOvers)
        {
            leftOvers.Clear();
            if (TrimPieces(mouseLocation, out _, out var kept))
                leftOvers.AddRange(kept.Cast<Entity>());
        }

        /// <summary>
        /// Trims the sketch curve under the cursor: the piece between the crossings with the other sketch curves around the cursor
        /// goes, the rest stays. False when no curve is under the cursor or nothing crosses it.
        /// </summary>
        public bool Trim(System.Drawing.Point mouseLocation)
        {
            if (!TrimPieces(mouseLocation, out var curve, out var kept)) return false;
            DeleteEntity((Entity)curve);
            foreach (var c in kept) AddEntity((Entity)c);
            return true;
        }

        private bool TrimPieces(System.Drawing.Point mouseLocation, out ICurve curve, out List<ICurve> kept)
        {
            curve = null;
            kept = new List<ICurve>();
            if (m_EditedIn == null) return false;
            curve = m_EditedIn.GetItemUnderMouseCursor(mouseLocation, true)?.Item as ICurve;
            if (curve == null || curve is Point || !CurveList.Contains(curve)) return false;
            if (!m_EditedIn.ScreenToPlane(mouseLocation, DrawingPlane, out Point3D at)) return false;
            curve.ClosestPointTo(at, out double tAt);

            var cuts = new List<double>();
            foreach (var other in CurveList)
            {
                if (other == curve || other is Point) continue;
                foreach (var x in curve.IntersectWith(other))
                {
                    curve.ClosestPointTo(x, out double t);
                    if (t > curve.Domain.Min + 1e-9 && t < curve.Domain.Max - 1e-9) cuts.Add(t);
                }
            }
            if (cuts.Count == 0) return false;
            double before = cuts.Where(t => t < tAt).DefaultIfEmpty(double.NaN).Max();
            double after = cuts.Where(t => t > tAt).DefaultIfEmpty(double.NaN).Min();
            if (!double.IsNaN(before) && curve.SplitAt(before, out ICurve head, out _)) kept.Add(head);
            if (!double.IsNaN(after) && curve.SplitAt(after, out _, out ICurve tail)) kept.Add(tail);
            return true;
        }

        /// <summary>A point kept on a curve.</summary>
        public VisualConstraint AddConstraintPointOn(Point point, Entity curve) => Record(new VisualConstraint(point, curve));

        /// <summary>The sweep angle of an arc, in radians.</summary>
        public AngleVisualConstraint AddConstraintAngle(Arc arc, double angle, bool reference, Point2D location)
            => Record(new AngleVisualConstraint(angle, null, arc) { Reference = reference });

        /// <summary>The angle between two lines, in radians.</summary>
        public AngleVisualConstraint AddConstraintAngle(Line first, Line second, Point2D location, double angle, bool reference)
            => Record(new AngleVisualConstraint(angle, null, first, second) { Reference = reference });

        public ValueVisualConstraint AddConstraintLinesDistance(Line first, Line second, double distance, bool reference, Point2D location)
            => RecordValue(distance, reference, first, second);

        public ValueVisualConstraint AddConstraintLinesDistance(Line first, Line second, double distance)
            => RecordValue(distance, false, first, second);

        /// <summary>A diameter of the circle; an arc's value is its radius (the sketch's radius dimension passes the radius typed),
        /// kept as the diameter it gives, as a radial dimension's value is read (halved) when shown.</summary>
        public ValueVisualConstraint AddConstraintDiameter(Circle circle, double diameter, bool reference, Point2D location)
            => RecordValue(circle is Arc ? 2 * diameter : diameter, reference, circle);

        public ValueVisualConstraint AddConstraintLength(Line line, double length, bool reference, Point2D location)
            => RecordValue(length, reference, line);

        public ValueVisualConstraint AddConstraintPointLineDistance(Point point, Line line, double distance, bool reference, Point2D location)
            => RecordValue(distance, reference, point, line);

        public ValueVisualConstraint AddConstraintHorizontalPointsDistance(Point first, Point second, double distance, bool reference, Point2D location)
            => Record(new ValueVisualConstraint(distance, null, first, second) { Reference = reference, Axis = 1 });

        public ValueVisualConstraint AddConstraintVerticalPointsDistance(Point first, Point second, double distance, bool reference, Point2D location)
            => Record(new ValueVisualConstraint(distance, null, first, second) { Reference = reference, Axis = 2 });

        public ValueVisualConstraint AddConstraintAlignedPointsDistance(Point first, Point second, double distance, bool reference, Point2D location)
            => RecordValue(distance, reference, first, second);

        /// <summary>Two concentric circles kept at the distance between their radii as they are now.</summary>
        public ValueVisualConstraint AddConstraintConcentricDistance(Circle first, Circle second, bool reference)
            => RecordValue(Math.Abs(first.Radius - second.Radius), reference, first, second);

        private ValueVisualConstraint RecordValue(double value, bool reference, params Entity[] constrained)
            => Record(new ValueVisualConstraint(value, null, constrained) { Reference = reference });

        private Entity[] AddPieces(CompositeCurve inSketchPlane)
        {
            var plane = DrawingPlane;
            var pieces = inSketchPlane.CurveList.Cast<Entity>().ToArray();
            var toPlane = new Transformation(plane.Origin, plane.AxisX, plane.AxisY, plane.AxisZ);
            foreach (var e in pieces)
            {
                e.TransformBy(toPlane);
                AddEntity(e);
            }
            return pieces;
        }
    }

    public static partial class SketchCurveExtensions
    {
        private static readonly ConditionalWeakTable<object, object> s_Construction = new ConditionalWeakTable<object, object>();

        internal static void SetConstruction(object curve, bool construction)
        {
            s_Construction.Remove(curve);
            if (construction) s_Construction.Add(curve, curve);
        }

        private static bool IsMarked(object curve) => curve != null && s_Construction.TryGetValue(curve, out _);
    }
}

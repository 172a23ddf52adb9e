/*
 * Answers a two-item pick with a measurement object for the analysis side control. OnStart wraps
 * one reusable pick step in a new selection sequence. When that step stops with two items,
 * Selection_OnStop passes them to Compute. Compute tries the cases in a fixed order and returns
 * the first that applies: two points, two whole lines, two planar faces, then any two entities by
 * their nearest sample points. It stores the answer in Result and raises ResultChanged, and cancel
 * or accept only stops the sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;

using Serilog;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Measures between two picked objects: the distance of two points (vertices or point
    /// entities), the angle of two lines or of two planar faces (their distance when parallel), and
    /// otherwise the smallest distance between the two objects' vertices.
    /// </summary>
    public class Measure : AGeometry3DCommand, IAnalysisCommand
    {
        /// <summary>
        /// Built once in the constructor and reused on every run; it holds the items picked so far.
        /// </summary>
        private readonly ASelectionStep m_Selection;

        public override CommandUIControl UIProvider { get; protected set; }

        public Measure() : base(true, true, false,
        /* (0) Name                 */ typeof(Measure).Name,
        /* (1) Tooltip              */ typeof(Measure).FullName,
        /* (2) ToolBarButtonContent */ typeof(Measure).Name,
        /* (3) Category             */ string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(AnalysisResultSC),
                UseCommandSideControl = true
            };

            // Selection_OnStop needs at least two items in this step's selection, and it is
            // subscribed only here, so restarting the command never adds a second handler.
            m_Selection = new AnyEntitySelection(SelectionModes.ByPick, selectionFilterType.ALL | selectionFilterType.FACE | selectionFilterType.EDGE | selectionFilterType.VERTEX,
                Resources.Resources.sMeasure, 2);
            m_Selection.OnStop += Selection_OnStop;
        }

        public object Result { get; private set; }

        public event EventHandler ResultChanged;

        public override void Add3DPoint(double x, double y, double z)
        {
            // nothing to do here
        }

        protected override void OnStart()
        {
            // A fresh sequence is built on each start around the same step, and ResetToStep(0,
            // true) begins picking from its first step.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_Selection });
            SelectionSequence.App = App;
            SelectionSequence.Viewport = Viewport;
            SelectionSequence.ResetToStep(0, true);
        }

        protected override void OnCancel(ref bool veto)
        {
            // The null check covers cancel or accept before OnStart ever ran, when no sequence
            // exists yet.
            SelectionSequence?.Cancel();
        }

        protected override void OnAccept(ref bool veto)
        {
            SelectionSequence?.Cancel();
        }

        private void Selection_OnStop(object sender, EventArgs e)
        {
            // With fewer than two items Result keeps its previous value and no event is raised.
            if (m_Selection.Selection.Count < 2) return;
            try
            {
                // Only the first two picks are measured. If Compute throws, Result is not
                // reassigned and listeners are not notified.
                Result = Compute(m_Selection.Selection[0], m_Selection.Selection[1]);
                ResultChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error in " + GetType().Name + ".Selection_OnStop: " + ex.Message);
            }
        }

        /// <summary>
        /// The measure of two picked items, as the property object the side control shows.
        /// </summary>
        public static object Compute(SelectedItem a, SelectedItem b)
        {
            // Points are tried first, so a picked vertex is measured as a point even when its
            // owner is a line or a face.
            Point3D pa = PointOf(a), pb = PointOf(b);
            if (pa != null && pb != null)
                return new EyeshotDistanceBetweenPointsObjectsProps(pa, pb);

            // Only whole Line entities qualify; a sub-item pick whose owner is a Line falls
            // through to the later cases. The distance reported is between the nearest pair of the
            // two lines' vertices, not between the infinite lines.
            if (a.Item is Line la && b.Item is Line lb && !(a is SelectedSubItem) && !(b is SelectedSubItem))
            {
                double angle = Vector3D.AngleBetween(la.Direction, lb.Direction);
                Segment3D closest = ClosestVertices(la.Vertices, lb.Vertices, out _, out _);
                return new EyeshotAngle2LinesObjectsProps(la, lb, angle, closest.Length);
            }

            PlanarSurface fa = PlanarFaceOf(a), fb = PlanarFaceOf(b);
            if (fa != null && fb != null)
            {
                double angle = Vector3D.AngleBetween(fa.Plane.AxisZ, fb.Plane.AxisZ);
                // DistanceTo may be signed, so the absolute value is taken, measured from fa's
                // plane to fb's plane origin.
                double distance = Math.Abs(fa.Plane.DistanceTo(fb.Plane.Origin));
                // Normals within 1e-9 of 0 or of PI both count as parallel, so faces facing each
                // other are treated like faces facing the same way.
                if (angle < 1e-9 || Math.Abs(angle - Math.PI) < 1e-9)
                    return new EyeshotParallelFaceObjectsProps(fa, fb, distance);
                return new EyeshotAngle2FacesObjectsProps(fa, fb, angle, distance);
            }

            Entity ea = a.Item as Entity, eb = b.Item as Entity;
            if (ea == null || eb == null) return null;
            Segment3D seg = ClosestVertices(VerticesOf(ea), VerticesOf(eb), out Point3D p1, out Point3D p2);
            // seg is null when either entity yields no points, and the length becomes NaN in that
            // case.
            return new EyeshotDistanceBetweenEntitiesObjectsProps(seg?.Length ?? double.NaN, ea, eb, seg, p1, p2);
        }

        /// <summary>A picked vertex of a body or a point entity; null for anything else.</summary>
        private static Point3D PointOf(SelectedItem item)
        {
            // The vertex index of the pick is looked up in its owner's own vertex array.
            if (item is SelectedVertex sv && item.Item is Brep brep)
                return brep.Vertices[sv.Index];
            if (item is SelectedVertex sm && item.Item is Mesh mesh)
                return mesh.Vertices[sm.Index];
            if (!(item is SelectedSubItem) && item.Item is devDept.Eyeshot.Entities.Point p)
                return p.Position;
            return null;
        }

        private static PlanarSurface PlanarFaceOf(SelectedItem item)
        {
            if (item is SelectedFace sf && item.Item is Brep)
                return sf.GetFace()?.Parametric?.FirstOrDefault() as PlanarSurface;
            return !(item is SelectedSubItem) ? item.Item as PlanarSurface : null;
        }

        private static IEnumerable<Point3D> VerticesOf(Entity e)
        {
            if (e is ICurve c)
                return Enumerable.Range(0, 33).Select(i => c.PointAt(c.Domain.ParameterAt(i / 32.0)));
            return e.Vertices ?? new Point3D[0];
        }

        /// <summary>The segment between the nearest pair of points of two sets; null when a set is empty.</summary>
        private static Segment3D ClosestVertices(IEnumerable<Point3D> setA, IEnumerable<Point3D> setB, out Point3D p1, out Point3D p2)
        {
            p1 = null;
            p2 = null;
            // setB may be a lazy sample sequence, and copying it to a list evaluates it once
            // instead of once per point of setA.
            var listB = setB.ToList();
            double best = double.MaxValue;
            foreach (Point3D a in setA)
            {
                foreach (Point3D b in listB)
                {
                    double d = a.DistanceTo(b);
                    // Strict comparison keeps the first pair found when distances tie.
                    if (d < best)
                    {
                        best = d;
                        p1 = a;
                        p2 = b;
                    }
                }
            }
            return p1 == null ? null : new Segment3D(p1, p2);
        }
    }
}

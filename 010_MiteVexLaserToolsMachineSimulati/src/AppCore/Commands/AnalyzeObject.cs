/*
 * Lets the user pick one item in the viewport and turns it into a property object that the
 * AnalysisResultSC side control shows. OnStart wraps the pick step built in the constructor in a
 * one-step selection sequence. When that step stops, the first picked item goes through Compute,
 * Result is replaced and ResultChanged is raised. Compute resolves vertices, edges and faces to a
 * point, curve or surface, and ForEntity picks the property class by entity type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;

using Serilog;

namespace MiteVex.LaserTools.AppCore.Commands
{
    /// <summary>
    /// Shows the geometry of one picked object in world coordinates: a point or vertex, a line, arc,
    /// circle or curve (an edge by its curve), a planar, cylindrical or other surface (a face by its
    /// surface).
    /// </summary>
    public class AnalyzeObject : AGeometry3DCommand, IAnalysisCommand
    {
        private readonly ASelectionStep m_Selection;

        public override CommandUIControl UIProvider { get; protected set; }

        public AnalyzeObject() : base(true, true, false,
        /* (0) Name                 */ typeof(AnalyzeObject).Name,
        /* (1) Tooltip              */ typeof(AnalyzeObject).FullName,
        /* (2) ToolBarButtonContent */ typeof(AnalyzeObject).Name,
        /* (3) Category             */ string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                SideControlType = typeof(AnalysisResultSC),
                UseCommandSideControl = true
            };

            // Picks a single item of any kind, including the faces, edges and vertices of solids.
            m_Selection = new AnyEntitySelection(SelectionModes.ByPick, selectionFilterType.ALL | selectionFilterType.FACE | selectionFilterType.EDGE | selectionFilterType.VERTEX,
                Resources.Resources.sAnalyzeObjects, 1);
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
            // A new sequence is built on every start and reset to its first step, so a restarted
            // command does not keep an earlier pick.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_Selection });
            SelectionSequence.App = App;
            SelectionSequence.Viewport = Viewport;
            SelectionSequence.ResetToStep(0, true);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancelling and accepting both only stop the pick; Result keeps its last computed
            // value.
            SelectionSequence?.Cancel();
        }

        protected override void OnAccept(ref bool veto)
        {
            SelectionSequence?.Cancel();
        }

        private void Selection_OnStop(object sender, EventArgs e)
        {
            // An empty selection leaves Result unchanged and raises no event.
            if (m_Selection.Selection.Count == 0) return;
            try
            {
                Result = Compute(m_Selection.Selection[0], new Frame());
                ResultChanged?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // On failure Result keeps its earlier value and ResultChanged is not raised.
                Log.Error(ex, "Error in " + GetType().Name + ".Selection_OnStop: " + ex.Message);
            }
        }

        /// <summary>
        /// The property object of a picked item measured in the frame; null for an item of no known
        /// kind.
        /// </summary>
        public static object Compute(SelectedItem item, Frame f)
        {
            if (item is SelectedVertex sv)
            {
                // The vertex index selects from the solid's or the mesh's own vertex list; any
                // other owner gives null.
                if (item.Item is Brep brep) return new EyeshotVertexProps(brep.Vertices[sv.Index], f);
                if (item.Item is Mesh mesh) return new EyeshotVertexProps(mesh.Vertices[sv.Index], f);
                return null;
            }
            // On a solid, an edge is measured by its curve and a face by its first parametric
            // surface. Either can be null, which ForEntity turns into a null result.
            if (item is SelectedEdge se && item.Item is Brep)
                return ForEntity(se.GetEdge()?.Curve as Entity, f);
            if (item is SelectedFace sf && item.Item is Brep)
                return ForEntity(sf.GetFace()?.Parametric?.FirstOrDefault(), f);
            // Any other item is measured as the picked entity itself.
            return ForEntity(item.Item as Entity, f);
        }

        private static object ForEntity(Entity e, Frame f)
        {
            // The first matching case wins, so a more specific type must stay above its base:
            // Line, Arc and Circle before Curve, and planar and cylindrical before Surface. Null
            // and all other types fall to default.
            switch (e)
            {
                case devDept.Eyeshot.Entities.Point p: return new EyeshotPointObjectsProps(p.Position, f);
                case Line l: return new EyeshotLineProps(l, f);
                case Arc a: return new EyeshotArcProps(a, f);
                case Circle c: return new EyeshotCircleProps(c, f);
                case Curve c: return new EyeshotCurveProps(c, f);
                case PlanarSurface ps: return new EyeshotPlaneFaceProps(ps, f);
                case CylindricalSurface cs: return new EyeshotCylindricalFaceProps(cs, f);
                case Surface s: return new EyeshotSurfaceProps(s, f);
                default: return null;
            }
        }
    }
}

/*
 * Places sketch points wherever the user clicks, with snapping to existing geometry turned on.
 * OnStart sets the prompts and snapping and creates a click tracker that collects clicks until the
 * command ends. OnAccept turns every recorded click into a sketch point and then stops the
 * tracker; cancelling only stops it. While the user is clicking, the overlay draws snap markers at
 * the clicked positions plus the live cursor position. These positions come from the same path
 * builder that can also add joined, constrained lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using Timer = System.Windows.Forms.Timer;
using System.Linq;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.Commands.Sketching
{
    /// <summary>
    /// Command that sketches a point.
    /// </summary>
    public class SketchPoint : ASketchCommand
    {
        /// <summary>
        /// Created in OnStart, so Cleanup, OnAccept, OnDrawOverlay and BuildLines depend on OnStart
        /// having run first.
        /// </summary>
        ClickTracker m_ClickTracker;
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public SketchPoint()
            : base(true, true, false, typeof(SketchPoint).Name, typeof(SketchPoint).FullName, typeof(SketchPoint).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
        }


        public override CommandUIControl UIProvider { get; protected set; }


        /// <summary>
        /// Stops the click tracker, so no further clicks are recorded after accept or cancel.
        /// </summary>
        private void Cleanup()
        {
            m_ClickTracker.Stop();

        }
        protected override void OnStart()
        {
            base.OnStart();

            // The status bar shows the point prompt followed by the escape/enter hint; the cursor
            // text repeats the prompt.
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText =
                $"{Resources.Resources.sSelectPoint} / {Resources.Resources.sEsc_Enter}";
            Viewport.MouseCursorText = Resources.Resources.sSelectPoint;

            // All snap modes are active, so a click can land on endpoints, centers, midpoints or
            // other snap targets.
            Viewport.SnappingMgr.Mode = SnapModes.snAll;
            Viewport.DrawSnapPoint = true;

            m_ClickTracker = new ClickTracker(Viewport);
            // The tracker is started with false; its clicks build up in Clicks until accept reads
            // them.
            m_ClickTracker.Start(false);
        }
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            if (veto)
                return;

            Cleanup();
        }



        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            if (veto)
                return;

            // Each click contributes its snapped sketch-plane position. These are converted to
            // world coordinates, because AddPoint is given world positions here.
            var pts = m_ClickTracker.Clicks.ConvertAll(c =>c.SnappedSketchPosition);
            var ptsw = pts.ConvertAll(p => Sketch.SketchToWorld(p));
            foreach (var v in ptsw)
            {
                var pt = Sketch.SketchEntity.AddPoint(v);
            }

            // The sketch is refreshed once, after all points are added, rather than once per
            // point.
            Sketch.SketchEntity.UpdateAndInvalidate();

            Cleanup();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            // Builds a preview path only; with temp set to true, BuildLines adds nothing to the
            // sketch.
            var line = BuildLines(true);
            // BuildLines returns null under two positions, so no marker is drawn until there is at
            // least one click plus a live cursor point, or two clicks.
            if (line == null)
                return;

            // Vertices are in world coordinates and are projected to screen space for drawing the
            // overlay.
            var linepts = Array.ConvertAll(line.Vertices, v => Viewport.WorldToScreen(v));
            e.Params.RenderContext.SetLineSize(3.0f);
            foreach (var v in linepts)
                OverlayUtil.DrawSnapPoint(e.Params.RenderContext, 5, v);
        }

        #region Utility Methods
        /// <summary>
        /// Collects the clicked sketch positions and, in preview mode, appends the live position:
        /// the closest snap point if there is one, otherwise the last mouse-move point. With temp
        /// false it also adds a line between each consecutive pair. Each line's start is joined to
        /// the previous line's end, and snap constraints are placed at the first start and at every
        /// end. For example, three clicks give two lines, and the second line's start is joined to
        /// the first line's end.
        /// </summary>
        private LinearPath BuildLines(bool temp)
        {
            List<Point2D> pts = m_ClickTracker.Clicks.ConvertAll(c => c.SnappedSketchPosition);
            if (temp && m_MouseMovePoint != null)
            {
                var sp = Viewport.SnappingMgr.CurrentClosest;
                if (sp != null)
                    pts.Add(Sketch.WorldToSketch(sp.Coordinates));
                else
                    pts.Add(m_MouseMovePoint);
            }

            // A path needs at least two vertices; fewer gives null, which callers treat as nothing
            // to draw.
            if (pts.Count < 2)
                return null;

            var points = pts.ConvertAll(p => Sketch.SketchToWorld(p));

            if (temp == false)
            {
                var sketch = Sketch.SketchEntity;
                Line lastLine = null;
                for (var i = 1; i < pts.Count; i++)
                {
                    var line = sketch.AddLine(pts[i - 1], pts[i]);
                    var end = sketch.EndPoint(line);
                    if (lastLine != null)
                        sketch.AddConstraintJoin(sketch.EndPoint(lastLine), sketch.StartPoint(line));
                    else
                        AddConstraint(m_ClickTracker.Clicks[0].SnappedPoint, sketch.StartPoint(line));
                    // Click i is the end of line i-1 to i, so its snap point constrains that
                    // line's end point.
                    AddConstraint(m_ClickTracker.Clicks[i].SnappedPoint, end);
                    lastLine = line;
                }
            }
            return new LinearPath(points);
        }
        /// <summary>
        /// Turns the kind of snap a click used into a constraint on the new sketch point. Endpoint
        /// and center snaps join the point to the source entity, and midpoint snaps add a midpoint
        /// constraint. A point-on-curve snap is joined to whichever end of the source entity is
        /// nearer the snap coordinates. Any other snap mode, or a null argument, adds nothing.
        /// </summary>
        private void AddConstraint(SnapPoint sp, Point sketchPoint)
        {
            if (sp == null || sketchPoint == null)
                return;

            var sketch = Sketch.SketchEntity;
            switch (sp.SnapMode)
            {
                case SnapModes.snEndpoint:
                    sketch.AddConstraintJoin(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.snCenter:
                    sketch.AddConstraintJoin(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.snMidpoint:
                    sketch.AddConstraintMidPoint(sketchPoint, sp.SourceEntity);
                    break;
                case SnapModes.snPointOnCurve:
                    var sp1 = sketch.StartPoint(sp.SourceEntity);
                    var sp2 = sketch.EndPoint(sp.SourceEntity);

                    if (sp1 != null && sp2 != null)
                    {
                        // When both ends are the same distance away, the comparison is false and
                        // the end point is used.
                        if (sp1.Position.DistanceTo(sp.Coordinates) < sp2.Position.DistanceTo(sp.Coordinates))
                            sketch.AddConstraintJoin(sp1, sketchPoint);
                        else
                            sketch.AddConstraintJoin(sp2, sketchPoint);
                    }

                    break;
            }
        }
        private Point2D GetLocation(ClickInfo ci)
        {
            if (ci.SnappedPoint != null)
                return Sketch.WorldToSketch(ci.SnappedPoint.Coordinates);
            else 
                return ci.SketchPosition;
        }
        #endregion

        private Point3D gv(Point2D p)
        {
            return Sketch.SketchToWorld(p);
        }
    }
}

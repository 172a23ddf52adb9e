/*
 * Draws a chain of connected sketch lines from successive clicks. A ClickTracker records each
 * click, and OnDrawOverlay previews the chain with BuildLines(true), which appends the current
 * snap or mouse position and adds nothing to the sketch. On accept, BuildLines(false) creates one
 * line per pair of consecutive clicks and joins each line's start to the previous line's end. It
 * also links each vertex to its click's snapped point through AddConstraint and closes the chain
 * when the last click returns to the first. Cancel and accept both unhook and stop the tracker.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.Commands.Sketching
{
    public class SketchLine : ASketchCommand
    {
        public SketchLine() :
            base(true, true, false, typeof(SketchLine).Name,
                 typeof(SketchLine).FullName, typeof(SketchLine).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Collects the clicks, and BuildLines reads their snapped sketch positions and snapped
        /// points.
        /// </summary>
        private ClickTracker m_ClickTracker;

        protected override void OnStart()
        {
            base.OnStart();

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectCenterPoint + " / " + Resources.Resources.sEsc_Enter;
            Viewport.MouseCursorText = Resources.Resources.sSelectPoint1;

            Viewport.SnappingMgr.Mode = SnapModes.Quadrant | SnapModes.Midpoint | SnapModes.Center | SnapModes.Node |
                                        SnapModes.Vertex | SnapModes.ApparentIntersection | SnapModes.Intersection | SnapModes.Edge | SnapModes.CentralPointOnLine;
            Viewport.DrawSnapPoint = true;

            // The tracker is created on each start and released in Cleanup.
            m_ClickTracker = new ClickTracker(Viewport);
            m_ClickTracker.OnClick += M_ClickTracker_OnClick;
            m_ClickTracker.Start(false);
        }

        private void M_ClickTracker_OnClick(object sender, EventArgs e)
        {
            // The prompts change only after the first click; later clicks leave them as they are.
            if (m_ClickTracker.Clicks.Count == 1)
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectNextPoint + " / " + Resources.Resources.sEsc_Enter;
                Viewport.MouseCursorText = Resources.Resources.sSelectNextPoint;
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto)
            {
                return;
            }
            Cleanup();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto)
            {
                return;
            }
            // BuildLines reads the tracker's clicks, so the lines are built before Cleanup stops
            // the tracker.
            BuildLines(false);
            Sketch.SketchEntity.UpdateAndInvalidate();
            Cleanup();
        }

        private void Cleanup()
        {
            m_ClickTracker.OnClick -= M_ClickTracker_OnClick;
            m_ClickTracker.Stop();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            // With fewer than two positions, such as no clicks and only a mouse position, there is
            // nothing to preview.
            LinearPath lp = BuildLines(true);
            if (lp == null)
            {
                return;
            }
            // Vertices are converted to screen coordinates so that each one is drawn as a point
            // marker.
            foreach (Point3D p in Array.ConvertAll(lp.Vertices, v => Viewport.WorldToScreen(v)))
            {
                OverlayUtil.DrawCurve(Viewport, new Point(p), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
            }
            OverlayUtil.DrawLines(Viewport, lp.Vertices, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth);
        }

        /// <summary>
        /// With temp true the method only builds the path; with temp false it also adds the lines
        /// and constraints to the sketch. Either way it returns the world-space path, or null below
        /// two positions.
        /// </summary>
        private LinearPath BuildLines(bool temp)
        {
            List<Point2D> locations = m_ClickTracker.Clicks.ConvertAll(c => c.SnappedSketchPosition);
            if (temp && m_MouseMovePoint != null)
            {
                // The preview prefers the snap manager's closest snap point, converted to sketch
                // coordinates, and falls back to m_MouseMovePoint.
                SnapPoint sp = Viewport.SnappingMgr.CurrentClosest;
                if (sp != null)
                {
                    locations.Add(Sketch.WorldToSketch(sp.Coordinates));
                }
                else
                {
                    locations.Add(m_MouseMovePoint);
                }
            }
            if (locations.Count < 2)
            {
                return null;
            }
            List<Point3D> worldLocations = locations.ConvertAll(p => Sketch.SketchToWorld(p));
            if (!temp)
            {
                SketchEntity se = Sketch.SketchEntity;
                Line previousLine = null;
                Line startLine = null;
                for (int i = 1; i < locations.Count; i++)
                {
                    // Because temp is false here, locations holds only clicks, so index i also
                    // addresses m_ClickTracker.Clicks[i] below.
                    Line l = se.AddLine(locations[i - 1], locations[i]);
                    startLine ??= l;
                    Point p = se.EndPoint(l);
                    //Join/connect to previous line if exist
                    if (previousLine != null)
                    {
                        se.AddConstraintJoin(se.EndPoint(previousLine), se.StartPoint(l));
                    }
                    else
                    {
                        // Only the first line's start is tied to the first click; every other
                        // start is covered by the join to the previous line.
                        AddConstraint(m_ClickTracker.Clicks[0].SnappedPoint, se.StartPoint(l));
                    }
                    AddConstraint(m_ClickTracker.Clicks[i].SnappedPoint, p);
                    previousLine = l;
                }
                //Close
                if (startLine != null && previousLine != null && startLine != previousLine && locations[0].DistanceTo(locations.Last()) < 0.001)
                {
                    // A chain whose last click is within 0.001 of the first is closed by joining
                    // its last end to its first start. This needs at least two distinct lines, so
                    // a single line is never joined to itself.
                    se.AddConstraintJoin(se.EndPoint(previousLine), se.StartPoint(startLine));
                }
            }
            LinearPath lp = new LinearPath(worldLocations);
            return lp;
        }

        private Point2D GetLocation(ClickInfo ci)
        {
            if (ci.SnappedPoint != null)
            {
                return Sketch.WorldToSketch(ci.SnappedPoint.Coordinates);
            }
            return ci.SketchPosition;
        }
    }
}

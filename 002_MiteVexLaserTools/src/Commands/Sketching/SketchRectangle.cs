/*
 * Sketches a rectangle aligned with the sketch axes from two clicks taken as opposite corners. A
 * click tracker records the clicks, and its handler updates the prompts after the first click and
 * calls Accept after the second. BuildRectangle turns the first click and a second point into a
 * closed five-vertex outline. In preview mode the outline is only drawn in the overlay. In final
 * mode the rectangle is also added to the sketch entity, and each snapped click is tied to its
 * matching corner through GetIndices and AddCornerJoint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using Point2D = devDept.Geometry.Point2D;
using Point3D = devDept.Geometry.Point3D;

namespace MiteVex.LaserTools.Commands.Sketching
{
    public class SketchRectangle : ASketchCommand
    {
        #region Global var

        /// <summary>
        /// Created in OnStart; Clicks[0] is the first corner and Clicks[1] the opposite one.
        /// </summary>
        private ClickTracker m_ClickTracker;

        #endregion

        #region Constructor

        public SketchRectangle()
          : base(
              true,
              true,
false,
              typeof(SketchRectangle).Name,
              typeof(SketchRectangle).FullName,
              typeof(SketchRectangle).Name,
              string.Empty)
        {
            this.UIProvider = (CommandUIControl)new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = (Core.Commands.ACommand)this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };
        }

        #endregion

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Protected method

        /// <summary>
        /// Prompts for the first corner and enables entity and grid snapping with a visible snap
        /// marker before click tracking starts.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = MiteVex.LaserTools.Resources.Resources.sSelectPoint1 + " / " + MiteVex.LaserTools.Resources.Resources.sEsc_Enter;
            this.Viewport.MouseCursorText = MiteVex.LaserTools.Resources.Resources.sSelectPoint1;
            this.Viewport.SnappingMgr.Mode = SnapModes.EntityAll | SnapModes.EntityGridSnap;
            this.Viewport.DrawSnapPoint = true;

            this.m_ClickTracker = new ClickTracker(this.Viewport);
            this.m_ClickTracker.OnClick += this.M_ClickTracker_OnClick;
            this.m_ClickTracker.Start(false);
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto == true)
                return;

            this.Cleanup();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto == true)
                return;

            // BuildRectangle reads Clicks[1] when temp is false, so two clicks are required here.
            if (this.m_ClickTracker.Clicks.Count >= 2)
            {
                var rect = this.BuildRectangle(false);
                // Refreshes the sketch entity so the new lines and constraints are drawn.
                this.Sketch.SketchEntity.UpdateAndInvalidate();
            }

            // Cleanup runs whether or not a rectangle was built, so accepting after fewer than two
            // clicks ends the command without adding anything.
            this.Cleanup();
        }

        /// <summary>
        /// Stops the click tracker; snapping settings are not changed here.
        /// </summary>
        private void Cleanup()
        {
            this.m_ClickTracker.Stop();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            // BuildRectangle returns null until the first corner is clicked, so nothing is drawn
            // before that.
            var previewRectangle = this.BuildRectangle(true);
            if (previewRectangle == null)
                return;

            // draw preview points
            var vertices = Array.ConvertAll(previewRectangle.Vertices, v => this.Viewport.WorldToScreen(v));
            foreach (var p3 in vertices)
            {
                OverlayUtil.DrawCurve(this.Viewport, new devDept.Eyeshot.Entities.Point(p3), LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, true);
            }

            // draw preview lines
            OverlayUtil.DrawLines(this.Viewport, previewRectangle.Vertices, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth);
        }

        #endregion

        #region Private method

        /// <summary>
        /// Raised after each recorded click: the first switches the prompts to the next corner, and
        /// the second accepts the command.
        /// </summary>
        private void M_ClickTracker_OnClick(object sender, EventArgs e)
        {
            if (this.m_ClickTracker.Clicks.Count == 1)
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = MiteVex.LaserTools.Resources.Resources.sSelectNextPoint + " / " + MiteVex.LaserTools.Resources.Resources.sEsc_Enter;
                this.Viewport.MouseCursorText = MiteVex.LaserTools.Resources.Resources.sSelectNextPoint;
            }

            if (this.m_ClickTracker.Clicks.Count == 2)
            {
                this.Accept();
            }
        }

        /// <summary>
        /// The first corner comes from the first click. The two corners are normalized into min and
        /// max values, so click order does not matter. Returns the outline in world coordinates;
        /// the final build also adds the rectangle and corner constraints to the sketch.
        /// </summary>
        private LinearPath BuildRectangle(bool temp)
        {
            if (this.m_ClickTracker.Clicks.Count == 0)
                return null;

            var point = this.GetLocation(this.m_ClickTracker.Clicks.First());
            Point2D point2;

            SnapPoint snap = null;
            if (temp == true)
                snap = this.Viewport.SnappingMgr.CurrentClosest;
            else
                snap = this.m_ClickTracker.Clicks[1].SnappedPoint;


            // When a snap exists, the second corner is the snapping manager's current closest
            // point converted to sketch coordinates; otherwise it is the last mouse-move point.
            if (snap != null)
            {
                point2 = this.Sketch.WorldToSketch(this.Viewport.SnappingMgr.CurrentClosest.Coordinates);
            }
            else
            {
                point2 = this.m_MouseMovePoint;
            }

            // Example: first corner (5, 1) and second (2, 4) give dx 3, dy 3, xMin 2, yMin 1, xMax
            // 5, yMax 4.
            var dx = Math.Abs(point.X - point2.X);
            var dy = Math.Abs(point.Y - point2.Y);
            var xMin = Math.Min(point.X, point2.X);
            var yMin = Math.Min(point.Y, point2.Y);
            var xMax = xMin + dx;
            var yMax = yMin + dy;

            // Corners run counterclockwise from (xMin, yMin), and the first is repeated to close
            // the outline; for the example above: (2,1), (5,1), (5,4), (2,4), (2,1). GetIndices
            // uses this corner order 0 to 3.
            var vertices2D = new List<Point2D>
            {
                  new Point2D(xMin, yMin)
                , new Point2D(xMax, yMin)
                , new Point2D(xMax, yMax)
                , new Point2D(xMin, yMax)
                , new Point2D(xMin, yMin)
            };

            // World coordinates serve the overlay and the returned path, while the sketch itself
            // is given the 2D values.
            var vertices3D = vertices2D.ConvertAll(p => this.Sketch.SketchToWorld(p));

            // add rectangle
            if (temp == false)
            {
                // Adds the rectangle from its (xMin, yMin) corner, width and height; the returned
                // lines are indexed by AddCornerJoint.
                var lines = this.Sketch.SketchEntity.AddRectangle(vertices2D[0].X, vertices2D[0].Y, dx, dy, 0.0, false);

                // add constraint
                if (snap != null || this.m_ClickTracker.Clicks[0].SnappedPoint != null)
                {
                    // Maps each click to the corner it set: ixStart for the first click, ixEnd for
                    // the second.
                    GetIndices(point, point2, out var ixStart, out var ixEnd);

                    if (this.m_ClickTracker.Clicks[0].SnappedPoint != null)
                    { this.AddCornerJoint(this.m_ClickTracker.Clicks[0].SnappedPoint.SourceEntity, lines, this.m_ClickTracker.Clicks[0].SnappedPoint, ixStart); }
                    if (this.m_ClickTracker.Clicks[1].SnappedPoint != null)
                    { this.AddCornerJoint(this.m_ClickTracker.Clicks[1].SnappedPoint.SourceEntity, lines, this.m_ClickTracker.Clicks[1].SnappedPoint, ixEnd); }
                }
            }

            // The returned outline feeds the overlay preview.
            return new LinearPath(vertices3D);
        }

        /// <summary>
        /// Ties one rectangle corner, taken as the start point of lines[index], to the snapped
        /// geometry. Does nothing when the snap has no source entity; snap modes other than center,
        /// end point and point add no constraint.
        /// </summary>
        private void AddCornerJoint(Entity point, Entity[] lines, SnapPoint snap, int index)
        {
            if (point != null)
            {
                switch (snap.SnapMode)
                {
                    // A center snap adds a sketch point at the snapped location, constrains it to
                    // the midpoint of the source entity and joins it to the corner.
                    case SnapModes.EntityCenter:
                        var spWorld = this.Sketch.WorldToSketch(snap.Coordinates);
                        var sketchPoint = this.Sketch.SketchEntity.AddPoint(spWorld);
                        this.Sketch.SketchEntity.AddConstraintMidPoint(sketchPoint, snap.SourceEntity);
                        this.Sketch.SketchEntity.AddConstraintJoin(sketchPoint, this.Sketch.SketchEntity.StartPoint(lines[index] as ICurve));
                        break;
                    case SnapModes.EntityEndPoint:
                        var p1 = this.Sketch.SketchEntity.StartPoint(lines[index] as ICurve);
                        var sp = this.Sketch.SketchEntity.StartPoint(snap.SourceEntity);
                        var ep = this.Sketch.SketchEntity.EndPoint(snap.SourceEntity);
                        // If the sketch entity yields no start or end point for the source, no
                        // constraint is added.
                        if (sp == null || ep == null)
                            break;

                        // Joins the corner to the end of the source entity nearer the snap; a tie
                        // picks the end point.
                        if (sp.Position.DistanceTo(snap.Coordinates) < ep.Position.DistanceTo(snap.Coordinates))
                            this.Sketch.SketchEntity.AddConstraintJoin(sp, p1);
                        else
                            this.Sketch.SketchEntity.AddConstraintJoin(ep, p1);

                        break;
                    // The snapped entity is itself a point and is joined directly to the corner.
                    case SnapModes.EntityPoint:
                        var p = this.Sketch.SketchEntity.StartPoint(lines[index] as ICurve);
                        var snapPoint = snap.SourceEntity as devDept.Eyeshot.Entities.Point;
                        this.Sketch.SketchEntity.AddConstraintJoin(snapPoint, p);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns which corner, in vertices2D order, each click lies on: 0 (xMin,yMin), 1
        /// (xMax,yMin), 2 (xMax,yMax), 3 (xMin,yMax). Example: first (5, 1), second (2, 4) gives
        /// xFirst false and yFirst true, so the first click is corner 1 and the second corner 3.
        /// Equal coordinates count as not first.
        /// </summary>
        private static void GetIndices(Point2D first, Point2D second, out int ixS0, out int ixS1)
        {
            var xFirst = (first.X < second.X);
            var yFirst = (first.Y < second.Y);

            if (xFirst && yFirst)
            {
                ixS0 = 0;
                ixS1 = 2;
            }
            else if (xFirst && !yFirst)
            {
                ixS0 = 3;
                ixS1 = 1;
            }
            else if (!xFirst && yFirst)
            {
                ixS0 = 1;
                ixS1 = 3;
            }
            else
            {
                ixS0 = 2;
                ixS1 = 0;
            }
        }

        /// <summary>
        /// A snapped click uses the snap's world coordinates converted to the sketch; otherwise the
        /// click's raw sketch position is used.
        /// </summary>
        private devDept.Geometry.Point2D GetLocation(ClickInfo ci)
        {
            if (ci.SnappedPoint != null)
                return this.Sketch.WorldToSketch(ci.SnappedPoint.Coordinates);

            return ci.SketchPosition;
        }

        #endregion
    }
}

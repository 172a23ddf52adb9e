/*
 * Sketches a circle from two clicks: the first gives the center, the second a point on the
 * circumference. A click tracker records each click with its sketch position and any snap. Its
 * handler updates the prompts after the first click and calls Accept after the second. Once a
 * click is recorded, the overlay draws a preview built from the live snap or the last mouse point.
 * On accept, BuildCircle runs in final mode, adds the circle to the sketch and turns the snaps of
 * both clicks into constraints. Snapping is switched on in OnStart and off again in Cleanup.
 */
using System;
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
using Entity = devDept.Eyeshot.Entities.Entity;

namespace MiteVex.LaserTools.Commands.Sketching
{
    public class SketchCircle : ASketchCommand
    {
        #region Global var

        /// <summary>
        /// Created in OnStart; its Clicks list is the only record of picked points, with index 0
        /// read as the center and index 1 as the circumference point.
        /// </summary>
        private ClickTracker m_ClickTracker;

        #endregion

        #region Constructor

        public SketchCircle()
          : base(
              true,
              true,
false,
              typeof(SketchCircle).Name,
              typeof(SketchCircle).FullName,
              typeof(SketchCircle).Name,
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
        /// Prompts for the center and enables entity and grid snapping with a visible snap marker;
        /// each click's snapped point is later read by BuildCircle.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = MiteVex.LaserTools.Resources.Resources.sSelectCenterPoint + " / " + MiteVex.LaserTools.Resources.Resources.sEsc_Enter;
            this.Viewport.MouseCursorText = MiteVex.LaserTools.Resources.Resources.sSelectCenterPoint;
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

            // Cleanup stops the tracker and resets snapping, so a cancelled command leaves the
            // viewport with snapping off.
            this.Cleanup();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto == true)
                return;

            // Accepting with any count other than two is vetoed, which keeps the command running;
            // this also guarantees that BuildCircle can read Clicks[1].
            if (this.m_ClickTracker.Clicks.Count != 2)
            {
                veto = true;
                return;
            }

            // Cleanup turns off live snapping first, but BuildCircle(false) reads only the snaps
            // recorded with each click, so the result does not change.
            this.Cleanup();

            // add actual profile
            var circle = this.BuildCircle(false);
            // Refreshes the sketch entity so the circle and the constraints added by BuildCircle
            // are drawn.
            this.Sketch.SketchEntity.UpdateAndInvalidate();
        }


        private void Cleanup()
        {
            // The null-conditional call lets Cleanup run even when OnStart never created the
            // tracker.
            this.m_ClickTracker?.Stop();

            this.Viewport.SnappingMgr.Mode = SnapModes.SnapNone;
            this.Viewport.DrawSnapPoint = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // update local point
            var sp = this.Viewport.SnappingMgr.CurrentClosest;
            if (sp != null)
            {
                // The last snapped position is kept in sketch coordinates. It becomes the radius
                // point of the preview when no snap is active.
                this.m_MouseMovePoint = this.Sketch.WorldToSketch(sp.Coordinates);
            }
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);

            // Nothing to preview until the center has been picked.
            if (this.m_ClickTracker.Clicks.Count == 0)
                return;

            // A null result here means a radius under 0.001, as while the cursor still sits on the
            // center.
            var circle = this.BuildCircle(true);
            if (circle == null)
                return;

            // draw center point
            var pt = new devDept.Eyeshot.Entities.Point(circle.Center);
            OverlayUtil.DrawCurve(this.Viewport, pt, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayPointSize, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);

            // draw preview
            OverlayUtil.DrawCurve(this.Viewport, circle, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayLineWidth, LaserToolsApp.Instance.Settings.CADSettings.SketchOverlayColor);
        }

        #endregion

        #region Private method

        /// <summary>
        /// Raised after each recorded click: the first switches the prompts to the circumference
        /// point, and the second accepts the command.
        /// </summary>
        private void M_ClickTracker_OnClick(object sender, EventArgs e)
        {
            if (this.m_ClickTracker.Clicks.Count == 1)
            {
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = MiteVex.LaserTools.Resources.Resources.sSelectPointCircumference + " / " + MiteVex.LaserTools.Resources.Resources.sEsc_Enter;
                this.Viewport.MouseCursorText = MiteVex.LaserTools.Resources.Resources.sSelectPointCircumference;
            }

            if (this.m_ClickTracker.Clicks.Count == 2)
            {
                this.Accept();
            }
        }

        /// <summary>
        /// A snapped click uses the snap's world coordinates converted to the sketch, so the point
        /// lands on the snapped feature; otherwise the click's raw sketch position is used.
        /// </summary>
        private Point2D GetLocation(ClickInfo ci)
        {
            if (ci.SnappedPoint != null)
                return this.Sketch.WorldToSketch(ci.SnappedPoint.Coordinates);

            return ci.SketchPosition;
        }

        /// <summary>
        /// With temp true, builds a preview from the first click and the live cursor; with temp
        /// false, uses both recorded clicks, adds the circle to the sketch and constrains it.
        /// Returns null with no clicks or with a radius under 0.001.
        /// </summary>
        private Circle BuildCircle(bool temp)
        {
            if (this.m_ClickTracker.Clicks.Count == 0)
                return null;

            var point = this.GetLocation(this.m_ClickTracker.Clicks.First());
            Point2D point2;

            SnapPoint snap = null;
            // A preview takes the snap under the cursor now, and the final build takes the snap
            // recorded with the second click.
            if (temp == true)
                snap = this.Viewport.SnappingMgr.CurrentClosest;
            else
                snap = this.m_ClickTracker.Clicks[1].SnappedPoint;

            var lastSnapP0 = this.m_ClickTracker.Clicks[0].SnappedPoint;
            if (snap != null)
            {
                // For a tangent snap the snap position is not used: the point of the snapped curve
                // closest to the center becomes the radius point, so the circle just touches that
                // curve.
                if (snap.SnapMode == SnapModes.EntityTangent)
                {
                    var curve = snap.SourceEntity as ICurve;
                    double param;
                    curve.ClosestPointTo(this.Sketch.SketchToWorld(point), out param);
                    point2 = this.Sketch.WorldToSketch(curve.PointAt(param));
                }
                else
                {
                    // The radius point is the chosen snap: the live one for a preview, the
                    // recorded one otherwise.
                    point2 = this.Sketch.WorldToSketch(snap.Coordinates);
                }
            }
            else
            {
                point2 = temp ? this.m_MouseMovePoint : this.m_ClickTracker.Clicks[1].SketchPosition;
            }
            // Example: center (0, 0) and radius point (3, 4) give radius 5.
            var radius = point.DistanceTo(point2);
            if (radius < 0.001)
                return null;

            var circle = new Circle(this.Sketch.Plane.Geometry, point, radius);


            // Only the final build changes the sketch; a preview exists only in the overlay.
            if (temp == false)
            {
                // add circle
                this.Sketch.SketchEntity.AddCircle(circle);

                // add coincident snap
                this.AddConstraint(this.m_ClickTracker.Clicks[0].SnappedPoint, this.Viewport.CurrentSketch.CenterPoint(circle));

                // The second click's snap decides how the circumference is tied to existing
                // geometry; snap modes other than the four below add no constraint.
                if (snap != null && temp == false)
                {
                    switch (snap.SnapMode)
                    {
                        // A center snap adds a sketch point at the snapped location, constrains it
                        // to the midpoint of the source entity and joins it to the circle.
                        case SnapModes.EntityCenter:
                            var spWorld = this.Sketch.WorldToSketch(snap.Coordinates);
                            var sketchPoint = this.Sketch.SketchEntity.AddPoint(spWorld);
                            this.Sketch.SketchEntity.AddConstraintMidPoint(sketchPoint, snap.SourceEntity);
                            this.Sketch.SketchEntity.AddConstraintJoin(sketchPoint, circle);
                            break;
                        // Joins the circle to whichever end of the source entity lies nearer the
                        // snap; a tie picks the start point.
                        case SnapModes.EntityEndPoint:
                            var ep = this.Sketch.SketchEntity.EndPoint(snap.SourceEntity);
                            var sp = this.Sketch.SketchEntity.StartPoint(snap.SourceEntity);
                            if (ep.Position.DistanceTo(snap.Coordinates) < sp.Position.DistanceTo(snap.Coordinates))
                                this.Sketch.SketchEntity.AddConstraintJoin(ep, circle);
                            else
                                this.Sketch.SketchEntity.AddConstraintJoin(sp, circle);

                            break;
                        case SnapModes.EntityPoint:
                            var snapPoint = snap.SourceEntity as devDept.Eyeshot.Entities.Point;
                            this.Sketch.SketchEntity.AddConstraintJoin(snapPoint, circle);
                            break;
                        // A tangent constraint with the snapped curve, matching how the radius
                        // point was chosen for a tangent snap.
                        case SnapModes.EntityTangent:
                            this.Sketch.SketchEntity.AddConstraintTangent(circle, snap.SourceEntity);
                            return circle;
                    }
                }
            }


            return circle;
        }

        #endregion
    }
}

/*
 * Joins two existing sketch curves with a spline that leaves one curve and arrives at the other
 * along their tangents. A two-step selection sequence records each picked curve together with the
 * mouse point held when its step finished. Finishing the second step calls Accept. OnAccept then
 * runs BuildBridgeCurve, which uses each stored point to choose the nearer end of its curve. It
 * interpolates a spline through the two end points and tangents and adds it to the sketch entity,
 * and then the viewport entities are regenerated. No preview is drawn while picking, since the
 * overlay handler is empty.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.Commands.Sketching
{
    public class SketchBridgeCurve : ASketchCommand
    {
        #region Global var

        private ClickTracker m_ClickTracker;

        // Selected curve A
        private ICurve m_CurveA;

        // Selected curve B
        private ICurve m_CurveB;

        // local mouse point on curve A
        private Point2D m_SelectionPointCurveA = null;

        // local mouse point on curve B
        private Point2D m_SelectionPointCurveB = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets up the context UI and a two-step, curve-only selection sequence, and hooks the
        /// step-finished handler that drives the rest of the command.
        /// </summary>
        public SketchBridgeCurve()
            : base(
                true,
                true,
false,
                typeof(SketchBridgeCurve).Name,
                typeof(SketchBridgeCurve).FullName,
                typeof(SketchBridgeCurve).Name,
                string.Empty)
        {
            this.UIProvider = (CommandUIControl)new Core.UI.CommandUI.UserControlBaseUICommand()
            {
                Command = (Core.Commands.ACommand)this,
                ContextFormType = typeof(frmMenuSketchDefault),
                UseContextForm = true
            };

            // Both steps use the same filter and prompt; only the step index in the handler tells
            // the first pick from the second.
            this.SelectionSequence = new SelectionSequence(new List<ASelectionStep>
                {
                    new EntityByTypeSelection(typeof(ICurve), SelectionModes.AddSelect, SelectionFilterTypes.CurveOnly, Resources.Resources.sSelectProfile),
                    new EntityByTypeSelection(typeof(ICurve), SelectionModes.AddSelect,SelectionFilterTypes.CurveOnly, Resources.Resources.sSelectProfile)
                });
            this.SelectionSequence.OnStepFinish += this.SelectionSequence_OnStepFinish;
        }

        #endregion

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Private method

        /// <summary>
        /// Step 0 stores curve A; any later step stores curve B and accepts at once, so the command
        /// finishes on the second pick with no extra confirmation. Only the first selected item of
        /// a step is read, and a step whose first item is not a curve stores nothing.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Selection of first curve
            if (e.StepIndex == 0)
            {
                if (e.Step.Selection[0] != null && e.Step.Selection[0].Item is ICurve)
                {
                    this.m_CurveA = e.Step.Selection[0].Item as ICurve;
                    // The stored point is the mouse position when the step finishes, not a point
                    // on the curve; it only decides which end of the curve is nearer.
                    this.m_SelectionPointCurveA = this.m_MouseMovePoint;
                }
            }
            else
            {
                if (e.Step.Selection[0] != null && e.Step.Selection[0].Item is ICurve)
                {
                    this.m_CurveB = e.Step.Selection[0].Item as ICurve;
                    this.m_SelectionPointCurveB = this.m_MouseMovePoint;
                    // Accept leads to OnAccept, which builds the bridge from both stored curves
                    // and points.
                    this.Accept();
                }
            }
        }

        /// <summary>
        /// With temp false and both curves set, builds the bridge and adds it to the sketch as a
        /// spline; with temp true or curve B missing it adds nothing. The method returns null on
        /// every path, and OnAccept ignores the result.
        /// </summary>
        private ICurve BuildBridgeCurve(bool temp)
        {
            Curve curve = null;
            if (this.m_CurveA == null)
                return null;

            if (temp == false && this.m_CurveA != null && this.m_CurveB != null)
            {
                // The pick points are kept in sketch coordinates while curve end points are in
                // world coordinates, so both are converted before distances are compared.
                var pointOnWorldFirst = this.Sketch.SketchToWorld(this.m_SelectionPointCurveA);
                var pointOnWorldSecond = this.Sketch.SketchToWorld(this.m_SelectionPointCurveB);

                PointTangent startPoint;
                // Example: a pick 2 units from curve A's start and 8 from its end selects the
                // start. The start tangent is negated so the bridge leaves pointing away from the
                // curve; at the end the end tangent already points away, so it is used as is. A
                // tie selects the end.
                if (this.m_CurveA.StartPoint.DistanceTo(pointOnWorldFirst) < this.m_CurveA.EndPoint.DistanceTo(pointOnWorldFirst))
                {
                    startPoint = new PointTangent(this.m_CurveA.StartPoint.X,
                                                  this.m_CurveA.StartPoint.Y,
                                                  this.m_CurveA.StartPoint.Z,
                                                  -this.m_CurveA.StartTangent.X,
                                                  -this.m_CurveA.StartTangent.Y,
                                                  -this.m_CurveA.StartTangent.Z);
                }
                else
                {
                    startPoint = new PointTangent(this.m_CurveA.EndPoint.X,
                                                  this.m_CurveA.EndPoint.Y,
                                                  this.m_CurveA.EndPoint.Z,
                                                  this.m_CurveA.EndTangent.X,
                                                  this.m_CurveA.EndTangent.Y,
                                                  this.m_CurveA.EndTangent.Z);
                }

                PointTangent endPoint;
                // The arrival side mirrors the start: at curve B's start its start tangent points
                // into the curve and is kept, while at its end the end tangent is negated so the
                // bridge still runs into B. A tie again selects the end.
                if (this.m_CurveB.StartPoint.DistanceTo(pointOnWorldSecond) < this.m_CurveB.EndPoint.DistanceTo(pointOnWorldSecond))
                {
                    endPoint = new PointTangent(this.m_CurveB.StartPoint.X,
                                                this.m_CurveB.StartPoint.Y,
                                                this.m_CurveB.StartPoint.Z,
                                                this.m_CurveB.StartTangent.X,
                                                this.m_CurveB.StartTangent.Y,
                                                this.m_CurveB.StartTangent.Z);
                }
                else
                {
                    endPoint = new PointTangent(this.m_CurveB.EndPoint.X,
                                                this.m_CurveB.EndPoint.Y,
                                                this.m_CurveB.EndPoint.Z,
                                                -this.m_CurveB.EndTangent.X,
                                                -this.m_CurveB.EndTangent.Y,
                                                -this.m_CurveB.EndTangent.Z);
                }

                if (startPoint == default(PointTangent) || endPoint == default(PointTangent))
                    return null;

                // Local interpolation through two points with given tangents gives one spline from
                // the chosen end of A to the chosen end of B, following the tangent at each end.
                curve = Curve.LocalInterpolation(new List<PointTangent>
                {
                    startPoint,
                    endPoint
                });

                // The spline is built in world coordinates from the curves' end points and handed
                // to the sketch entity to become a sketch spline.
                this.Sketch.SketchEntity.AddSketchSplineFromCurveEntity(curve);
            }

            return null;
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            // A veto from the base class stops here, before anything is added to the sketch.
            if (veto == true)
                return;

            this.BuildBridgeCurve(false);

            // Regenerates the viewport's root entities so the newly added spline is shown.
            this.Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            base.OnStart();

            this.m_ClickTracker = new ClickTracker(this.Viewport);
            this.m_ClickTracker.Start(false);

            // Starting the sequence begins the first curve pick; the step-finished handler carries
            // the command on from here.
            this.SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto == true)
                return;

            // Clears the inherited mouse point so a cancelled run leaves no stale pick position.
            this.m_MouseMovePoint = null;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
        }

        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
        }

        protected override void OnMouseDown(MouseEventArgs mea)
        {
        }

        /// <summary>
        /// Left clicks only repaint the viewport; picking the curves is handled by the selection
        /// sequence.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            this.HandleMouseClick();
        }

        protected void HandleMouseClick()
        {
            this.Viewport.Invalidate();
        }
        #endregion
    }
}

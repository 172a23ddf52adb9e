/*
 * Previews work points along one edge picked through a one-step selection sequence. The points are
 * placed either at a fixed spacing from one end of the edge or evenly across its whole length.
 * Finishing the selection step, or setting Distance or AmountPoints, calls UpdatePoints, which
 * removes the previous preview points and adds new Point entities to the viewport. Positions are
 * computed on the edge curve in the local frame of the edge's parents and converted back to global
 * coordinates. Cancel removes the preview points. The mouse and overlay handlers are empty, so all
 * updates come from the selection events and the property setters.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Workpoint
{
    public class CreateWorkpointOnEdge : AGeometry3DCommand
    {
        /// <summary>
        /// This is the edge from the finished selection step, and UpdatePoints does nothing while
        /// it is null.
        /// </summary>
        private devDept.Eyeshot.SelectedEdge m_SelectedEdge;
        private double m_Distance;
        private int m_AmountPoints;
        /// <summary>
        /// This is the pick position in the edge frame's local coordinates, and it decides which
        /// end the spacing is measured from. It is reset to null on each new selection so it is
        /// read again from the mouse.
        /// </summary>
        private devDept.Geometry.Point3D m_RelPos;
        /// <summary>
        /// These are the preview points this command added to the viewport, kept so that
        /// ClearPoints removes only these.
        /// </summary>
        private List<Point> m_Points = new List<Point>();
        /// <summary>
        /// This flag selects fixed-spacing mode over even division in UpdatePoints. Setting it does
        /// not rebuild the preview by itself.
        /// </summary>
        public bool IsPointDistance { get; set; }
        /// <summary>
        /// The setter rebuilds the whole preview on every change.
        /// </summary>
        public int AmountPoints
        {
            get => m_AmountPoints;
            set
            {
                m_AmountPoints = value;
                this.UpdatePoints();
            }
        }

        public double Distance
        {
            get => m_Distance;
            set
            {
                m_Distance = value;
                this.UpdatePoints();
            }
        }

        public CreateWorkpointOnEdge()
          : base(false, true, false, MiteVex.LaserTools.Resources.Resources.sWorkpointCircularEdgeCenter, typeof(CreateWorkpointOnEdge).FullName, (string)null, MiteVex.LaserTools.Resources.Resources.sWorkpointCircularEdgeCenter)
        {
            this.UIProvider = (CommandUIControl)new MiteVex.LaserTools.Core.UI.CommandUI.UserControlCreateGeometry3DCommand()
            {
                Command = (AGeometry3DCommand)this,
                ContextFormType = typeof(MiteVex.LaserTools.UserControls.ContextMenus.frmContextMenuGeometry3D),
                UseContextForm = true,
                SideControlType = typeof(MiteVex.LaserTools.UserControls.SideControls.UserControlSideWorkpointOnEdge),
                UseCommandSideControl = true
            };
            // There is a single manual step that takes one edge, and its index 0 is what
            // OnStepFinish checks for.
            this.SelectionSequence = new SelectionSequence((IEnumerable<ASelectionStep>)new List<ASelectionStep>()
        {
          (ASelectionStep) new AnyEntitySelection(SelectionModes.Manual, devDept.Eyeshot.selectionFilterType.Edge, MiteVex.LaserTools.Resources.Resources.sSelectEdge, 1)
        });
            this.SelectionSequence.OnValidateSelection += new EventHandler<SelectionValidationArgs>(this.SelectionSequence_OnValidateSelection);
            this.SelectionSequence.OnStepFinish += new EventHandler<SelectionStepEventArgs>(this.SelectionSequence_OnStepFinish);
            // Assigning the field instead of the property sets the default count of one without
            // running UpdatePoints in the constructor.
            this.m_AmountPoints = 1;
        }

        public void UpdatePoints()
        {
            this.ClearPoints();
            // Clearing comes first, so with no edge or a count below one the old preview
            // disappears and nothing new is drawn.
            if (this.m_SelectedEdge == null || this.m_AmountPoints < 1)
                return;
            devDept.Eyeshot.Entities.Brep.Edge edge = MiteVex.LaserTools.Core.Util.BRepUtil.GetEdge(this.m_SelectedEdge);
            // The frame built from the edge's parent chain maps between the curve's local
            // coordinates and world space.
            Frame frame = new Frame(((devDept.Eyeshot.SelectedItemBase)this.m_SelectedEdge).Parents);
            if (this.IsPointDistance)
            {
                // The reference position is read from the mouse only once per selection, and later
                // rebuilds from the setters reuse it.
                if (this.m_RelPos == (Point3D)null)
                {
                    // The cursor must be over the viewport here; nothing is drawn when no location
                    // is present.
                    System.Drawing.Point? mouseLocation = this.Viewport.MouseLocation;
                    if (!mouseLocation.HasValue)
                        return;
                    System.Drawing.Point point = mouseLocation.Value;
                    Point3D point3D = this.Viewport.ScreenToWorld(point);
                    if (point3D == (Point3D)null && this.m_RelPos == (Point3D)null)
                        return;
                    this.m_RelPos = frame.ToLocalPoint(point3D);
                }
                double t;
                double lengthAtPosition;
                // The closest parameter to the pick and the arc length up to it are found first.
                // If that length is past half the curve, a reversed clone is used so the spacing
                // starts from the end nearer the pick. Example: for a curve of length 100 and a
                // pick at 70, the curve is reversed.
                edge.Curve.ClosestPointTo(this.m_RelPos, out t);
                edge.Curve.GetLengthFromParam(t, out lengthAtPosition);
                bool reverse = lengthAtPosition > edge.Curve.Length() * 0.5;
                // Cloning leaves the edge's own curve in its original direction.
                ICurve curve = edge.Curve.Clone();
                if (reverse)
                    curve.Reverse();
                for (int index = 0; index < this.m_AmountPoints; ++index)
                {
                    // Point i is placed at Distance·(i+1) along the curve, so the end itself gets
                    // no point. When GetParamFromLength returns false, that point is skipped.
                    // Example: with a spacing of 10 and a count of 3, points land at 10, 20 and
                    // 30.
                    if (curve.GetParamFromLength(this.m_Distance * (double)(index + 1), out t))
                    {
                        devDept.Eyeshot.Entities.Point point = new devDept.Eyeshot.Entities.Point(frame.ToGlobalPoint(curve.PointAt(t)), MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);
                        this.m_Points.Add(point);
                        this.Viewport.Entities.Add((Entity)point);
                    }
                }
                this.Viewport.Invalidate();
            }
            else
            {
                // The length is split into count+1 pieces and the loop drops the first and last
                // division points. Example: a length of 100 with 3 points gives a step of 25 and
                // points at 25, 50 and 75.
                double length = edge.Curve.Length() / (double)(this.m_AmountPoints + 1);
                Point3D[] pointsByLength = edge.Curve.GetPointsByLength(length);
                for (int index = 1; index < pointsByLength.Length - 1; ++index)
                {
                    devDept.Eyeshot.Entities.Point point = new devDept.Eyeshot.Entities.Point(frame.ToGlobalPoint(pointsByLength[index]), MiteVex.LaserTools.AppCore.LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);
                    this.m_Points.Add(point);
                    this.Viewport.Entities.Add((Entity)point);
                }
                this.Viewport.Invalidate();
            }
        }

        private void ClearPoints()
        {
            if (this.m_Points == null)
                return;
            foreach (devDept.Eyeshot.Entities.Point point in this.m_Points)
            {
                // Only points still in the viewport's entity list are removed, and the tracking
                // list is emptied either way.
                if (this.Viewport.Entities.Contains((Entity)point))
                    this.Viewport.Entities.Remove((Entity)point);
            }
            this.m_Points.Clear();
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (this.SelectionSequence.CurrentStepIndex != 0)
                return;
            // The first selected item is taken as the edge.
            this.m_SelectedEdge = e.Step.Selection[0] as devDept.Eyeshot.SelectedEdge;
            // Resetting the pick position makes the next UpdatePoints read it from the current
            // mouse location.
            this.m_RelPos = (Point3D)null;
            this.UpdatePoints();
        }

        private void SelectionSequence_OnValidateSelection(
          object sender,
          SelectionValidationArgs e)
        {
            // The whole selection is vetoed when there is no mouse location or the cursor maps to
            // no world point. UpdatePoints reads that point when no pick position is stored.
            System.Drawing.Point? mouseLocation = this.Viewport.MouseLocation;
            if (!mouseLocation.HasValue || this.Viewport.ScreenToWorld(this.Viewport.MouseLocation.Value) == (Point3D)null)
                e.VetoItems.AddRange((IEnumerable<devDept.Eyeshot.SelectedItem>)e.Items);
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Every console command returns true and is otherwise ignored.
        /// </summary>
        public override bool ExecuteConsoleCommand(string command, StringWriter log) => true;

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        protected override void OnStart()
        {
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel();
                return;
            }
            // The edge selection starts here, and nothing is previewed until its step finishes.
            this.SelectionSequence.Start();
        }

        protected override void OnCancel(ref bool veto) => this.ClearPoints();

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
        }
    }
}

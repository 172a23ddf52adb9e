/*
 * Adds one line to the active draft that runs from a picked point to a tangent point on a picked
 * circle or arc. Mouse moves track the valid curve under the cursor and the parameter of its point
 * nearest the cursor. Clicks record either a free point or curves into the selection lists, and
 * SelectionCount counts both kinds. While exactly one item is selected, OnDrawOverlay previews the
 * candidate line to the hovered curve. At two selections OnMouseClick builds the line and, if one
 * results, adds it to the draft and accepts the command.
 */
namespace MiteVex.LaserTools.Commands.Draft2D
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils.Extensions;
    using DevExpress.XtraEditors;
    using MiteVex.LaserTools.AppCore;
    using MiteVex.LaserTools.CAD;
    using MiteVex.LaserTools.CAD.Features;
    using MiteVex.LaserTools.Commands;
    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.Features;
    using MiteVex.LaserTools.Core.UI;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;

    /// <summary>
    /// Enables user to create a tangential line between points or entities
    /// </summary>
    public class CreateLineTangential2D : AGeometry2DCommand
    {
        /// <summary>
        /// Screen location from the last mouse move.
        /// </summary>
        private System.Drawing.Point m_MouseLocation;
        private Point2D m_MouseMovePoint;
        private Entity m_MouseOverEntity;
        /// <summary>
        /// Curve parameter of the hovered entity's point closest to the cursor; it is NaN when no
        /// valid curve is hovered.
        /// </summary>
        private double m_MouseOverParam;
        /// <summary>
        /// Picked curves; m_SelectedEntityParams holds the closest-point parameter for each at the
        /// same index, because the two lists are always appended together.
        /// </summary>
        private List<Entity> m_SelectedEntities;
        private List<double> m_SelectedEntityParams;
        /// <summary>
        /// Picked free point in global coordinates; it stays null until a first click lands away
        /// from any valid curve.
        /// </summary>
        private Point3D m_SelectedPoint;

        public CreateLineTangential2D()
            : base(false, true, false, typeof(CreateLineTangential2D).Name, typeof(CreateLineTangential2D).FullName, typeof(CreateLineTangential2D).Name, string.Empty)
        {
            this.m_SelectedEntities = new List<Entity>();
            this.m_SelectedEntityParams = new List<double>();
            this.m_SelectedPoint = null;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        private int SelectionCount
        {
            get
            {
                // A free point counts as one selection, so a point plus a curve and two curves
                // both give 2.
                return this.m_SelectedEntities.Count + (this.m_SelectedPoint != null ? 1 : 0);
            }
        }

        public override void AddPoint(double x, double y)
        {
        }

        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        private Line BuildLineFromEntities(Entity entA, double entAParam, Entity entB, double entBParam)
        {
            return null;
        }

        private Line BuildLineFromPointAndEntity(Point3D globalPoint, Entity entity, double entityParam)
        {
            // An entity that is not a curve gives no line.
            ICurve curve = entity as ICurve;
            if (curve == null)
            {
                return null;
            }

            // Point on the curve near where the user hovered or clicked, used below to choose
            // which of the two tangents to return.
            Point3D pointInDist = curve.PointAt(entityParam);

            Circle circle;
            // An arc is replaced by a full circle with the same plane and radius so that both
            // shapes share the tangent math.
            Arc arc = entity as Arc;
            if (arc != null)
            {
                circle = new Circle(arc.Plane, arc.Radius);
            }
            else
            {
                circle = entity as Circle;
            }

            if (circle != null)
            {
                double distance = circle.Center.DistanceTo(globalPoint);
                // A point inside the circle has no tangent line. A point exactly on the circle
                // gives phi 0, and both tangent points then equal the point itself.
                if (distance < circle.Radius)
                {
                    // no solution found
                    return null;
                }

                // Unit direction from the center toward the picked point.
                Vector3D toPoint = Vector3D.Subtract(globalPoint, circle.Center);
                toPoint.Normalize();

                Point3D center = circle.Center;

                // Perpendicular to toPoint within the draft plane, derived from the plane normal;
                // together the two vectors form a local frame at the center.
                Vector3D vecY = Vector3D.Cross(toPoint, this.Document.ActiveDraft.DraftPlane.Geometry.AxisZ);

                // Angle at the center between the direction to the picked point and the direction
                // to a tangent point, taken from the right triangle of center, tangent point and
                // picked point. For example, radius 1 at distance 2 gives phi 60°, x 0.5 and y
                // about 0.866.
                double phi = Math.Acos(circle.Radius / distance);

                double x = Math.Cos(phi) * circle.Radius;
                double y = Math.Sin(phi) * circle.Radius;
                // Tangent point on one side: the center, plus x along toPoint, plus y along vecY.
                // In the example it lies 0.5 toward the picked point and 0.866 to the side.
                Point3D ptA = new Point3D(center.X + (x * toPoint.X) + (y * vecY.X), center.Y + (x * toPoint.Y) + (y * vecY.Y), center.Z + (x * toPoint.Z) + (y * vecY.Z));
                // Negating y mirrors the offset, which gives the tangent point on the other side.
                y = -y;
                Point3D ptB = new Point3D(center.X + (x * toPoint.X) + (y * vecY.X), center.Y + (x * toPoint.Y) + (y * vecY.Y), center.Z + (x * toPoint.Z) + (y * vecY.Z));
                // Returns the tangent whose touch point lies nearer the hovered curve point, so
                // the user chooses the side by where they hover or click on the curve.
                if (ptA.DistanceTo(pointInDist) < ptB.DistanceTo(pointInDist))
                {
                    return new Line(globalPoint, ptA);
                }

                return new Line(globalPoint, ptB);
            }

            // Ellipses, elliptical arcs and NURBS curves pass IsValidCurve but reach this point
            // and yield no line.
            return null;
        }

        private void Cleanup()
        {
        }

        /// <summary>
        /// Determines if the entity is a curve type this command can use
        /// </summary>
        /// <param name="e">Entity to check</param>
        /// <returns>True if the entity is a circle, arc, ellipse, elliptical arc or NURBS curve</returns>
        private bool IsValidCurve(Entity e)
        {
            if (e == null)
            {
                return false;
            }

            // The type comparison is exact, so subclasses of these types are rejected.
            Type t = e.GetType();

            if (t != typeof(Circle) && t != typeof(Arc) && t != typeof(Ellipse) && t != typeof(EllipticalArc) && t != typeof(Curve))
            {
                return false;
            }

            return true;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            if (this.m_MouseOverEntity != null)
            {
                // Highlights the curve under the cursor in red.
                OverlayUtil.DrawHighlight(this.Viewport, this.m_MouseOverEntity as ICurve, 100, Color.Red, 2);
            }

            // The preview appears only with one selection and a hovered curve, and it is the same
            // line a click would create.
            if (this.SelectionCount == 1)
            {
                Line resulLine = null;
                if (this.m_MouseOverEntity != null)
                {
                    if (this.m_SelectedPoint != null)
                    {
                        resulLine = this.BuildLineFromPointAndEntity(this.m_SelectedPoint, this.m_MouseOverEntity, this.m_MouseOverParam);
                    }
                    else
                    {
                        resulLine = this.BuildLineFromEntities(this.m_SelectedEntities[0], this.m_SelectedEntityParams[0], this.m_MouseOverEntity, this.m_MouseOverParam);
                    }
                }

                if (resulLine != null)
                {
                    OverlayUtil.DrawCurve(this.Viewport, resulLine, 1);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            // With nothing selected, a click on empty space stores a free point and a click on a
            // curve stores the curve. With one selection only a hovered curve is added, and with
            // two the switch does nothing.
            switch (this.SelectionCount)
            {
                case 0:
                    if (this.m_MouseOverEntity == null)
                    {
                        this.m_SelectedPoint = this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint);
                    }
                    else
                    {
                        (this.m_MouseOverEntity as ICurve).ClosestPointTo(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint), out double param);
                        // The parameter is recomputed from the cursor position at click time and
                        // stored with the curve.
                        this.m_SelectedEntityParams.Add(param);
                        this.m_SelectedEntities.Add(this.m_MouseOverEntity);
                        // Also marks the picked curve as selected in the viewport.
                        this.Viewport.SelectionMgr.AddToSelection(new SelectedItem(this.m_MouseOverEntity), false, true);
                    }

                    break;
                case 1:
                    if (this.m_MouseOverEntity != null)
                    {
                        (this.m_MouseOverEntity as ICurve).ClosestPointTo(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint), out double param);
                        this.m_SelectedEntityParams.Add(param);
                        this.m_SelectedEntities.Add(this.m_MouseOverEntity);
                        this.Viewport.SelectionMgr.AddToSelection(new SelectedItem(this.m_MouseOverEntity), false, true);
                    }

                    break;
                case 2:
                    break;
            }

            // Adds the hovered curve when it is not yet stored and fewer than two items are
            // selected. Trace: with nothing picked, a click on a curve stores it in the switch,
            // the count becomes 1, and Contains keeps a second copy out here.
            if (this.SelectionCount < 2 && this.m_MouseOverEntity != null && !this.m_SelectedEntities.Contains(this.m_MouseOverEntity))
            {
                (this.m_MouseOverEntity as ICurve).ClosestPointTo(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint), out double param);
                this.m_SelectedEntityParams.Add(param);
                this.m_SelectedEntities.Add(this.m_MouseOverEntity);
                this.Viewport.SelectionMgr.AddToSelection(new SelectedItem(this.m_MouseOverEntity), false, true);
            }

            if (this.SelectionCount == 2)
            {
                // Two curves go to BuildLineFromEntities; a point plus a curve go to
                // BuildLineFromPointAndEntity.
                Line newLine = this.m_SelectedEntities.Count == 2
                    ? this.BuildLineFromEntities(this.m_SelectedEntities[0], this.m_SelectedEntityParams[0], this.m_SelectedEntities[1], this.m_SelectedEntityParams[1])
                    : this.BuildLineFromPointAndEntity(this.m_SelectedPoint, this.m_SelectedEntities[0], this.m_SelectedEntityParams[0]);

                // When no line can be built, the selections stay as they are and the command is
                // not accepted.
                if (newLine != null)
                {
                    // The built line is already in global coordinates, so its end points go
                    // straight to AddLine.
                    this.Document.ActiveDraft.AddLine(newLine.StartPoint, newLine.EndPoint, LaserToolsApp.Instance.Settings.CADSettings.GeometryColor, LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType, LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType, LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness);
                    this.Cleanup();
                    this.Accept();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            // Hover state resets on each move, so moving off a curve clears the highlight and the
            // preview.
            this.m_MouseOverEntity = null;
            this.m_MouseOverParam = double.NaN;
            this.m_MouseLocation = args.Location;
            this.m_MouseMovePoint = this.Document.ActiveDraft.GetMouseMovePoint(this.Viewport, args.Location, true);
            // Hover tracking stops once two items are selected.
            if (this.SelectionCount < 2)
            {
                Entity newEnt = this.Viewport.MouseOverEntity;
                // Only the curve types that IsValidCurve accepts become hover targets.
                if (!this.IsValidCurve(newEnt))
                {
                    newEnt = null;
                }

                if (newEnt != null)
                {
                    ((ICurve)newEnt).ClosestPointTo(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint), out double param);
                    this.m_MouseOverEntity = newEnt;
                    this.m_MouseOverParam = param;
                }
            }
        }
    }
}

/*
 * Lets the user place an aligned dimension with three left clicks on the active draft: the first
 * two fix the measured points and the third places the dimension line. OnMouseMove keeps
 * m_MouseMovePoint current by projecting the cursor onto the draft, and OnMouseClick fills
 * m_PointA, then m_PointB, then the placement point, in that order. OnDrawOverlay shows a
 * rubber-band line after the first click. After the second click it shows both extension lines and
 * the dimension line, offset toward the cursor. The last click passes the global points, the text
 * height and the viewport's arrow style to the draft's AddAlignedDimension, then accepts the
 * command.
 */
using DevExpress.XtraEditors;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Commands.Dimensioning
{
    /// <summary>
    /// Command for creating a new aligned dimension
    /// </summary>
    public class CreateAlignedDimension : ADimensionCommand
    {
        /// <summary>
        /// Measured points in draft-local coordinates, converted with ToGlobalPoint wherever they
        /// are used; null until clicked and reset on cancel.
        /// </summary>
        private Point2D m_PointA;
        private Point2D m_PointB;
        /// <summary>
        /// Set by the third click and passed to AddAlignedDimension as the position of the
        /// dimension line.
        /// </summary>
        private Point2D m_DimensionPlacePoint;
        /// <summary>
        /// Latest cursor position on the draft plane, or null when it could not be projected;
        /// clicks read this instead of the event location.
        /// </summary>
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// Preview-only ends of the extension lines in global coordinates, written by
        /// OnDrawOverlay; they reach half the text height past the dimension line.
        /// </summary>
        private Point3D m_ExtPt1;
        private Point3D m_ExtPt2;

        public CreateAlignedDimension() : base(false, true, true, "Neue ausgerichtete Bemaßung", typeof(CreateAlignedDimension).FullName,
            string.Empty, "Slices")
        {
        }

        /// <summary>
        /// Text height passed to AddAlignedDimension; half of it also sets how far the preview
        /// extension lines overshoot the dimension line.
        /// </summary>
        public double dimTextHeight = 3.5;

        /// <inheritdoc />
        public override CommandUIControl UIProvider { get; protected set; }

        /// <inheritdoc />
        public override void AddPoint(double x, double y)
        {
            
        }

        /// <inheritdoc />
        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        /// <inheritdoc />
        protected override void OnCancel(ref bool veto)
        {
            // Clearing the points returns the click sequence to its start.
            m_PointA = null;
            m_PointB = null;
            m_DimensionPlacePoint = null;
            m_MouseMovePoint = null;
        }

        /// <inheritdoc />
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            // Nothing is drawn until the cursor has been projected onto the draft plane.
            if (m_MouseMovePoint == null)
                return;

            if (m_PointA != null)
            {
                // With only one point known, a line from it to the cursor is drawn and the rest is
                // skipped.
                if (m_PointA != null && m_PointB == null)
                {
                    var pts =
                    new List<Point2D> { m_PointA, m_MouseMovePoint }
                        .Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d))
                        .Select(p3d => Viewport.WorldToScreen(p3d))
                            .ToArray();
                    Viewport.RenderContext.DrawLineStrip(pts);
                    return;
                }
                
                Vector3D direction = new Vector3D(Document.ActiveDraft.ToGlobalPoint(m_PointA),
                   Document.ActiveDraft.ToGlobalPoint(m_PointB));
                // Crossing Z with the A→B direction gives the in-plane perpendicular; for A→B
                // along +X it is +Y, which the plane exposes as AxisY for the sideways offset.
                Vector3D x_ort = Vector3D.Cross(Vector3D.AxisZ, direction);

                Plane m_plane = new Plane(Document.ActiveDraft.ToGlobalPoint(m_PointA),
                   direction, x_ort);

                Vector2D line = new Vector2D(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB));
                Vector2D dvect = new Vector2D(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint));
                
                // The sign of the angle from A→B to A→cursor picks the side of the measured line:
                // +1 or -1, and 0 when the cursor lies on the line, which collapses the offset.
                var dir = Math.Sign(Vector2D.SignedAngleBetween(line, dvect));
                Segment2D seg = new Segment2D(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB));
                // Offset is the cursor's distance to segment AB; e.g. A=(0,0), B=(10,0), cursor
                // (5,4) gives dir +1 and dist 4, so the dimension line is at y=4 and the extension
                // lines end at y=5.75 with text height 3.5.
                double dist = ((Point2D)Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint)).DistanceTo(seg);
                m_ExtPt1 = Document.ActiveDraft.ToGlobalPoint(m_PointA) + dir * m_plane.AxisY * (dist + dimTextHeight / 2);
                m_ExtPt2 = Document.ActiveDraft.ToGlobalPoint(m_PointB) + dir * m_plane.AxisY * (dist + dimTextHeight / 2);

                Point3D extPt1 = Document.ActiveDraft.ToGlobalPoint(m_PointA) + dir * m_plane.AxisY * dist;
                Point3D extPt2 = Document.ActiveDraft.ToGlobalPoint(m_PointB) + dir * m_plane.AxisY * dist;


                // Screen points are used in pairs: A to its extension end, B to its extension end,
                // and the dimension line between the two offset points.
                var dimPts =
                    new List<Point3D> {
                        Document.ActiveDraft.ToGlobalPoint(m_PointA), 
                        m_ExtPt1, 
                        Document.ActiveDraft.ToGlobalPoint(m_PointB),
                        m_ExtPt2,
                        extPt1, extPt2 }
                        .Select(p3d => Viewport.WorldToScreen(p3d))
                            .ToArray();
                Viewport.RenderContext.DrawLine(dimPts[0], dimPts[1]);
                Viewport.RenderContext.DrawLine(dimPts[2], dimPts[3]);
                Viewport.RenderContext.DrawLine(dimPts[4], dimPts[5]);
                Viewport.RenderContext.EnableXOR(false);
            }
        }

        /// <inheritdoc />
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Only left clicks advance the sequence.
            if (e.Button != MouseButtons.Left)
                return;

            Point2D point = m_MouseMovePoint;

            // Don't do anything if there is no mouse move point (can happen if
            // the mouse moves outside of the plane).
            if (point == null)
                return;

            // First point is not known.
            if (m_PointA == null)
            {
                m_PointA = point;
                return;
            }

            // First point is known, second point is not
            if (m_PointA != null && m_PointB == null)
            {
                m_PointB = point;
                return;
            }
            
            // Third click: both measured points are already fixed, so this point only sets the
            // dimension's placement.
            m_DimensionPlacePoint = point;

            // The plane is built the same way as in the preview, so the dimension's orientation
            // follows A→B.
            Vector3D dim = new Vector3D(Document.ActiveDraft.ToGlobalPoint(m_PointA),
                Document.ActiveDraft.ToGlobalPoint(m_PointB));
            Vector3D x_ort = Vector3D.Cross(Vector3D.AxisZ, dim);
            Plane m_plane = new Plane(Document.ActiveDraft.ToGlobalPoint(m_PointA),
               dim, x_ort);

            Line m_DimensionLine = new Line(m_ExtPt1, m_ExtPt2);

            // The draft receives the placement point, not the preview's extension points, and
            // builds the dimension from it.
            Document.ActiveDraft.AddAlignedDimension(m_plane, Document.ActiveDraft.ToGlobalPoint(m_PointA),
                Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_DimensionPlacePoint),
                dimTextHeight, Viewport.Settings.CADSettings.ArrowHeadType);

            Accept();
        }

        /// <inheritdoc />
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The draft turns the screen location into a local point on its plane; a null result
            // is checked by both the overlay and the click handler.
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
        }

        /// <inheritdoc />
        protected override void OnStart()
        {
            // Without a visible viewport the command cancels at once.
            if (Viewport == null || !Viewport.Visible)
                Cancel();
        }
    }
}

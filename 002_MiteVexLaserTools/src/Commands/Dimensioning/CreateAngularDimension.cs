/*
 * Dimensions the angle between two lines. In line-selection mode it captures the first two
 * selected Line entities, then takes left clicks on the draft. When the second line arrives,
 * OnSelectionChanged normalizes both directions, intersects the lines and turns each direction
 * away from the intersection. It then derives a unit bisector from the mean of the two direction
 * angles. OnDrawOverlay uses this state and the cursor's distance from the intersection to preview
 * an arc between the lines, with radial lines along both directions and the bisector. After
 * selection the first left click stores m_PointA, and the second recomputes the bisector and
 * accepts.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Windows.Forms;
using MiteVex.LaserTools.UserControls.Dimensioning;

namespace MiteVex.LaserTools.Commands.Dimensioning
{
    public class CreateAngularDimension : ADimensionCommand
    {
        /// <summary>
        /// Set by the first left click after line selection; the next click finishes the command.
        /// </summary>
        private Point2D m_PointA;
        private Point2D m_DimensionPlacePoint;
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// The two selected lines in selection order; null until chosen, and both set back to null
        /// when a parallel pair is rejected.
        /// </summary>
        private Line m_Line1;
        private Line m_Line2;
        /// <summary>
        /// Unit directions of the lines, each turned to point away from m_Intersection so together
        /// they span the measured angle.
        /// </summary>
        private Vector3D m_Line1_Dir;
        private Vector3D m_Line2_Dir;
        /// <summary>
        /// Crossing point of the two lines, written through the ref argument of
        /// Utility.Intersect3DLines.
        /// </summary>
        private Point3D m_Intersection;
        /// <summary>
        /// True while waiting for lines; left clicks are ignored until it becomes false.
        /// </summary>
        private bool m_LineSelection = true;
        /// <summary>
        /// Unit vector at the mean angle of the two directions; the overlay flips a copy of it
        /// toward the cursor's side.
        /// </summary>
        private Vector3D m_Bisector;

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateAngularDimension" /> class.
        /// </summary>
        public CreateAngularDimension() : base(false, true, false, "New angular dimension", typeof(CreateAngularDimension).FullName,
            string.Empty, "Create angular dimension")
        {
            // The command gets a dimension UI provider that shows the dimension side control.
            UIProvider = new UserControlCreateDimensionCommand()
            {
                Command = this,
                SideControlType = typeof(UserControlSideDimension),
                UseCommandSideControl = true
            };
        }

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
        protected override void OnAccept(ref bool veto)
        {
            // Accepting regenerates the root block's entities so their display data is refreshed.
            Viewport.RootBlock.Entities.Regen();
        }

        /// <inheritdoc />
        protected override void OnCancel(ref bool veto)
        {
            // Only the clicked points and cursor are cleared; selected lines, directions and the
            // bisector keep their values.
            m_PointA = null;
            m_DimensionPlacePoint = null;
            m_MouseMovePoint = null;
        }

        /// <inheritdoc />
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (m_MouseMovePoint == null)
                return;

            // The preview needs both lines and a bisector; otherwise nothing is drawn.
            if (m_Line1 != null && m_Line2 != null && m_Bisector != null)
            {
                // The cursor's distance from the intersection is the arc radius and the length of
                // all three radial lines.
                double d = Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint).DistanceTo(m_Intersection);

                Vector3D bis = (Vector3D)m_Bisector.Clone();

                // A cursor left of the intersection flips the bisector copy; e.g. intersection
                // (0,0), bisector (0.707,0.707) and cursor at x=-3 draw it toward (-0.707,-0.707).
                if (Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint).X < m_Intersection.X)
                    bis.Negate();

                Vector3D zdir = bis;
                Vector3D x_ort = Vector3D.Cross(Vector3D.AxisZ, zdir);
                Plane m_plane = new Plane(Document.ActiveDraft.ToGlobalPoint(m_Intersection),
                   zdir, x_ort);

                // Scaling the copy to the cursor distance makes the bisector line end on the arc's
                // circle.
                bis.Length = Math.Abs(d);
                Point3D bisP = new Point3D(
                    m_Intersection.X + bis.X, m_Intersection.Y + bis.Y, bis.Z);


                Vector3D line1tmpP = (Vector3D)m_Line1_Dir.Clone();
                Vector3D line2tmpP = (Vector3D)m_Line2_Dir.Clone();
                // Both directions are scaled to the same radius, so lineP1 and lineP2 are the
                // arc's end points.
                line1tmpP.Length = Math.Abs(d);
                line2tmpP.Length = Math.Abs(d);
                Point3D lineP1 = new Point3D(
                   m_Intersection.X + line1tmpP.X, m_Intersection.Y + line1tmpP.Y);
                Point3D lineP2 = new Point3D(
                   m_Intersection.X + line2tmpP.X, m_Intersection.Y + line2tmpP.Y);

                // The arc is built from the intersection as center and the two radial end points.
                Arc arc = new Arc(Document.ActiveDraft.ToGlobalPoint(m_Intersection), Document.ActiveDraft.ToGlobalPoint(lineP1), Document.ActiveDraft.ToGlobalPoint(lineP2));
                // The arc is drawn as a polyline of 101 samples at parameters 0, 0.01, … 1 across
                // its domain, projected to screen space.
                Point3D[] allP = new Point3D[101];
                for (int i = 0; i <= 100; i++)
                {
                    allP[i] = Viewport.WorldToScreen(arc.PointAt(arc.Domain.ParameterAt((i / 100d))));
                }
                Viewport.RenderContext.DrawLineStrip(allP);

                Viewport.RenderContext.DrawLine(Viewport.WorldToScreen(m_Intersection), Viewport.WorldToScreen(bisP));
                Viewport.RenderContext.DrawLine(Viewport.WorldToScreen(m_Intersection), Viewport.WorldToScreen(lineP1));
                Viewport.RenderContext.DrawLine(Viewport.WorldToScreen(m_Intersection), Viewport.WorldToScreen(lineP2));

                Viewport.RenderContext.EnableXOR(false);
            }
        }

        /// <inheritdoc />
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Clicks do nothing while lines are still being selected.
            if (e.Button != MouseButtons.Left || m_LineSelection)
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

            // Second click: the placement point is stored, and the bisector is rebuilt from the
            // current directions the same way as after selection before the command is accepted.
            m_DimensionPlacePoint = point;
            // Atan2 gives each direction's angle from +X in (-π, π]; the bisector lies at their
            // mean, e.g. 0 and π/2 give π/4, a bisector of (0.707, 0.707).
            double angDist = Math.Atan2(m_Line1_Dir.Y, m_Line1_Dir.X);
            double an2Dist = Math.Atan2(m_Line2_Dir.Y, m_Line2_Dir.X);
            double ang = Vector3D.AngleBetween(m_Line1_Dir, m_Line2_Dir);
            double bisectDir;
            if (angDist < an2Dist)
                bisectDir = (angDist + an2Dist) / 2;
            else
                bisectDir = (an2Dist + angDist) / 2;
            m_Bisector = new Vector3D();
            m_Bisector.X = Math.Cos(bisectDir);
            m_Bisector.Y = Math.Sin(bisectDir);
            m_Bisector.Normalize();
            base.Accept();
        }

        /// <inheritdoc />
        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location,true);
        }

        /// <inheritdoc />
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Only the first newly added item of a selection change is looked at, and only when it
            // is a Line.
            if (e.AddedItems.Count == 0)
                return;

            if (m_Line1 == null)
            {
                if (e.AddedItems[0].Item is Line)
                {
                    m_Line1 = (e.AddedItems[0].Item as Line);
                    return;
                }
            }
            else if (m_Line1 != null && m_Line2 == null
                && e.AddedItems[0].Item is Line)
            {
                m_Line2 = (e.AddedItems[0].Item as Line);
                // Once the second line is known, both directions run start to end and are
                // normalized before the parallel test.
                m_Line1_Dir = new Vector3D(m_Line1.StartPoint, m_Line1.EndPoint);
                m_Line2_Dir = new Vector3D(m_Line2.StartPoint, m_Line2.EndPoint);

                m_Line1_Dir.Normalize();
                m_Line2_Dir.Normalize();
                // The lines are intersected unless their directions are parallel within 0.001,
                // though directions reported as coincident are still intersected; any other
                // parallel pair drops both lines.
                if (!Vector3D.AreParallel(m_Line1_Dir, m_Line2_Dir, 0.001) || Vector3D.AreCoincident(m_Line1_Dir, m_Line2_Dir))
                {
                    double line1Factor = 0, line2Factor = 0;
                    Utility.Intersect3DLines(m_Line1.StartPoint, m_Line1_Dir, m_Line2.StartPoint, m_Line2_Dir, ref line1Factor, ref line2Factor, ref m_Intersection);
                    // A direction is flipped when the line's start is farther from the
                    // intersection than its end; e.g. a line from (10,0) to (2,0) meeting at (0,0)
                    // changes from (-1,0) to (1,0).
                    if (m_Line1.StartPoint.DistanceTo(m_Intersection) > m_Line1.EndPoint.DistanceTo(m_Intersection))
                        m_Line1_Dir.Negate();
                    if (m_Line2.StartPoint.DistanceTo(m_Intersection) > m_Line2.EndPoint.DistanceTo(m_Intersection))
                        m_Line2_Dir.Negate();

                    double angDist = Math.Atan2(m_Line1_Dir.Y, m_Line1_Dir.X);
                    double an2Dist = Math.Atan2(m_Line2_Dir.Y, m_Line2_Dir.X);
                    double ang = Vector3D.AngleBetween(m_Line1_Dir, m_Line2_Dir);

                    double bisectDir;
                    if (angDist < an2Dist)
                        bisectDir = (angDist + an2Dist) / 2;
                    else
                        bisectDir = (an2Dist + angDist) / 2;
                    m_Bisector = new Vector3D();
                    m_Bisector.X = Math.Cos(bisectDir);
                    m_Bisector.Y = Math.Sin(bisectDir);
                    m_Bisector.Normalize();
                }
                else
                {
                    m_Line1 = null;
                    m_Line2 = null;
                }
                // Both outcomes switch the viewport to single selection and end line selection, so
                // later left clicks are processed.
                Viewport.SelectionMgr.Mode = SelectionModes.Single;
                m_LineSelection = false;
            }
        }

        /// <inheritdoc />
        protected override void OnStart()
        {
            // Without a visible viewport the command cancels and returns before changing the
            // selection mode.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }

            // Set selection mode to a multiple entity selection.
            Viewport.SelectionMgr.Mode = SelectionModes.Multiple;
        }
    }
}

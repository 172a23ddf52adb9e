/*
 * Adds a line that extends one picked curve toward a second one. The first click stores curve A,
 * and each later mouse move recomputes a preview extension from A toward the hovered entity. The
 * second click computes the extension toward the clicked entity, adds it to the draft and accepts
 * the command. The hovered entity, A and the extension are drawn as clones moved into global
 * coordinates, so the stored entities stay in draft coordinates.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using devDept.Geometry;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Modification2D
{
    /// <summary>
    /// Command to extend Elements.
    /// </summary>
    public class ExtendElement2D : AGeometry2DCommand
    {
        #region Fields

        /// <summary>
        /// First picked entity; it stays set after a failed second click, so another target can be
        /// tried.
        /// </summary>
        private Entity m_EntityA;
        private Entity m_EntityB;
        private Entity m_MouseOverEntity;
        /// <summary>
        /// Preview extension from A toward the hovered entity; null when no valid pair exists.
        /// </summary>
        private Line m_HoverExtension;
        private Point2D m_MouseMovePoint;
        private System.Drawing.Point m_MouseLocation;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ExtendElement2D"/>
        /// </summary>
        public ExtendElement2D()
            : base(false, true, true, "Verlängern", "MiteVex.LaserTools.Commands.Modification2D.ExtendElement2D", string.Empty, "2D Objekt verlängern")
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Add a point (not used).
        /// </summary>
        /// <param name="x">The X coordinate.</param>
        /// <param name="y">The Y coordinate.</param>
        public override void AddPoint(double x, double y) { }

        /// <summary>
        /// Update the coordinates preview.
        /// </summary>
        /// <param name="x">The X coordinate.</param>
        /// <param name="y">The Y coordinate.</param>
        public override void UpdatePreviewCoordinates(double x, double y) { }

        private Line ComputeExtension(Entity a, Entity b)
        {
            // return a line that extends element a up to element b
            // We extend from endpoint of A towards B.
            if (a == null || b == null) { return null; }

            // Only two distinct curves can form an extension.
            if (a is not ICurve curveA || b is not ICurve curveB)
                return null;

            if (a == b)
            {
                return null;
            }

            // Both ends of A are projected onto B to find which end faces it.
            curveB.ClosestPointTo(curveA.StartPoint, out double sUa);
            curveB.ClosestPointTo(curveA.EndPoint, out double sUb);

            Point3D sPa = curveB.PointAt(sUa);
            Point3D sPb = curveB.PointAt(sUb);
            double a0 = curveA.StartPoint.DistanceTo(sPa);
            double b0 = curveA.EndPoint.DistanceTo(sPb);
            // The closer end is extended, and a tie picks the end point. A from (0,0) to (5,0) and
            // B on x = 10 give 10 against 5, so the end point is extended.
            bool start = a0 < b0;
            return Geometry2DUtil.ExtendLine(a as ICurve, b as ICurve, start);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Clears the selection flag on both picks and forgets them, then shows the cursor that
            // OnStart hid.
            if (m_EntityA != null)
            {
                m_EntityA.Selected = false;
            }

            if (m_EntityB != null)
            {
                m_EntityB.Selected = false;
            }

            m_EntityA = null;
            m_EntityB = null;

            Viewport.CursorVisible = true;
        }

        /// <inheritdoc/>
        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            // No overlay is drawn while the cursor is off the draft.
            if (m_MouseMovePoint == null) { return; }

            if (m_MouseOverEntity is ICurve)
            {
                // The clone is transformed, so the stored entity keeps its draft coordinates.
                Entity a = (Entity)m_MouseOverEntity.Clone();
                a.TransformBy(Document.ActiveDraft.GlobalTransform);
                OverlayUtil.DrawHighlight(Viewport, (ICurve)a, 100, Color.Yellow, 2, false);
            }

            if (m_EntityA is ICurve)
            {
                Entity a = (Entity)m_EntityA.Clone();
                a.TransformBy(Document.ActiveDraft.GlobalTransform);
                // A is drawn orange and wider than the yellow hover highlight; the extension is
                // drawn red.
                OverlayUtil.DrawHighlight(Viewport, (ICurve)a, 100, Color.Orange, 3, false);
            }

            if (m_HoverExtension != null)
            {
                Entity a = (Entity)((Entity)m_HoverExtension).Clone();
                a.TransformBy(Document.ActiveDraft.GlobalTransform);
                OverlayUtil.DrawHighlight(Viewport, (ICurve)a, 100, Color.Red, 3, false);
            }
        }

        /// <inheritdoc/>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (m_EntityA == null)
            {
                // Null if nothing is hovered, in which case the next click tries again to pick A.
                m_EntityA = Viewport.MouseOverEntity;
            }
            else
            {
                m_EntityB = Viewport.MouseOverEntity;

                if (m_EntityB != null)
                {
                    Line extension = ComputeExtension(m_EntityA, m_EntityB);
                    // Without a valid extension the command stays open with A still picked.
                    if (extension != null)
                    {
                        Document.ActiveDraft.AddEntityAsOperationResult(extension);
                        Accept();
                    }
                }
            }
        }

        /// <inheritdoc/>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MouseLocation = e.Location;
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
            m_MouseOverEntity = Viewport.MouseOverEntity;
            // Returns null until A is picked, so no preview appears before the first click.
            m_HoverExtension = ComputeExtension(m_EntityA, m_MouseOverEntity);
        }

        /// <inheritdoc/>
        protected override void OnStart()
        {
            // Without a visible viewport the command cancels itself at once.
            if (Viewport == null || Viewport.Visible == false) { Cancel(false); return; }

            // Disable cursor and snap point display
            Viewport.CursorVisible = false;
            Viewport.DrawSnapPoint = false;
            // All snap modes stay active although snap markers are hidden.
            Viewport.SnappingMgr.Mode = SnapModes.All;
        }

        #endregion
    }
}

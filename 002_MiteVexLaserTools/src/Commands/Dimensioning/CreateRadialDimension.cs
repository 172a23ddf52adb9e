/*
 * Lets the user pick a circle or arc and then a placement point, and previews the pick while the
 * mouse moves. OnStart hides the cursor and enables snap point drawing. Every mouse move stores
 * the pixel location and the snapped draft point, which OnDrawOverlay reads on each repaint.
 * Before a pick, the overlay draws a selection mark at the cursor. Once a circle is picked, it
 * draws a mark at the center and a line from the center to the cursor. The first qualifying click
 * stores and highlights the entity, the second sets the placement point and calls Accept, and
 * Cancel resets the points and runs Cleanup.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Commands.Dimensioning
{
    public class CreateRadialDimension : ADimensionCommand
    {
        #region Fields

        /// <summary>
        /// Circles and arcs are both accepted, so the picked entity is held as Entity and
        /// type-tested when drawn.
        /// </summary>
        private Entity m_EntityA;
        private Point2D m_DimensionPlacePoint;
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// This pixel position feeds the selection mark, which is drawn directly in screen space.
        /// </summary>
        private System.Drawing.Point m_MouseLocation;

        #endregion Fields

        #region Constructors

        public CreateRadialDimension()
          : base(false, true, true, "Neue Radiusbemaßung", "MiteVex.LaserTools.Commands.Dimensioning.CreateRadialDimension", string.Empty, "2D Radiusbemaßung")
        {
            UIProvider = new UserControlCreateGeometry2DCommand() { Command = this };
        }

        #endregion Constructors

        #region Properties

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        #endregion Properties

        #region Methods

        public override void AddPoint(double x, double y)
        {
        }

        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }

            Viewport.CursorVisible = false;
            Viewport.DrawSnapPoint = true;
            Viewport.SnappingMgr.Mode = SnapModes.SM_None;
        }

        protected override void OnCancel(ref bool veto)
        {
            m_DimensionPlacePoint = null;
            m_MouseMovePoint = null;

            Cleanup();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (m_MouseMovePoint == null)
            {
                return;
            }

            // With nothing picked yet, the mark follows the cursor so the user sees where a pick
            // would land.
            if (m_EntityA == null)
            {
                DrawSelectionMark(e.Params.RenderContext, m_MouseLocation);
            }
            if (m_EntityA != null)
            {
                // Any exception from the preview drawing is caught and dropped, so the remaining
                // preview for that frame is skipped and the handler returns normally.
                try
                {
                    // For a circle, the overlay draws a center mark of size 20 and a line from the
                    // center to the snapped cursor point.
                    if (m_EntityA is Circle)
                    {
                        var l_EntityCircle = m_EntityA as Circle;
                        DrawPositionMark(e.Params.RenderContext, l_EntityCircle.Center, 20);

                        // Each point goes from draft to world coordinates through the active draft
                        // and then to screen pixels, because DrawLine works in screen space.
                        // Element 0 is the center and element 1 is the cursor.
                        var l_EndpointsOnScreen = new List<Point2D>() { l_EntityCircle?.Center, m_MouseMovePoint }
                          .Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d))
                           .Select(p3d => Viewport.WorldToScreen(p3d))
                           .ToArray();

                        e.Params.RenderContext.DrawLine(l_EndpointsOnScreen[0], l_EndpointsOnScreen[1]);
                        e.Params.RenderContext.EnableXOR(false);
                    }
                }
                catch
                {

                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {

            m_MouseLocation = e.Location;
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(
              Viewport,
              e.Location,
              snap: true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (m_EntityA == null)
            {
                var l_Entity = Viewport.MouseOverEntity;
                // Only a circle or an arc is taken. Anything else under the cursor, or nothing,
                // keeps the command waiting for a valid click.
                if (l_Entity is Circle || l_Entity is Arc)
                {
                    m_EntityA = l_Entity;
                    m_EntityA.Selected = true;
                    return;
                }
            }
            else
            {
                // The placement uses whatever snapped point OnMouseMove stored last.
                m_DimensionPlacePoint = m_MouseMovePoint;

                Accept();
            }
        }

        private void Cleanup()
        {
            if (m_EntityA != null)
            {
                m_EntityA.Selected = false;
            }
            // Checking the viewport lets Cleanup also run after OnStart cancelled for a missing
            // viewport.
            if (Viewport != null)
            {
                Viewport.CursorVisible = true;
            }
        }

        #endregion Methods
    }
}

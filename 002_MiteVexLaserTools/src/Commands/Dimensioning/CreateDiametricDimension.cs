/*
 * Lets the user pick a circle or arc and then click a placement point, with a live preview drawn
 * on each repaint. OnStart hides the cursor and turns on snap point drawing. OnMouseMove records
 * both the raw screen location and the snapped draft point, and OnDrawOverlay reads both of them.
 * Before a pick, the overlay draws a selection mark at the cursor. After a circle is picked, it
 * marks the center and draws a line from the center to the cursor. The first matching click stores
 * and highlights the entity, the next click stores the placement point and calls Accept, and
 * Cancel clears the points and runs Cleanup.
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
    public class CreateDiametricDimension : ADimensionCommand
    {
        #region Fields

        /// <summary>
        /// The field is typed as Entity because both circles and arcs are accepted, so the overlay
        /// has to test the concrete type.
        /// </summary>
        private Entity m_EntityA;
        private Point2D m_DimensionPlacePoint;
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// This is the pixel location for the selection mark, which is drawn in screen space and
        /// not from the draft point.
        /// </summary>
        private System.Drawing.Point m_MouseLocation;

        #endregion Fields

        #region Constructors

        public CreateDiametricDimension()
          : base(false, true, true, "Neue Durchmesserbemaßung", "MiteVex.LaserTools.Commands.Dimensioning.CreateDiametricDimension", string.Empty, "2D Durchmesserbemaßung")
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

            // With no entity picked yet, a mark at the cursor shows where a pick would land.
            if (m_EntityA == null)
            {
                DrawSelectionMark(e.Params.RenderContext, m_MouseLocation);
            }
            if (m_EntityA != null)
            {
                // Exceptions raised while drawing the preview are caught and ignored, so the
                // handler returns normally and the rest of this frame's preview is skipped.
                try
                {
                    // For a circle, the overlay draws a center mark of size 20 and a line from the
                    // center to the snapped cursor.
                    if (m_EntityA is Circle)
                    {
                        var l_EntityCircle = m_EntityA as Circle;
                        DrawPositionMark(e.Params.RenderContext, l_EntityCircle.Center, 20);

                        // Each draft point is lifted to world coordinates by the active draft and
                        // then projected to screen pixels for DrawLine. Index 0 is the center and
                        // index 1 is the cursor.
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
                // Only a circle or an arc is accepted. Any other hovered entity, or none, leaves
                // the command waiting for another click.
                if (l_Entity is Circle || l_Entity is Arc)
                {
                    m_EntityA = l_Entity;
                    m_EntityA.Selected = true;
                    return;
                }
            }
            else
            {
                // The placement point is the last snapped point from OnMouseMove.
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
            // The null check lets Cleanup run even when OnStart cancelled because there was no
            // viewport.
            if (Viewport != null)
            {
                Viewport.CursorVisible = true;
            }
        }

        #endregion Methods
    }
}

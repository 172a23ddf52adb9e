/*
 * Lets the user pick an arc in the viewport and then click a placement point, as a command driven
 * by mouse events. OnStart hides the cursor, turns on snap point drawing and sets the snapping
 * mode to none. OnMouseMove keeps the latest snapped draft point. The first click on an arc stores
 * and highlights it, and the next click copies the tracked point into the placement field and
 * calls Accept. Cancel and Accept both run Cleanup, which removes the arc highlight and shows the
 * cursor again.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System.Drawing;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.Commands.Dimensioning
{
    public class CreateArcAngleDimension : ADimensionCommand
    {
        #region Fields

        /// <summary>
        /// The picked arc stays null until a click lands on an arc; once it is set, the next click
        /// places instead of picks.
        /// </summary>
        private Arc m_EntityArc;
        private Point2D m_DimensionPlacePoint;
        private Point2D m_MouseMovePoint;
        private System.Drawing.Point m_MouseLocation;

        #endregion Fields

        #region Constructors

        public CreateArcAngleDimension()
          : base(false, true, true, "Neue Bogenwinkelbemassung", "MiteVex.LaserTools.Commands.Dimensioning.CreateArcAngleDimension", string.Empty, "2D Bogenwinkelbemassung")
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
            // A missing or hidden viewport cancels the command before any cursor or snap setting
            // is changed.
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

        protected override void OnAccept(ref bool veto)
        {
            Cleanup();
            // Regenerates the root block's entities once Cleanup has removed the highlight.
            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (m_MouseMovePoint == null)
            {
                return;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {

            m_MouseLocation = e.Location;
            // The overlay handler treats a null result as no cursor position yet.
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(
              Viewport,
              e.Location,
              snap: true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A click that misses an arc while none is picked does nothing, so the user can keep
            // clicking until one is hit.
            if (m_EntityArc == null)
            {
                if (Viewport.MouseOverEntity is Arc)
                {
                    m_EntityArc = Viewport.MouseOverEntity as Arc;
                    m_EntityArc.Selected = true;
                    return;
                }
            }
            else
            {
                // In the second phase any click fixes the placement at the last tracked point and
                // ends the command through Accept.
                m_DimensionPlacePoint = m_MouseMovePoint;

                Accept();
            }
        }

        /// <summary>
        /// Used by both cancel and accept to undo the two visible changes the command makes: the
        /// arc's Selected flag and the hidden cursor.
        /// </summary>
        private void Cleanup()
        {
            if (m_EntityArc != null)
            {
                m_EntityArc.Selected = false;
            }
            Viewport.CursorVisible = true;
        }

        #endregion Methods
    }
}

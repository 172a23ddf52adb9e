/*
 * Builds an axis-aligned rectangle on the active draft from two clicked corners. OnStart clears
 * state and prompts for the first point, and OnMouseMove keeps the latest draft point under the
 * cursor. Each left click or AddPoint call passes that point to HandleMouseClick. The first click
 * stores corner A and changes the prompt, and the second computes the rectangle, adds it and
 * accepts the command. While the second corner is pending, OnDrawOverlay previews the rectangle
 * between corner A and the cursor.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using MiteVex.LaserTools.AppCore;

using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Commands
{
    public class CreateRectangle2D : AGeometry2DCommand
    {
        #region Fields

        /// <summary>
        /// First corner. Null means no corner has been picked yet, which is how HandleMouseClick
        /// tells the first click from the second.
        /// </summary>
        private Point2D m_PointA;
        private Point2D m_PointB;
        /// <summary>
        /// Latest draft-space point from the mouse or from AddPoint. HandleMouseClick consumes it,
        /// and the overlay uses it as the moving corner.
        /// </summary>
        private Point2D m_MouseMovePoint;

        #endregion

        public CreateRectangle2D() :
            base(false, true, false, typeof(CreateRectangle2D).Name,
                typeof(CreateRectangle2D).FullName, typeof(CreateRectangle2D).Name, string.Empty)
        {
            UIProvider = new UserControlCreateGeometry2DCommand
                             {
                                 Command = this,
                                 ContextFormType = typeof(frmContextMenuGeometry2D),
                                 UseContextForm = true
                             };
        }

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Methods

        /// <summary>
        /// Treats the given coordinates as a click at that point, then repaints so the overlay
        /// shows the new state.
        /// </summary>
        public override void AddPoint(double x, double y)
        {
            m_MouseMovePoint = new Point2D(x, y);
            HandleMouseClick();
            Viewport.Invalidate();
        }

        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        protected void HandleMouseClick()
        {
            var currentPoint = m_MouseMovePoint;
            // No position has been seen yet, so there is nothing to place.
            if (currentPoint == null)
            {
                return;
            }
            if (m_PointA == null)
            {
                m_PointA = currentPoint;
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint2;
                return;
            }
            m_PointB = currentPoint;
            // Normalizes the corners so any click order works: A=(5,2) and B=(1,8) give width 4,
            // height 6 and lower-left start (1,2).
            var width = Math.Abs(m_PointA.X - m_PointB.X);
            var height = Math.Abs(m_PointA.Y - m_PointB.Y);
            var x = Math.Min(m_PointA.X, m_PointB.X);
            var y = Math.Min(m_PointA.Y, m_PointB.Y);
            var startPoint = new Point2D(x, y);
            Document.ActiveDraft.AddRectangle(startPoint, width, height, 0, false);
            Accept();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Drops both corners and the cursor point so a restarted command begins at the
        /// first-corner step.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            m_PointA = null;
            m_PointB = null;
            m_MouseMovePoint = null;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (m_MouseMovePoint == null)
            {
                return;
            }
            if (m_PointA != null)
            {
                List<Point2D> ptList = new List<Point2D>
                                           {
                                               m_PointA,
                                               m_MouseMovePoint
                                           };
                // Orders the points as A, (M.X, A.Y), M, (A.X, M.Y), then repeats A so the strip
                // closes into four sides. For example, A=(0,0) and M=(3,2) give (0,0), (3,0),
                // (3,2), (0,2), (0,0).
                ptList.Insert(1, new Point2D(m_MouseMovePoint.X, m_PointA.Y));
                ptList.Add(new Point2D(m_PointA.X, m_MouseMovePoint.Y));
                ptList.Add(ptList[0]);
                // Maps each draft point to world space and then to screen coordinates for drawing.
                var winPts =
                    ptList.Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d))
                          .Select(p3d => Viewport.WorldToScreen(p3d))
                          .ToArray();
                Viewport.RenderContext.DrawLineStrip(winPts);
            }
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            HandleMouseClick();
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location, true);
        }

        protected override void OnStart()
        {
            m_PointA = null;
            m_PointB = null;
            m_MouseMovePoint = null;
            // Without a visible viewport there is nothing to click or draw, so the command cancels
            // at once.
            if ((Viewport == null) || (!Viewport.Visible))
            {
                Cancel();
                return;
            }
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
        }

        #endregion
    }
}

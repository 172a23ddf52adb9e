/*
 * Builds a circle in the active draft from a center pick and a second pick on the circumference.
 * Left clicks and typed points (AddPoint) both go through HandleMouseClick. The first pick stores
 * the center; the second sets the radius as its distance from the center, adds the circle,
 * regenerates and redraws the viewport, and accepts. While the second pick is pending,
 * OnDrawOverlay marks the center and previews the circle through the cursor.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Draft2D
{
    internal class CreateCircle2D : AGeometry2DCommand
    {
        public override CommandUIControl UIProvider { get; protected set; }

        private Point2D m_PointCenter;
        private Point2D m_PointCircumference;

        private Point2D m_MouseMovePoint;


        public CreateCircle2D() : base(false, true, false, typeof(CreateCircle2D).Name, typeof(CreateCircle2D).FullName, typeof(CreateCircle2D).Name, string.Empty)
        {
            UIProvider = new UserControlCreateGeometry2DCommand
            {
                Command = this,
                ContextFormType = typeof(frmContextMenuGeometry2D),
                UseContextForm = true
            };
        }

        public override void AddPoint(double x, double y)
        {
            // Typed coordinates stand in for the cursor and are treated as a left click; the
            // redraw then shows the updated preview.
            m_MouseMovePoint = new Point2D(x, y);

            HandleMouseClick();

            Viewport.Invalidate();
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

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectCenterPoint;

        }

        protected override void OnCancel(ref bool veto)
        {
            m_PointCenter = null;
            m_PointCircumference = null;
            m_MouseMovePoint = null;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            if (m_MouseMovePoint == null) { return; }

            if (m_PointCenter != null)
            {
                DrawPositionMark(args.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointCenter), 5);

                var arr = (new List<Point2D>() { m_PointCenter, m_MouseMovePoint }).Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

                // The preview radius is the distance from the center to the cursor, so a center at
                // (0,0) and a cursor at (3,4) give 5; at 0.001 or below no circle is drawn,
                // leaving only the center mark.
                var radius = m_PointCenter.DistanceTo(m_MouseMovePoint);
                if (radius > 0.001)
                {
                    // The circle is built on the draft plane geometry from the 2D center, so the
                    // preview lies in that plane.
                    var circle = new Circle(Document.ActiveDraft.DraftPlane.Geometry, m_PointCenter, radius);
                    OverlayUtil.DrawCurve(Viewport, circle, 128);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }

            HandleMouseClick();
        }

        protected void HandleMouseClick()
        {
            var mmp = m_MouseMovePoint;
            // A click that comes before any cursor or typed position exists is ignored.
            if (mmp == null) { return; }

            if (m_PointCenter == null)
            {
                m_PointCenter = mmp;

                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPointCircumference;
                return;
            }


            // Any click after the center is set counts as the circumference point.
            m_PointCircumference = mmp;

            var radius = m_PointCenter.DistanceTo(m_PointCircumference);

            Document.ActiveDraft.AddCircle(m_PointCenter, radius);

            //  regenerate viewport geometry
            Viewport.Entities.Regen();

            //  redraw viewport
            Viewport.Invalidate();

            Accept();
        }
    }
}

/*
 * Builds a 2D arc in the active draft from three picks, passed to AddArcCenter2Points in order as
 * center, start and end. Mouse moves only record the cursor point, while left clicks and typed
 * points (AddPoint) both go through HandleMouseClick. That method fills m_PointA, m_PointB and
 * m_PointC in that order and changes the status bar prompt at each step. OnDrawOverlay reads the
 * same fields to preview the current stage, and OnCancel clears them so a restart begins at the
 * first point.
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
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Draft2D;

internal class CreateArc2D : AGeometry2DCommand
{
    public override CommandUIControl UIProvider { get; protected set; }

    /// <summary>
    /// Points are kept in draft (2D) coordinates and converted with ToGlobalPoint only when drawing
    /// or adding geometry.
    /// </summary>
    private Point2D m_PointA;
    private Point2D m_PointB;
    private Point2D m_PointC;

    /// <summary>
    /// Latest cursor or typed position; it stays null until the first mouse move or AddPoint, and
    /// while it is null both clicks and the preview do nothing.
    /// </summary>
    private Point2D m_MouseMovePoint;


    public CreateArc2D() : base(false, true, false, typeof(CreateArc2D).Name, typeof(CreateArc2D).FullName, typeof(CreateArc2D).Name, string.Empty)
    {
        UIProvider = new UserControlCreateGeometry2DCommand
        {
            Command = this,
            ContextFormType = typeof(frmContextMenuGeometry2D),
            UseContextForm = true
        };
    }

    /// <summary>
    /// Typed coordinates are handled as if the cursor were there and the left button clicked; the
    /// viewport is then redrawn so the preview shows the new stage.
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

    /// <summary>
    /// Without a visible viewport there is nowhere to pick points, so the command cancels itself
    /// before any prompt is shown.
    /// </summary>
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
        m_PointA = null;
        m_PointB = null;
        m_PointC = null;
        m_MouseMovePoint = null;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
        if (m_MouseMovePoint == null) { return; }

        if (m_PointA != null)
        {
            // Only the first point exists, so a mark is drawn at it with a rubber-band line to the
            // cursor.
            if (m_PointA != null && m_PointB == null)
            {
                DrawPositionMark(args.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointA), 5);

                var arr = (new List<Point2D>() { m_PointA, m_MouseMovePoint }).Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

                args.Params.RenderContext.DrawLineStrip(arr);

                return;
            }

            var arrMoveWM = (new List<Point2D>() { m_PointA, m_PointB, m_MouseMovePoint }).Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

            if (m_PointA != null && m_PointB != null && m_PointC == null)
            {
                // An arc preview needs a nonzero distance between the first and second points, and
                // a cursor that is not on the ray from the first point through the second.
                if (m_PointA.DistanceTo(m_PointB) > 0.001)
                {
                    var vec_AB = new Vector2D(m_PointA, m_PointB);
                    vec_AB.Normalize();

                    var vec_AMouse = new Vector2D(m_PointA, m_MouseMovePoint);
                    vec_AMouse.Normalize();

                    // Both vectors are unit length, so only direction matters: for A=(0,0) and
                    // B=(10,0), a cursor at (5,0) gives angle 0 and no preview, while (0,5) gives
                    // about 1.571 and the arc is drawn.
                    var signedAngle = Math.Abs(Vector2D.SignedAngleBetween(vec_AB, vec_AMouse));
                    if (signedAngle > 0.001)
                    {
                        // The preview arc takes the same point order (first, second, cursor) as
                        // the final AddArcCenter2Points call.
                        var arc = new devDept.Eyeshot.Entities.Arc(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint));
                        OverlayUtil.DrawArc(Viewport, arc, 100);
                    }
                }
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

    /// <summary>
    /// Each call fills the first empty point in order; the third point also adds the arc in global
    /// coordinates and accepts the command.
    /// </summary>
    protected void HandleMouseClick()
    {
        var mmp = m_MouseMovePoint;
        // A click that comes before any cursor or typed position exists is ignored.
        if (mmp == null) { return; }

        if (m_PointA == null)
        {
            m_PointA = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectStartPointOfArc;
            
            return;
        }

        if (m_PointA != null && m_PointB == null && m_PointC == null)
        {
            m_PointB = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectEndPointOfArc;

            return;
        }

        if (m_PointA != null && m_PointB != null && m_PointC == null)
        {
            m_PointC = mmp;
            Document.ActiveDraft.AddArcCenter2Points(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_PointC));

            Accept();
        }
    }

}

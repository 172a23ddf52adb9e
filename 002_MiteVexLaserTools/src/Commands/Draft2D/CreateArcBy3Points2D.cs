/*
 * Builds a 2D arc through three clicked points in the active draft. OnMouseMove records the cursor
 * in draft coordinates, and OnMouseClick stores the first two left clicks in m_PointA and
 * m_PointB. On the third click it calls AddArc3Points with all three points converted to global
 * coordinates, then accepts. OnDrawOverlay previews the current stage from the same fields.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.ContextMenus;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Draft2D;

internal class CreateArcBy3Points2D : AGeometry2DCommand
{
    public override CommandUIControl UIProvider { get; protected set; }

    private Point2D m_PointA;
    private Point2D m_PointB;
    private Point2D m_PointC;

    private Point2D m_MouseMovePoint;


    public CreateArcBy3Points2D() : base(false, true, false, typeof(CreateArcBy3Points2D).Name, typeof(CreateArcBy3Points2D).FullName, typeof(CreateArcBy3Points2D).Name, string.Empty)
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

        // Prompts for the first point; later prompts are set by OnMouseClick as each point is
        // stored.
        LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint1;
    }

    protected override void OnCancel(ref bool veto)
    {
        m_PointA = null;
        m_PointB = null;
        m_MouseMovePoint = null;
    }

    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
        if (m_MouseMovePoint == null) { return; }

        if (m_PointA != null)
        {
            // Only the first point exists, so it is marked and a straight line is drawn from it to
            // the cursor.
            if (m_PointA != null && m_PointB == null)
            {
                DrawPositionMark(args.Params.RenderContext, Document.ActiveDraft.ToGlobalPoint(m_PointA), 5);

                args.Params.RenderContext.DrawLine(Viewport.WorldToScreen(Document.ActiveDraft.ToGlobalPoint(m_PointA)), Viewport.WorldToScreen(Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint)));

                return;
            }

            // The check uses Point2D's == operator, so only a cursor point equal to A or B stops
            // the preview here; every other position goes on to build the preview arc.
            if (m_MouseMovePoint == m_PointA || m_MouseMovePoint == m_PointB) { return; }   // no valid arc can be created

            var arrMoveWM = (new List<Point2D>() { m_PointA, m_PointB, m_MouseMovePoint }).Select(p2d => Document.ActiveDraft.ToGlobalPoint(p2d)).Select(p3d => Viewport.WorldToScreen(p3d)).ToArray();

            var arc = new devDept.Eyeshot.Entities.Arc(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_MouseMovePoint), false);
            // There are 101 samples: i / 100.0 runs 0, 0.01, ..., 1.0, and Domain.ParameterAt maps
            // that fraction into the arc's parameter range, so the first and last samples are the
            // arc's ends and the strip has 100 segments.
            var points = new Point3D[101];
            for (int i = 0; i <= 100; i++)
            {
                points[i] = Viewport.WorldToScreen(arc.PointAt(arc.Domain.ParameterAt(i / 100.0)));
            }

            args.Params.RenderContext.DrawLineStrip(points);
        }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        m_MouseMovePoint = Document.ActiveDraft.GetMouseMovePoint(Viewport, e.Location);
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left) { return; }

        // A click that comes before any mouse move has no cursor point and is ignored.
        var mmp = m_MouseMovePoint;
        if (mmp == null) { return; }

        if (m_PointA == null)
        {
            m_PointA = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint2;

            return;
        }

        if (m_PointA != null && m_PointB == null)
        {
            m_PointB = mmp;

            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.Resources.sSelectPoint3;

            return;
        }

        // Any click after both points are set is taken as the third point, so the arc is added and
        // the command accepted.
        m_PointC = mmp;
        Document.ActiveDraft.AddArc3Points(Document.ActiveDraft.ToGlobalPoint(m_PointA), Document.ActiveDraft.ToGlobalPoint(m_PointB), Document.ActiveDraft.ToGlobalPoint(m_PointC));

        Accept();
    }

}

/*
 * Builds a polyline in the active draft from points that the user picks by left click, enters in
 * the command UI, or types as coordinates on the console. Each of these routes ends in
 * HandleMouseClick, which appends the current cursor point to m_LinePoints. Mouse moves and
 * preview updates only refresh m_MouseMovePoint, which OnDrawOverlay uses to draw the picked strip
 * and a rubber-band segment to the cursor. Nothing is written to the draft until OnAccept turns
 * each pair of consecutive picked points into its own line entity, and OnCancel discards the
 * picks.
 */
namespace MiteVex.LaserTools.Commands.Draft2D
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using MiteVex.LaserTools.AppCore;
    using MiteVex.LaserTools.CAD;
    using MiteVex.LaserTools.Commands;
    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Core.UI.CommandUI;
    using MiteVex.LaserTools.Resources;
    using MiteVex.LaserTools.MachineEditor;
    using MiteVex.LaserTools.UserControls.ContextMenus;
    using devDept.Eyeshot;
    using devDept.Geometry;

    /// <summary>
    /// Creates a 2D line string in the draft view by joining given points
    /// </summary>
    public class CreateLine2D : AGeometry2DCommand
    {
        /// <summary>
        /// Latest cursor or entered position in draft 2D coordinates; it is null until the first
        /// move or entry, and HandleMouseClick ignores clicks while it is null.
        /// </summary>
        private Point2D m_MouseMovePoint;
        /// <summary>
        /// Null before the first pick and created by that pick, so null and empty mark different
        /// stages of the command.
        /// </summary>
        private List<Point2D> m_LinePoints; // user specified line points

        public CreateLine2D()
            : base(true, true, false, typeof(CreateLine2D).Name, typeof(CreateLine2D).FullName, typeof(CreateLine2D).Name, string.Empty)
        {
            this.UIProvider = new UserControlCreateGeometry2DCommand() { Command = this, ContextFormType = typeof(frmContextMenuGeometry2D), UseContextForm = true };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Adds a line point and updates the viewport
        /// </summary>
        /// <param name="x">x position of the line point (specified by the user in the UI)</param>
        /// <param name="y">y position of the line point (specified by the user in the UI)</param>
        public override void AddPoint(double x, double y)
        {
            // Setting the cursor point first lets a UI entry reuse the same path as a mouse pick.
            this.m_MouseMovePoint = new Point2D(x, y);
            this.HandleMouseClick();
            this.Viewport.Invalidate();
        }

        public override void UpdatePreviewCoordinates(double x, double y)
        {
            this.m_MouseMovePoint = new Point2D(x, y);
            this.Viewport.Invalidate();
        }

        /// <summary>
        /// Executes a command specified in the command line
        /// </summary>
        /// <param name="command">Command to execute</param>
        /// <param name="log">Log</param>
        /// <returns>Success status</returns>
        public override bool ExecuteConsoleCommand(string command, StringWriter log)
        {
            // Unparsable text adds no point and reports failure to the caller.
            if (!StringConversion.ToCoords2D(command, out double x, out double y))
            {
                log.WriteLine("Invalid console command.");
                return false;
            }

            this.m_MouseMovePoint = new Point2D(x, y);
            this.HandleMouseClick();
            this.Viewport.Invalidate();
            // For example, x 1.5 and y 2 log "Point (1.500, 2.000) added." because both values are
            // formatted to three decimals.
            log.WriteLine("Point ({0:F3}, {1:F3}) added.", x, y);

            return true;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Fewer than two points cannot form a segment, so accepting then adds nothing to the
            // draft.
            if (this.m_LinePoints == null || this.m_LinePoints.Count < 2)
            {
                return;
            }

            // Picks are stored in draft 2D coordinates, but AddLine receives global 3D points.
            List<Point3D> pts = this.m_LinePoints.Select(p => this.Document.ActiveDraft.ToGlobalPoint(p)).ToList();

            // Segment i joins point i-1 to point i, so n points give n-1 lines; three picks, for
            // example, give two lines that share the middle point.
            for (int i = 1; i < pts.Count; i++)
            {
                this.Document.ActiveDraft.AddLine(pts[i - 1], pts[i], LaserToolsApp.Instance.Settings.CADSettings.GeometryColor, LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType, LaserToolsApp.Instance.Settings.DisplaySettings.ColorMethodType, LaserToolsApp.Instance.Settings.DisplaySettings.LineThickness);
            }

            // Both the draft block and the viewport root block are regenerated so that the new
            // lines display.
            this.Document.ActiveDraft.Entities.Block.Entities.Regen();
            this.Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to pick on, so the command cancels
            // itself at once.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel();
                return;
            }
            LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.sSelectPoint1;
        }

        protected override void OnCancel(ref bool veto)
        {
            // Clearing both fields makes a restarted command begin again with a first pick.
            this.m_LinePoints = null;
            this.m_MouseMovePoint = null;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs e)
        {
            if (this.m_MouseMovePoint == null)
            {
                return;
            }

            // Together these checks leave lineStrip with at least one entry, so the last-element
            // index used below stays in range.
            if (this.m_LinePoints == null || this.m_LinePoints.Count == 0)
            {
                return;
            }

            // Marks the last picked point, which anchors the rubber-band line.
            this.DrawPositionMark(e.Params.RenderContext, this.Document.ActiveDraft.ToGlobalPoint(this.m_LinePoints[this.m_LinePoints.Count - 1]), 5);

            // Points go from draft to global to screen coordinates because the overlay draws in
            // screen space.
            Point3D[] lineStrip = this.m_LinePoints.Select(p => this.Document.ActiveDraft.ToGlobalPoint(p)).ToList().Select(p => this.Viewport.WorldToScreen(p)).ToArray();
            // A single point has no segment to draw yet.
            if (lineStrip.Length > 1)
            {
                e.Params.RenderContext.SetLineSize(3F);
                e.Params.RenderContext.DrawLineStrip(lineStrip);
            }

            // The pending segment from the last pick to the cursor is drawn wider (5) than the
            // picked strip (3).
            Point3D mousePos = this.Viewport.WorldToScreen(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint));
            e.Params.RenderContext.SetLineSize(5F);
            e.Params.RenderContext.DrawLine(lineStrip[lineStrip.Length - 1], mousePos);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.m_MouseMovePoint = this.Document.ActiveDraft.GetMouseMovePoint(this.Viewport, e.Location, true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Only left clicks pick points.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            this.HandleMouseClick();
        }

        /// <summary>
        /// Check what to do with the current mouse click
        /// </summary>
        protected void HandleMouseClick()
        {
            if (this.m_MouseMovePoint == null)
            {
                return;
            }

            // The first pick creates the list and switches the status bar from the first-point
            // prompt set in OnStart to the next-point prompt.
            if (this.m_LinePoints == null)
            {
                this.m_LinePoints = new List<Point2D>() { this.m_MouseMovePoint };
                LaserToolsApp.Instance.UIManager.MainWindow.StatusBarText = Resources.sSelectPoint;
            }
            else
            {
                // Repeated positions are appended as they are, without filtering.
                this.m_LinePoints.Add(this.m_MouseMovePoint);
            }
        }
    }
}

/*
 * Adds a point entity to the active draft on each left click at the snapped cursor position, or at
 * coordinates typed on the console. Mouse moves only update m_MouseMovePoint, and HandleMouseClick
 * writes that position to the draft in global coordinates using the configured point size.
 * HandleMouseClick does not end the command, so several points can be placed one after another.
 */
namespace MiteVex.LaserTools.Commands.Draft2D
{
    using System.IO;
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
    using devDept.Eyeshot;
    using devDept.Geometry;

    public class CreatePoint2D : AGeometry2DCommand
    {
        /// <summary>
        /// Last cursor or typed position in draft 2D coordinates; it is null before any move and
        /// after a cancel.
        /// </summary>
        private Point2D m_MouseMovePoint;

        public CreatePoint2D()
            : base(false, true, false, typeof(CreatePoint2D).Name, typeof(CreatePoint2D).FullName, typeof(CreatePoint2D).Name, Resources.sSelectPositionForPoint)
        {
            this.UIProvider = new UserControlCreateGeometry2DCommand() { Command = this };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public override void AddPoint(double x, double y)
        {
        }

        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        public override bool ExecuteConsoleCommand(string command, StringWriter log)
        {
            // Unparsable text leaves the draft unchanged and reports failure.
            if (!StringConversion.ToCoords2D(command, out double x, out double y))
            {
                log.WriteLine("Invalid console command.");
                return false;
            }

            // Typed coordinates go through the same path as a click.
            this.m_MouseMovePoint = new Point2D(x, y);
            this.HandleMouseClick();
            return true;
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to pick on, so the command cancels
            // itself.
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            this.m_MouseMovePoint = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.m_MouseMovePoint = this.Document.ActiveDraft.GetMouseMovePoint(this.Viewport, e.Location, true);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            this.HandleMouseClick();
        }

        protected void HandleMouseClick()
        {
            // A click before any mouse move has no position, so nothing is added.
            if (this.m_MouseMovePoint == null)
            {
                return;
            }

            // The draft 2D point is converted to global coordinates before it is added.
            this.Document.ActiveDraft.AddPoint(this.Document.ActiveDraft.ToGlobalPoint(this.m_MouseMovePoint), LaserToolsApp.Instance.Settings.DisplaySettings.PointSize);
        }
    }
}

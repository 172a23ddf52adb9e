/*
 * Records left clicks in a document viewport while tracking is on. Start subscribes to the
 * viewport's MouseClicked event and Stop or Dispose unsubscribes. Each accepted click becomes a
 * ClickInfo holding the cursor position, the active feature, the snapped point and the modifier
 * keys, plus sketch-plane positions when a sketch is active. The click is appended to Clicks and
 * then OnClick is raised.
 */
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.Util {
    public class ClickInfo {
        public ClickInfo(System.Drawing.Point location) {
            CursorPosition = location;
        }
        public System.Drawing.Point CursorPosition { get; set; }
        public Keys ActiveModifierKeys { get; set; }
        public AFeature ActiveFeature { get; set; }
        /// <summary>
        /// Point under the cursor projected onto the active sketch's plane; stays null when no
        /// sketch is active.
        /// </summary>
        public devDept.Geometry.Point2D SketchPosition { get; set; }
        /// <summary>
        /// Snap point nearest the cursor when clicked, or null when nothing was snapped.
        /// </summary>
        public SnapPoint SnappedPoint { get; set; }
        /// <summary>
        /// The click's place in the sketch plane, moved to the snapped point when the click snapped;
        /// null when no sketch is the active feature.
        /// </summary>
        public devDept.Geometry.Point2D SnappedSketchPosition { get; set; }
        public bool CtrlPressed => (ActiveModifierKeys & Keys.Control) != 0;
        public bool AltPressed => (ActiveModifierKeys & Keys.Alt) != 0;
        public bool ShiftPressed => (ActiveModifierKeys & Keys.Shift) != 0;
    }
    public class ClickTracker : IDisposable {
        public ClickTracker(DocumentModel viewport) {
            Viewport = viewport;
            CaptureEntities = false;
            EntityFilter = new SelectionFilter();
            Clicks = new List<ClickInfo>();
        }
        public DocumentModel Viewport { get; }
        public bool CaptureEntities { get; set; }
        public SelectionFilter EntityFilter { get; set; }
        public bool Active { get; private set; }
        public List<ClickInfo> Clicks { get; private set; }
        public event EventHandler OnClick;
        /// <summary>
        /// Does nothing while already active, so the handler is never subscribed twice and
        /// clearHistory is ignored in that case. Without clearing, new clicks extend the earlier
        /// history.
        /// </summary>
        public void Start(bool clearHistory) {
            if (Active || Viewport == null) return;
            if (clearHistory) Clicks.Clear();
            Active = true;
            Viewport.MouseClicked += Viewport_MouseClicked;
        }
        public void Stop() {
            if (!Active || Viewport == null) return;
            Viewport.MouseClicked -= Viewport_MouseClicked;
            Active = false;
        }
        private void Viewport_MouseClicked(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (!Active || Viewport == null) return;
            // Clicks on the viewport's toolbar are ignored, as are all but left clicks.
            if (Viewport.ActiveViewport.ToolBar.Contains(e.Location)) return;
            if (e.Button != MouseButtons.Left) return;
            ClickInfo c = new ClickInfo(e.Location) {
                ActiveFeature = Viewport.Doc.ActiveFeature,
            };
            if (Viewport.Doc.ActiveFeature is Sketch s) {
                devDept.Geometry.Point2D p2d = s.ScreenToSketch(Viewport, e.Location);
                c.SketchPosition = p2d;
            }
            c.SnappedPoint = Viewport.SnappingMgr.CurrentClosest;
            if (Viewport.Doc.ActiveFeature is Sketch sketch)
                c.SnappedSketchPosition = c.SnappedPoint != null ? sketch.WorldToSketch(c.SnappedPoint.Coordinates) : c.SketchPosition;
            c.ActiveModifierKeys = Keys.None;
            // Modifier state is read when the event is handled, and only Shift, Alt and Control
            // are kept.
            if ((Control.ModifierKeys & Keys.Shift) != 0) c.ActiveModifierKeys |= Keys.Shift;
            if ((Control.ModifierKeys & Keys.Alt) != 0) c.ActiveModifierKeys |= Keys.Alt;
            if ((Control.ModifierKeys & Keys.Control) != 0) c.ActiveModifierKeys |= Keys.Control;
            Clicks.Add(c);
            // The event is raised after the click is appended, so handlers find it last in Clicks.
            OnClick?.Invoke(this, EventArgs.Empty);
        }
        private bool m_Disposed = false;
        /// <summary>
        /// Only the first call with disposing set stops tracking, and later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!m_Disposed) {
                if (disposing) {
                    Stop();
                }
                m_Disposed = true;
            }
        }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

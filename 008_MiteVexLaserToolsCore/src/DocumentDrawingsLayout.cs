/*
 * Pairs an Eyeshot drawing surface with a Design model and raises this control's mouse and overlay
 * activity as public events. CreateInitialView clears both controls and starts a file-reading work
 * unit on the Design. When the Design finishes a ReadFileAsyncWithDrawing, m_Model_WorkCompleted
 * fills both controls, adds a default A4 sheet if none came in, and rebuilds the drawing from the
 * model. The drawing's own WorkCompleted adds finished ViewBuilderEx results. Mouse overrides
 * record the pointer position that DrawOverlay projects onto the XY plane before subscribers draw.
 * Design must be assigned before CreateInitialView or GetBoundingBoxOfCurrentModel, because both
 * dereference it.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Serialization;
using System;
using System.Drawing;
using System.Windows.Forms;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;
using Point = System.Drawing.Point;
using devDept;


namespace MiteVex.LaserTools.Core
{
    public class DocumentDrawingsLayout : Drawing
    {
        public bool ContextMenuEnabled { get; set; }
        public DrawingModes CurrentDrawingMode { get; set; }
        public bool CursorOutside
        {
            get; set;
        } = false;

        /// <summary>
        /// The setter moves the WorkCompleted subscription from the old model to the new one, so
        /// only the current Design's finished work reaches m_Model_WorkCompleted; assigning null
        /// just detaches.
        /// </summary>
        public devDept.Eyeshot.Control.Design Design
        {
            get
            {
                return m_Design;
            }
            set
            {
                if (m_Design != null)
                    m_Design.WorkCompleted -= m_Model_WorkCompleted;

                m_Design = value;

                if (m_Design != null)
                    m_Design.WorkCompleted += m_Model_WorkCompleted;
            }
        }
        /// <summary>
        /// Last pointer position in client coordinates, or null before any move or when the pointer
        /// was last over the toolbar; DrawOverlay reads it on each repaint.
        /// </summary>
        public Point? MouseLocation { get; private set; }

        public event EventHandler<DrawOverlayEventArgs> DrawingOverlay;
        public event EventHandler<MouseEventArgs> MouseClicked;
        public event EventHandler<MouseEventArgs> MouseDown;
        public event EventHandler<MouseEventArgs> MouseMoved;
        public event EventHandler<MouseEventArgs> MouseUp;

        public readonly Plane CurrentPlane = Plane.XY;

        /// <summary>
        /// World point under the pointer on CurrentPlane, refreshed in DrawOverlay; it keeps its
        /// old value while MouseLocation is null.
        /// </summary>
        private Point3D m_CurrentPosition;
        private Sheet m_ActiveSheet;
        private devDept.Eyeshot.Control.Design m_Design;

        /// <summary>
        /// Listens to this drawing's own work units so view builders started on it are added when
        /// they finish.
        /// </summary>
        public DocumentDrawingsLayout()
        {
            WorkCompleted += DocumentDrawingsLayout_WorkCompleted;
        }

        public void AddView(string viewDescription, string tag, viewType vt)
        {

        }

        /// <summary>
        /// Both controls are cleared first so the new file's entities don't mix with earlier ones;
        /// the read runs as a Design work unit, and its result is handled later in
        /// m_Model_WorkCompleted, not here.
        /// </summary>
        public void CreateInitialView(string modelPath)
        {
            m_Design.Clear();
            Clear();

            ReadFile readFileTask = new ReadFile(modelPath, contentType.HSF);
            m_Design.StartWork(readFileTask);
        }

        /// <summary>
        /// Recomputes the model's box and returns clones, so callers can change min and max without
        /// moving the model's stored corners; on failure both are set to null and the original
        /// exception is rethrown.
        /// </summary>
        public void GetBoundingBoxOfCurrentModel(out Point3D min, out Point3D max)
        {
            try
            {
                m_Design.Entities.UpdateBoundingBox();
                min = (Point3D)m_Design.Entities.BoxMin.Clone();
                max = (Point3D)m_Design.Entities.BoxMax.Clone();
            }
            catch (Exception)
            {
                min = null;
                max = null;
                throw;
            }
        }
        /// <summary>
        /// Builds a 297 x 210 mm third-angle sheet named Sheet1 with the ISO A4 landscape frame,
        /// placing the frame block in Blocks so the sheet's reference to it can resolve.
        /// </summary>
        private void AddDefaultSheet()
        {
            m_ActiveSheet = new Sheet(linearUnitsType.Millimeters, 297, 210, "Sheet1", angleProjectionType.ThirdAngle);
            BlockReference br = m_ActiveSheet.BuildA4LANDSCAPEISO(out Block BLK_ISOA4, null, null);
            Blocks.Add(BLK_ISOA4);
            m_ActiveSheet.Entities.Add(br);
            // A front view at sheet position 80, 150 at scale 1, tagged "MainView" through
            // EntityData.
            VectorView viewed = new VectorView(80, 150, viewType.Front
                , 1, "Front", 0, 0);
            viewed.EntityData = "MainView";
            m_ActiveSheet.Entities.Add(viewed);
            Sheets.Add(m_ActiveSheet);
        }
        /// <summary>
        /// Only ViewBuilderEx units are handled, adding their built views to this drawing; any
        /// other finished unit is ignored.
        /// </summary>
        private void DocumentDrawingsLayout_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (e.WorkUnit is ViewBuilderEx vb)
                vb.AddTo(this);


        }

        /// <summary>
        /// Order matters: entities go into the Design before its view and units are set, and the
        /// drawing is filled before the sheet check, so sheets read from the file are kept and the
        /// default sheet is added only when none arrived; Rebuild then regenerates the drawing
        /// views from the loaded model.
        /// </summary>
        private void m_Model_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (e.WorkUnit is ReadFileAsyncWithDrawing)
            {
                ReadFileAsyncWithDrawing loadTask = (ReadFileAsyncWithDrawing)e.WorkUnit;
                loadTask.AddTo(m_Design);

                m_Design.SetView(viewType.Dimetric, true, false);
                m_Design.CurrentBlock.Units = loadTask.Units;
                loadTask.AddTo(this);
                if (Sheets.Count == 0)
                {
                    AddDefaultSheet();
                }

                m_Design.ZoomFit();
                m_Design.Invalidate();
                Rebuild(m_Design, true, true);
            }
        }

        private void NotifyDrawingOverlay(DrawSceneParams myParams)
        {
            DrawingOverlay?.Invoke(this, new DrawOverlayEventArgs(myParams));
        }

        private void NotifyMouseClicked(MouseEventArgs args)
        {
            MouseClicked?.Invoke(this, args);
        }

        private void NotifyMouseDown(MouseEventArgs args)
        {
            MouseDown?.Invoke(this, args);
        }

        private void NotifyMouseMoved(MouseEventArgs args)
        {
            MouseMoved?.Invoke(this, args);
        }

        private void NotifyMouseUp(MouseEventArgs args)
        {
            MouseUp?.Invoke(this, args);
        }

        /// <summary>
        /// Custom overlay drawing runs only when no built-in action mode is active; outside the
        /// designer the base overlay is drawn in every case, after the subscribers.
        /// </summary>
        protected override void DrawOverlay(DrawSceneParams data)
        {
            if (DesignMode)
                return;

            if (ActionMode == actionType.None)
            {
                if (MouseLocation != null)
                    ScreenToPlane(MouseLocation.Value, CurrentPlane, out m_CurrentPosition);

                // These line, XOR and blending states are set before the event fires, so
                // subscribers draw under them.
                RenderContext.SetLineSize(1.0f, true);

                RenderContext.EnableXOR(true);
                RenderContext.SetState(depthStencilStateType.DisableBlending);

                // Drawing user overlay elements
                NotifyDrawingOverlay(data);

                if (!CursorOutside)
                {
                    switch (CurrentDrawingMode)
                    {
                    }
                }
            }

            // Drawing built-in stuff (ex:notifying, selection ,... etc)
            base.DrawOverlay(data);
        }

        /// <summary>
        /// Returns false for every point, so each mouse event below is forwarded to subscribers.
        /// </summary>
        protected bool IsScreenPointOnToolbar(Point screenCoords)
        {
                return false;
        }

        /// <summary>
        /// Subscribers are notified before Eyeshot's own click handling runs.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!IsScreenPointOnToolbar(e.Location))
                NotifyMouseClicked(e);

            base.OnMouseClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!IsScreenPointOnToolbar(e.Location))
                NotifyMouseDown(e);

            // Any exception from the base press handler is caught and discarded, so it never
            // leaves this control.
            try
            {
                base.OnMouseDown(e);
            }
            catch
            {

            }
            
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            CursorOutside = false;

            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Repainting after the flag is set lets DrawOverlay redraw without the cursor-dependent
        /// part, which it skips while CursorOutside is true.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            CursorOutside = true;
            base.OnMouseLeave(e);

            Invalidate();
        }

        /// <summary>
        /// The base handler runs first; then the position is recorded and subscribers notified, and
        /// exceptions thrown there are caught and discarded.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            try
            {
                if (!IsScreenPointOnToolbar(e.Location))
                {
                    MouseLocation = e.Location;
                    NotifyMouseMoved(e);

                    if (ActionMode != actionType.SelectVisibleByPickBox) // prevents visual glitches while using specific actionModes
                        Invalidate();
                }
                else
                {
                    MouseLocation = null;
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (ContextMenuEnabled)
                {
                }
            }

            // Like the other mouse overrides, subscribers hear of the release before the base
            // handler.
            if (!IsScreenPointOnToolbar(e.Location))
                NotifyMouseUp(e);

            base.OnMouseUp(e);
        }
    }
}

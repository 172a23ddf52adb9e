/*
 * Binds an Eyeshot Design viewport to one DocumentWrapper at a time. When Doc is assigned, the
 * document's blocks, materials, entities, line types and origin symbols are copied into the
 * viewport, and the document's change events keep them in step from then on. Assigning Settings
 * pushes display, selection and camera-control options into the viewport. Mouse input updates a
 * cached cursor location and a lazily refreshed pick result, moves a tooltip label that appears
 * after a short delay, and raises this class's own mouse events; right-button presses and releases
 * are kept from the base control. The overlay passes draw subscriber graphics, the snap point, a
 * coordinate readout and manipulator labels. Selection results are written back onto the items,
 * and a latch tracks the alternate selection modifier key.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Manipulators;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// The pick cache, tooltip label and modifier latch are all driven from the mouse and key
    /// overrides below. ProcessCmdKey and DocumentModel_KeyUp read Settings.SelectionSettings
    /// without a null check, so Settings must be assigned before the control receives keyboard
    /// input.
    /// </summary>
    public class DocumentModel : Design
    {
        /// <summary>
        /// True only when the label has text, cursor text is enabled and it is not hidden. The
        /// three setters below recompute it, and the timer tick copies it into the label's
        /// visibility.
        /// </summary>
        private bool m_ShowToolTip;

        /// <summary>
        /// Acts as a one-shot delay: OnMouseMove restarts it when the cursor has moved far enough,
        /// and the tick shows the label and disables the timer again.
        /// </summary>
        private System.Windows.Forms.Timer m_ToolTipTimer;
        /// <summary>
        /// Movement threshold in pixels at 100% DPI. OnMouseMove scales it by Constants.DpiScale,
        /// so at a scale of 1.5 the label is hidden and re-delayed only after a move of more than
        /// 12 pixels on either axis.
        /// </summary>
        private static int s_MouseMoveFilter = 8;
        /// <summary>
        /// Label position at the moment the delay was last restarted. Smaller moves are measured
        /// against this point, not against the previous mouse event.
        /// </summary>
        private Point m_LastToolTipShow;

        /// <summary>
        /// Result of the last pick at MouseLocation. It is valid only while
        /// m_MouseOverEntityUpToDate is true, and it may be null when nothing is under the cursor
        /// or the pick threw.
        /// </summary>
        private SelectedItem[] m_MouseOverItems;
        /// <summary>
        /// Cleared on every mouse move inside the viewport, so MouseOverItems picks at most once
        /// per move, however many times it is read.
        /// </summary>
        private bool m_MouseOverEntityUpToDate;

        /// <summary>
        /// Latched state of the alternate selection modifier key. ProcessCmdKey sets it and
        /// DocumentModel_KeyUp clears it.
        /// </summary>
        private bool m_SelectionModifierKeyDown;
        /// <summary>
        /// The desired cursor visibility inside the viewport. OnMouseEnter and OnMouseLeave
        /// re-apply it as the pointer crosses the control's edge.
        /// </summary>
        private bool m_CursorVisible = true;

        /// <summary>
        /// The bound document. It is null until Doc is assigned, and every document event handler
        /// below works against it.
        /// </summary>
        private DocumentWrapper m_Doc;

        /// <summary>
        /// Font used by DrawOverlay for the coordinate readout in the bottom-left corner.
        /// </summary>
        private Font m_CoordFont;

        private IContainer components;

        private MiteVex.LaserTools.Settings.Settings m_Settings;

        /// <summary>
        /// Child control drawn over the viewport as the cursor tooltip. It follows the mouse, and
        /// its text is MouseCursorText.
        /// </summary>
        private LabelControl m_ToolTipLabel;

        /// <summary>
        /// Master switch for the cursor tooltip. With it false the label never appears, whatever
        /// its text.
        /// </summary>
        private bool m_EnableMouseCursorText;

        /// <summary>
        /// Set while a view-navigation mode is active (see OnMouseMove and OnMouseUp), so the
        /// tooltip stays hidden during pan, rotate and zoom.
        /// </summary>
        private bool m_HideCursorText;

        /// <summary>
        /// The managers are built first because they take this control. The viewport defaults, the
        /// selection material, the event hooks and the tooltip machinery follow, and none of them
        /// depends on a document, which is attached later through Doc.
        /// </summary>
        public DocumentModel(bool visible = true) : base()
        {
            this.Visible = visible;
            this.m_Doc = null;

            // The snapping, selection, selection-set and origin-symbol managers, and the selection
            // overlay, each keep a reference back to this control.
            this.SnappingMgr = new SnappingManager(this);
            this.SelectionMgr = new SelectionManager(this);
            this.SelectionSetMgr = new SelectionSetManager(this);
            this.OriginManager = new OriginSymbolManager(this);
            this.SelectionOverlayGraphics = new SelectionOverlayGraphics(this);
            this.SavedViews = new Dictionary<string, Camera>();



            // The snap marker is off by default, while the coordinate readout in DrawOverlay
            // starts on; callers toggle both through the public properties.
            this.DrawSnapPoint = false;
            this.DrawCoordinates = true;
            // Internal wires start hidden in every display mode. UpdateFromSettings later
            // overrides the Shaded and Rendered values from DisplaySettings.
            this.Shaded.ShowInternalWires = false;
            this.Rendered.ShowInternalWires = false;
            this.Flat.ShowInternalWires = false;

            // Flat mode takes entity colours from their assigned material rather than from the
            // entity colour.
            this.Flat.ColorMethod = flatColorMethodType.ObjectMaterial;

            this.HiddenLines.ShowInternalWires = false;

            // this should not be configurable since it asumes a particular material name
            this.HiddenLines.ColorMethod = hiddenLinesColorMethodType.ObjectMaterial;


            // Registered in the viewport's material table so it can be referred to by name like
            // any document material.
            this.SelectionMaterial = new Material("_NV_SelectionMat", Color.Gray, Color.Salmon, Color.White, 0.1f, 0.05f);
            this.Materials.Add(this.SelectionMaterial);


            m_CoordFont = new Font("Segoe UI", 10);
            // Goes through the pinned setter below, so the base mode ends up as Root.
            this.AssemblySelectionMode = assemblySelectionType.Root;

            // Items under dynamic selection are drawn yellow, with their line weight doubled.
            this.Selection.ColorDynamic = Color.Yellow;
            this.Selection.LineWeightScaleFactor = 2;

            // WorkCompleted only writes a debug log line, and ErrorOccurred forwards Eyeshot's
            // error details to the log.
            this.WorkCompleted += DocumentViewportLayout_WorkCompleted;
            this.ErrorOccurred += DocumentModel_ErrorOccurred;
            
            // KeyUp is needed to release the selection-modifier latch; ProcessCmdKey only ever
            // sets it.
            this.KeyUp += DocumentModel_KeyUp;

            // Captured from the constructing thread. OnMouseMove posts its repaint to it, so the
            // control must be constructed on the UI thread for that post to have a context to run
            // on.
            this.UIContext = SynchronizationContext.Current;


            // Starts hidden and is shown only by the timer tick. BringToFront keeps it above the
            // viewport surface in the child z-order.
            m_ToolTipLabel = new LabelControl
            {
                BackColor = SystemColors.ControlLightLight,
                ForeColor = SystemColors.ControlText,
                Padding = new Padding(4),
                Visible = false,
            };
            this.Controls.Add(m_ToolTipLabel);
            m_ToolTipLabel.BringToFront();

            // The delay, in milliseconds, between the cursor settling and the tooltip appearing.
            // It starts disabled until there is text to show.
            m_ToolTipTimer = new System.Windows.Forms.Timer()
            {
                Interval = 166,
                Enabled = false,
            };
            m_ToolTipTimer.Tick += M_ToolTipTimer_Tick;
        }

		#region public properties

		/// <summary>
		/// Assigning the settings applies them at once. UpdateFromSettings returns early when there
		/// are no viewports, so settings assigned before the viewports are initialized take effect
		/// only when assigned again.
		/// </summary>
		public MiteVex.LaserTools.Settings.Settings Settings
        {
            get
            {
                return this.m_Settings;
            }
            set
            {
                this.m_Settings = value;
                this.UpdateFromSettings();
            }
        }

        /// <summary>
        /// Hides the base property, so only calls made through a DocumentModel reference cancel the
        /// running ObjectManipulator command first. If Cancel throws, the exception is swallowed
        /// and the base mode keeps its old value.
        /// </summary>
        public new actionType ActionMode
        {
            get
            {
                return base.ActionMode;
            }
            set
            {
                try
                {
                    // cancel an existing command before transitioning to another state
                    ObjectManipulator.Cancel();
                    base.ActionMode = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Reads and writes are both pinned to Root, whatever value is passed in. The Pick methods
        /// rely on this by setting it before every pick.
        /// </summary>
        public new assemblySelectionType AssemblySelectionMode
        {
            get
            {
                return assemblySelectionType.Root;
            }
            set
            {
                base.AssemblySelectionMode = assemblySelectionType.Root;
            }
        }

        /// <summary>
        /// Passes straight through to the base. It is redeclared so the filter loops below can
        /// switch it and restore it.
        /// </summary>
        public new selectionFilterType SelectionFilterMode
        {
            get
            {
                return base.SelectionFilterMode;
            }
            set
            {
                base.SelectionFilterMode = value;
            }
        }

        public bool ContextMenuEnabled { get; set; }


        /// <summary>
        /// Set by OnMouseLeave and cleared by OnMouseEnter; nothing else in this class writes it.
        /// </summary>
        public bool CursorOutside { get; set; }


        /// <summary>
        /// Setting false hides the system cursor right away; OnMouseLeave shows it again outside
        /// the control and OnMouseEnter hides it on re-entry.
        /// </summary>
        public bool CursorVisible
        {
            get
            {
                return m_CursorVisible;
            }
            set
            {
                m_CursorVisible = value;
                if (m_CursorVisible)
                {
                    Cursor.Show();
                }
                else
                {
                    Cursor.Hide();
                }
            }
        }

        /// <summary>
        /// Assigning the same instance does nothing, which avoids a full reload. Otherwise the
        /// handlers are removed from the old document before the swap, so its later changes no
        /// longer reach this viewport, and they are added to the new one only after its data has
        /// been copied in.
        /// </summary>
        public DocumentWrapper Doc
        {
            get
            {
                return m_Doc;
            }
            set
            {
                if (ReferenceEquals(m_Doc, value)) return;

               

                DisconnectDocumentEvents();

                m_Doc = value;

                CopyDataToViewport();
                ConnectDocumentEvents();

                // The selection manager gets the new document last, once the viewport already
                // holds its entities.
                this.SelectionMgr.Doc = value;
            }
        }

        /// <summary>
        /// Walks up the Parent chain and returns the first ancestor that implements IMainAppForm.
        /// It returns null when no such ancestor exists, for example before the control has been
        /// placed on a form.
        /// </summary>
        public IMainAppForm ParentForm
        {
            get
            {
                Control parent = this.Parent;
                while (parent != null)
                {
                    if (parent is IMainAppForm)
                    {
                        return parent as IMainAppForm;
                    }
                    parent = parent.Parent;
                }
                return null;
            }
        }

        public bool DocumentIsBusy { get; set; }

        public bool DrawControlPoints { get; set; }

        public bool DrawCoordinates { get; set; }

        /// <summary>
        /// XY, XZ and YZ pick fixed world planes for the readout; any other value uses the active
        /// draft's plane, and draws no readout when there is no active draft.
        /// </summary>
        public CoordinatePlanes DrawCoordinatesRefPlane { get; set; }

        public bool DrawSnapPoint { get; set; }

        /// <summary>
        /// The setter can only hide the label: the &amp;= leaves Visible false when it already was,
        /// and showing is left to the timer tick. For example, setting an empty string makes
        /// m_ShowToolTip false, stops the timer and hides the label, while setting text when
        /// enabled only arms the timer.
        /// </summary>
        public string MouseCursorText
        {
            get { return m_ToolTipLabel.Text; }
            set
            {
                m_ToolTipLabel.Text = value;

                m_ShowToolTip = !string.IsNullOrEmpty(m_ToolTipLabel.Text) && m_EnableMouseCursorText && !m_HideCursorText;

                m_ToolTipTimer.Enabled = m_ShowToolTip;
                m_ToolTipLabel.Visible &= m_ShowToolTip;
            }
        }

        /// <summary>
        /// Uses the same visibility rule as MouseCursorText and EnableMouseCursorText. All three
        /// setters must keep the formula identical, or the label state will depend on which
        /// property was written last.
        /// </summary>
        public bool HideCursorText
        {
            get { return m_HideCursorText; }
            set
            {
                m_HideCursorText = value;

                m_ShowToolTip = !string.IsNullOrEmpty(m_ToolTipLabel.Text) && m_EnableMouseCursorText && !m_HideCursorText;

                m_ToolTipTimer.Enabled = m_ShowToolTip;
                m_ToolTipLabel.Visible &= m_ShowToolTip;
            }
        }

        /// <summary>
        /// Turning this on does not show existing text at once; the label appears on the next timer
        /// tick, after the cursor settles.
        /// </summary>
        public bool EnableMouseCursorText
        {
            get { return m_EnableMouseCursorText; }
            set
            {
                m_EnableMouseCursorText = value;

                m_ShowToolTip = !string.IsNullOrEmpty(m_ToolTipLabel.Text) && m_EnableMouseCursorText && !m_HideCursorText;

                m_ToolTipTimer.Enabled = m_ShowToolTip;
                m_ToolTipLabel.Visible &= m_ShowToolTip;
            }
        }
        /// <summary>
        /// Client coordinates of the last mouse move. It is null before any move and while the
        /// cursor is over the view cube, and it is left unchanged on leaving the control.
        /// </summary>
        public Point? MouseLocation { get; private set; }

        /// <summary>
        /// Takes the first item of the cached pick. It returns null when nothing was picked or when
        /// that first item is not an Entity, even if a later item is one.
        /// </summary>
        public Entity MouseOverEntity
        {
            get
            {
                var items = MouseOverItems;
                if (items == null || items.Length == 0)
                {
                    return null;
                }

                return items[0].Item as Entity;
            }
        }

        /// <summary>
        /// Refreshes lazily: the pick runs only on the first read after a mouse move, at the stored
        /// location. A null location stores null, and a pick that throws also yields null through
        /// PickAllItems, so callers must handle null as well as an empty array.
        /// </summary>
        public SelectedItem[] MouseOverItems
        {
            get
            {
                if (!m_MouseOverEntityUpToDate)
                {
                    if (MouseLocation.HasValue)
                    {
                        m_MouseOverItems = PickAllItems(MouseLocation.Value);
                    }
                    else
                    {
                        m_MouseOverItems = null;
                    }
                    m_MouseOverEntityUpToDate = true;
                }

                return m_MouseOverItems;
            }
        }
        public OriginSymbolManager OriginManager { get; }

        /// <summary>
        /// Dictionary of named cameras kept on the control. The Next and Previous saved-view
        /// commands below step through the active viewport's own SavedViews instead.
        /// </summary>
        public Dictionary<string, Camera> SavedViews { get; set; }

        public Material SelectionMaterial { get; private set; }

        public SelectionManager SelectionMgr { get; private set; }

        public SelectionSetManager SelectionSetMgr { get; private set; }

        public SnappingManager SnappingMgr { get; private set; }

        public SelectionOverlayGraphics SelectionOverlayGraphics { get; private set; }

        public SynchronizationContext UIContext { get; }

        #endregion public properties

        #region public events
        /// <summary>
        /// Raised from the Notify helpers and OnAnimationTimerTick. The mouse events are declared
        /// here, so subscribers holding a DocumentModel reference receive these filtered versions,
        /// which skip presses over the view cube.
        /// </summary>
        public event EventHandler AnimationTimerTick;
        public event EventHandler<DrawOverlayEventArgs> DrawingOverlay;
        public event EventHandler<MouseEventArgs> MouseClicked;
        public event EventHandler<MouseEventArgs> MouseDown;
        public event EventHandler<MouseEventArgs> MouseMoved;
        public event EventHandler<MouseEventArgs> MouseUp;
        public event EventHandler SelectionModifierChanged;
        public event EventHandler<CancelKeyEventArgs> CancelKeyPressed;
        #endregion

        /// <summary>
        /// Needs both Settings and at least one viewport, since most of the values are written to
        /// ActiveViewport. Each call replaces the rotate and pan settings with new objects instead
        /// of editing the existing ones.
        /// </summary>
        public void UpdateFromSettings()
        {
            if (this.m_Settings == null) return;

            if (Viewports.Count == 0) return;

            this.Shaded.ShowEdges = this.m_Settings.DisplaySettings.ShowEdges;
            this.Rendered.ShowEdges = this.m_Settings.DisplaySettings.ShowEdges;
            this.Shaded.ShowInternalWires = this.m_Settings.DisplaySettings.ShowInternalWires;
            this.Rendered.ShowInternalWires = this.m_Settings.DisplaySettings.ShowInternalWires;

            this.SelectionMgr.HighlightAddColor = this.m_Settings.SelectionSettings.HighlightAddColor;
            this.SelectionMgr.HighlightRemoveColor = this.m_Settings.SelectionSettings.HighlightRemoveColor;
            // Becomes true when no toggle-selection key is configured, that is, when the setting
            // is Keys.None.
            this.SelectionMgr.InvertKeyPressed = this.m_Settings.SelectionSettings.ToggleSelectionModifierKey == Keys.None;
            // The backface colour comes from a property, not from the material, using the colour
            // in the settings.
            this.Backface = new BackfaceSettings(backfaceColorMethodType.UseProperty, this.m_Settings.DisplaySettings.BackfaceColor);

            this.ActiveViewport.DisplayMode = this.m_Settings.DisplaySettings.DisplayType;

            // Off disables antialiasing. One maps to 4x4 samples and Two to 8x8, and any other
            // value falls back to 4x4.
            if (this.m_Settings.DisplaySettings.AntialiasingSettings == AntialiasingTypesEnum.Off)
            {
                this.AntiAliasing = false;
            }
            else
            {
                this.AntiAliasing = true;
                if (this.m_Settings.DisplaySettings.AntialiasingSettings == AntialiasingTypesEnum.One)
                {
                    this.AntiAliasingSamples = antialiasingSamplesNumberType.aa4x4;
                }
                else if (this.m_Settings.DisplaySettings.AntialiasingSettings == AntialiasingTypesEnum.Two)
                {
                    this.AntiAliasingSamples = antialiasingSamplesNumberType.aa8x8;
                }
                else if (this.m_Settings.DisplaySettings.AntialiasingSettings == AntialiasingTypesEnum.Two)
                {
                    this.AntiAliasingSamples = antialiasingSamplesNumberType.aa16x16;
                }
                else
                {
                    this.AntiAliasingSamples = antialiasingSamplesNumberType.aa4x4;
                }
            }

            this.Wireframe.EdgeThickness = this.m_Settings.DisplaySettings.EdgeThickness;
            this.Shaded.EdgeThickness = this.m_Settings.DisplaySettings.EdgeThickness;
            this.Rendered.EdgeThickness = this.m_Settings.DisplaySettings.EdgeThickness;
            // Controls whether a plain click can add to the existing selection rather than replace
            // it.
            this.MultipleSelection = this.m_Settings.SelectionSettings.MultipleEntitySelection;

            // Casts the stored enum through byte into Eyeshot's viewType, so the numbering of
            // InitialView has to match viewType's. The view is applied without animation.
            this.SetView((viewType)(byte)this.m_Settings.DisplaySettings.InitialView, false, false);

            // Orbit and pan are bound to the mouse-button and modifier-key pairs configured in
            // ViewControlSettings. KeysStep sets the rotation step used for keyboard rotation.
            RotateSettings rotate = new RotateSettings();
            rotate.KeysStep = this.m_Settings.ViewControlSettings.KeysStep;
            rotate.MouseButton = new MouseButton(this.m_Settings.ViewControlSettings.ViewOrbitMouseButton, this.m_Settings.ViewControlSettings.ViewOrbitModifierKey);

            PanSettings pan = new PanSettings();
            pan.MouseButton = new MouseButton(this.m_Settings.ViewControlSettings.ViewPanMouseButton, this.m_Settings.ViewControlSettings.ViewPanModifierKey);

            this.ActiveViewport.Rotate = rotate;
            this.ActiveViewport.Pan = pan;
            // The stored flag is inverted: ReverseMousewheel = true leaves Eyeshot's
            // ReverseMouseWheel off.
            this.ActiveViewport.Zoom.ReverseMouseWheel = !this.m_Settings.ViewControlSettings.ReverseMousewheel;

            // A RenderMode of 1 selects the OpenGL renderer, and every other value selects Modern.
            if (this.m_Settings.DisplaySettings.RenderMode == 1)
            {
                this.Renderer = rendererType.OpenGL;
            }
            else
            {
                this.Renderer = rendererType.Modern;
            }

            // force perspective mode when camera ortho is broken
            this.ActiveViewport.Camera.ProjectionMode = devDept.Eyeshot.projectionType.Perspective;

            // A black specular colour removes the highlight from the first light; gray turns it
            // on.
            if (this.m_Settings.DisplaySettings.Specular)
            {
                this.Light1.Specular = Color.Gray;
            }
            else
            {
                this.Light1.Specular = Color.Black;
            }
        }

        /// <summary>
        /// Goes through the ActionMode setter, so any running manipulator command is cancelled
        /// before panning starts; ActivateRotate and DeactivateZPR do the same.
        /// </summary>
        public void ActivatePanning()
        {
            this.ActionMode = actionType.Pan;
        }

        public void ActivateRotate()
        {
            this.ActionMode = actionType.Rotate;
        }


        public void DeactivateZPR()
        {
            this.ActionMode = actionType.None;
        }

        /// <summary>
        /// Makes DrawText callable from outside the class, for example from DrawingOverlay handlers
        /// while the overlay pass is running.
        /// </summary>
        public void DrawTextInViewport(int x, int y, string text, Font font, Color textColor, ContentAlignment alignment)
        {
            DrawText(x, y, text, font, textColor, alignment);
        }

        #region csharpworks

        /// <summary>
        /// Keeps the current camera-to-target distance and moves the camera onto the plane's
        /// normal, looking at the plane origin, then tilts it so the plane's Y axis points up. For
        /// an XY plane at the origin with a distance of 100, the camera ends up at (0, 0, 100)
        /// aiming at (0, 0, 0).
        /// </summary>
        public void LookAtPlane(Plane plane, bool animate = false)
        {
            bool anim = AnimateCamera;

            try
            {
                AnimateCamera = animate;

                var o = plane.Origin.Copy();
                var a = plane.AxisZ.Copy();
                var b = plane.AxisY.Copy();

                var cam = ActiveViewport.Camera;
                var d = cam.Location.DistanceTo(cam.Target);

                ActiveViewport.OrientCamera(o + a * d, o);

                cam.Tilt(b);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The caller's animation setting is restored and the view repainted even if
                // orienting the camera throws.
                AnimateCamera = anim;
                Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the entity bounds before reading them. The returned min and max are copies, so
        /// callers can change them without touching the box the Entities collection holds.
        /// </summary>
        public void GetAABBData(out Point3D min, out Point3D max, out Point3D[] boxCorners)
        {
            Entities.UpdateBoundingBox();

            min = Entities.BoxMin.Copy();
            max = Entities.BoxMax.Copy();

            // Expands the two extreme points into the box's corner points.
            boxCorners = BoundingBoxUtil.GetCorners(min, max);
        }


        /// <summary>
        /// Picks once per filter, in the given order, and collects at most one item per filter. The
        /// edge filter doubles the pick box for its pass, so 5 pixels become 10, and the size is
        /// restored afterwards. An exception ends the loop and returns the items collected so far,
        /// and the original filter mode is always restored.
        /// </summary>
        public List<SelectedItem> GetItemsUnderMouseCursor(Point mousePos, IEnumerable<selectionFilterType> selectionFilters)
        {
            var origSelectionMode = this.SelectionFilterMode;
            var selItems = new List<SelectedItem>();

            try
            {
                foreach (var filter in selectionFilters)
                {
                    this.SelectionFilterMode = filter;
                    int origPickBoxSize = PickBoxSize;
                    if (filter == selectionFilterType.Edge)
                    {
                        PickBoxSize = 2 * PickBoxSize;
                    }

                    var item = GetItemUnderMouseCursor(mousePos);

                    if (item != null)
                    {
                        selItems.Add(item);
                    }

                    PickBoxSize = origPickBoxSize;
                }

            }
            catch { }
            finally
            {
                try
                {
                    this.SelectionFilterMode = origSelectionMode;
                }
                catch { }
            }

            return selItems;
        }


        /// <summary>
        /// Same pass as GetItemsUnderMouseCursor but stops at the first filter that finds
        /// something, so filter order sets priority. The pick box is restored before returning, and
        /// null means no filter matched or a pick threw.
        /// </summary>
        public SelectedItem GetItemUnderMouseCursor(Point mousePos, IEnumerable<selectionFilterType> selectionFilters)
        {
            var origSelectionMode = this.SelectionFilterMode;

            try
            {
                foreach (var filter in selectionFilters)
                {
                    this.SelectionFilterMode = filter;
                    int origPickBoxSize = PickBoxSize;
                    if (filter == selectionFilterType.Edge)
                    {
                        PickBoxSize = 2 * PickBoxSize;
                    }

                    var item = GetItemUnderMouseCursor(mousePos);

                    PickBoxSize = origPickBoxSize;

                    if (item != null)
                    {
                        return item;
                    }

                }

            }
            catch { }
            finally
            {
                try
                {
                    this.SelectionFilterMode = origSelectionMode;
                }
                catch { }
            }

            return null;
        }


        /// <summary>
        /// Unprojects the pixel onto the first viewport's near and far planes and joins the two
        /// points into a world-space ray. It returns null if either unprojection fails.
        /// </summary>
        public Line GetPickingRay(Point location)
        {

            if (!ScreenToPlane(location, this.Viewports[0].Camera.NearPlane, out Point3D onLine1))
                return null;

            if (!ScreenToPlane(location, this.Viewports[0].Camera.FarPlane, out Point3D onLine2))
                return null;

            return new Line(onLine1, onLine2);
        }


        /// <summary>
        /// Compares only pts[indexToCompare], so that index must be valid whenever the list is not
        /// empty. The mouse Y is flipped with Height - Y to match the bottom-up screen coordinates
        /// from WorldToScreen: with a height of 600, the mouse at (100, 50) is compared as (100,
        /// 550), and within 10 pixels a clone of the stored point is returned. Otherwise the cursor
        /// is projected onto the plane.
        /// </summary>
        public Point3D GetSnappedPoint(Point mousePos, Plane plane, IList<Point3D> pts, int indexToCompare)
        {
            Point3D onLine;

            if (pts.Count > 0)
            {
                var toRayProyect = pts[indexToCompare];

                var PickCompare = WorldToScreen(toRayProyect);

                if (Point2D.Distance(new Point2D(mousePos.X, Height - mousePos.Y), PickCompare) < 10)
                {
                    return (Point3D)toRayProyect.Clone();
                }
            }

            ScreenToPlane(mousePos, plane, out onLine);

            return onLine;
        }

        /// <summary>
        /// After the base creates the viewports, recording in the active viewport's saved-view
        /// history is resumed so NextView and PreviousView have views to step through.
        /// </summary>
        public override void InitializeViewports()
        {
            base.InitializeViewports();

            if (ActiveViewport != null)
            {
                ActiveViewport.SavedViews.Resume();
            }
        }
        /// <summary>
        /// Steps forward in the viewport's saved-view history and repaints; it is triggered by the
        /// media-next key and by XButton2.
        /// </summary>
        public void NextSavedView()
        {
            this.NextView();
            this.Invalidate();
        }

        public void PreviousSavedView()
        {
            this.PreviousView();
            this.Invalidate();
        }

        /// <summary>
        /// Returns every item under the point in the order the base pick reports them, or null if
        /// the pick throws.
        /// </summary>
        public SelectedItem[] PickAllItems(Point location)
        {
            AssemblySelectionMode = assemblySelectionType.Root;

            try
            {
                return GetAllItemsUnderMouseCursor(location);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the base single-item pick and keeps the result only when it is an Entity. Any
        /// exception yields null.
        /// </summary>
        public Entity PickEntity(Point location)
        {
            Entity entity = null;
            AssemblySelectionMode = assemblySelectionType.Root;

            try
            {
                var pickItem = GetItemUnderMouseCursor(location);
                if (pickItem != null && pickItem.Item is Entity)
                {
                    entity = pickItem.Item as Entity;
                }
            }
            catch (Exception)
            {

            }

            return entity;
        }

        /// <summary>
        /// Unlike PickEntity, this searches all the items under the cursor for the first one
        /// assignable to T, not just the top one.
        /// </summary>
        public T PickEntity<T>(Point location) where T : class
        {
            AssemblySelectionMode = assemblySelectionType.Root;

            try
            {
                var selItem = PickItem<T>(location);
                return selItem == null ? null : selItem.Item as T;
            }
            catch (Exception)
            {

            }

            return null;
        }

        /// <summary>
        /// Scans the full pick list in order and returns the first SelectedItem whose Item is a T,
        /// or null when none is or the pick throws.
        /// </summary>
        public SelectedItem PickItem<T>(Point location)
        {
            AssemblySelectionMode = assemblySelectionType.Root;

            try
            {
                var selItems = GetAllItemsUnderMouseCursor(location);

                foreach (var item in selItems)
                {
                    if (item.Item is T) return item;
                }
            }
            catch (Exception)
            {

            }

            return null;
        }

        /// <summary>
        /// First asks ScreenToWorld for a depth-based point and stops if there is none. It then
        /// needs an Entity under the cursor, puts the picking ray into that entity's local space,
        /// intersects it there and maps the hit back to world space. Entity kinds not matched below
        /// return the ScreenToWorld point unchanged.
        /// </summary>
        public Point3D ScreenToWorldPrecise(Point mousePos, out SelectedItem hit)
        {
            hit = null;

            var p = this.ScreenToWorld(mousePos);
            if (p == null) return null;

            try
            {
                var selItem = GetItemUnderMouseCursor(mousePos);
                if (selItem != null && selItem.Item is Entity)
                {
                    hit = selItem;
                }
            }
            catch (Exception)
            {
                return null;
            }

            if (hit == null) return null;

            // The ray is in world coordinates, and the transform of the parent chain maps local to
            // world, so its inverse brings the ray into the entity's own coordinates for the
            // intersection tests.
            var pickingRay = GetPickingRay(mousePos);
            var trans = EntityUtil.GetTransformation(hit.Parents);
            // Cloned before Invert because trans itself is still needed to move the intersection
            // points back to world space.
            var invTrans = trans.Clone() as Transformation;

            invTrans.Invert();
            pickingRay.TransformBy(invTrans);

            // Triangles can be hit at several depths along the ray, so each hit is projected and
            // the one with the smallest screen Z is kept. For example, hits at Z 0.42 and 0.37
            // keep the second.
            if (hit.Item is Brep brep)
            {
                var seg = new Segment3D(pickingRay.StartPoint, pickingRay.EndPoint);

                var triangles = brep.FindClosestTriangle(null, seg).ToList();
                if (triangles.Count == 0) return null;

                var first = triangles.First();
                var ptc = first.IntersectionPoint.Copy() as Point3D;
                ptc.TransformBy(trans);

                p = ptc;

                var dist = WorldToScreen(ptc).Z;

                for (var i = 1; i < triangles.Count; i++)
                {
                    ptc = triangles[i].IntersectionPoint.Copy() as Point3D;
                    ptc.TransformBy(trans);
                    var criterio = WorldToScreen(ptc).Z;

                    if (criterio < dist)
                    {
                        p = ptc;
                        dist = criterio;
                    }
                }

                return p;
            }

            // Meshes and surfaces take the first triangle hit that is enumerated, without the
            // depth comparison used for Breps.
            if (hit.Item is Mesh mesh)
            {
                var seg = new Segment3D(pickingRay.StartPoint, pickingRay.EndPoint);
                var triangles = mesh.FindClosestTriangle(null, seg);
                p = null;
                foreach (var triangle in triangles)
                {
                    p = triangle.IntersectionPoint.Copy() as Point3D;
                    break;
                }

                if (p != null) p.TransformBy(trans);

                return p;
            }

            if (hit.Item is Surface surface)
            {
                var seg = new Segment3D(pickingRay.StartPoint, pickingRay.EndPoint);
                var triangles = surface.FindClosestTriangle(null, seg);
                p = null;
                foreach (var triangle in triangles)
                {
                    p = triangle.IntersectionPoint.Copy() as Point3D;
                    break;
                }

                if (p != null) p.TransformBy(trans);

                return p;
            }

            // The curve is intersected with the ray at a tolerance of 0.001 in the entity's local
            // units. When there is no intersection the method returns null rather than the
            // depth-based point.
            if (hit.Item is ICurve curve)
            {
                var pts = curve.IntersectWith(pickingRay, 0.001, false);

                if (pts != null && pts.Length > 0)
                {
                    p = pts[0].Copy() as Point3D;
                    p.TransformBy(trans);

                    return p;
                }

                return null;

            }

            return p;
        }

        /// <summary>
        /// Writes the message, then the uncompiled object and the stack trace only when Eyeshot
        /// supplies them.
        /// </summary>
        private void DocumentModel_ErrorOccurred(object sender, devDept.Eyeshot.Control.Workspace.ErrorOccurredEventArgs args)
        {

            Log.Error($"Eyeshot Model error occurred: {args.Message}");

            if (args.ObjectNotCompiled != null)
            {
                Log.Error($"Object not compiled: {args.ObjectNotCompiled}");
            }

            if (!string.IsNullOrEmpty(args.StackTrace))
            {
                Log.Error("Stacktrace:\r\n\t" + args.StackTrace);
            }
        }

        /// <summary>
        /// The document reports blocks as KeyValuePair&lt;string, Block&gt; items, so the
        /// viewport's Blocks gets the values. Replace uses only the new items, and Move changes
        /// nothing here.
        /// </summary>
        private void Blocks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (KeyValuePair<string, Block> kv in e.NewItems)
                    {
                        Blocks.Add(kv.Value);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (KeyValuePair<string, Block> kv in e.OldItems)
                    {
                        Blocks.Remove(kv.Value);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    foreach (KeyValuePair<string, Block> kv in e.NewItems)
                    {
                        Blocks.ReplaceItem(kv.Value);
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;

                case NotifyCollectionChangedAction.Reset:
                    Blocks.Clear();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Subscribes the five handlers that keep the viewport in step with the document.
        /// DisconnectDocumentEvents must remove the same set, or the old document keeps feeding
        /// this viewport after a swap.
        /// </summary>
        private void ConnectDocumentEvents()
        {
            if (m_Doc == null) return;

            m_Doc.EntitiesChanged += Entities_CollectionChanged;
            m_Doc.BlocksChanged += Blocks_CollectionChanged;

            m_Doc.OriginSymbolsChanged += M_Doc_OriginSymbolsChanged;
            m_Doc.MaterialsChanged += Materials_CollectionChanged;

            m_Doc.ActiveFeatureChanged += M_Doc_ActiveFeatureChanged;
        }

        /// <summary>
        /// Rebuilds the viewport from scratch: materials and blocks are cleared before the null
        /// check, then refilled from the document, and the entities are replaced and regenerated
        /// only after blocks, materials and line types are in place.
        /// </summary>
        private void CopyDataToViewport()
        {
            Materials.Clear();
            Blocks.Clear();

            if (m_Doc == null) return;

            foreach (var kv in m_Doc.Blocks)
            {
                Blocks.Add(kv.Value);
            }

            foreach (var kv in m_Doc.Materials)
            {
                Materials.Add(kv.Value);
            }

            RootBlock.Entities.Clear();
            RootBlock.Entities.AddRange(m_Doc.Entities);

            LineTypes = m_Doc.LineTypes;

            RootBlock.Entities.Regen();


            // Origin symbols can be set only once viewports exist. A document assigned before
            // InitializeViewports gets its entities copied but not its symbols.
            if (Viewports.Count > 0)
            {
                this.Viewports[0].OriginSymbols = m_Doc.OriginSymbols.ToArray();
                this.OriginManager.Compile();
            }
        }

        private void DisconnectDocumentEvents()
        {
            if (m_Doc == null) return;

            m_Doc.EntitiesChanged -= Entities_CollectionChanged;
            m_Doc.BlocksChanged -= Blocks_CollectionChanged;
            m_Doc.OriginSymbolsChanged -= M_Doc_OriginSymbolsChanged;
            m_Doc.MaterialsChanged -= Materials_CollectionChanged;

            m_Doc.ActiveFeatureChanged -= M_Doc_ActiveFeatureChanged;
        }

        private void DocumentViewportLayout_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            Log.Debug("work completed");
        }

        /// <summary>
        /// Keeps RootBlock.Entities matching the document's entity list. Add skips entities already
        /// present, so the same entity added twice appears once. Replace writes each new entity at
        /// the slot of the old one it replaces and skips old entities that are not found.
        /// Exceptions on Reset are swallowed, and Move changes nothing.
        /// </summary>
        private void Entities_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    foreach (var item in e.NewItems)
                    {
                        var eItem = (Entity)item;
                        if (!RootBlock.Entities.Contains(eItem))
                        {
                            RootBlock.Entities.Add(eItem);
                        }
                    }
                    break;

                case NotifyCollectionChangedAction.Remove:

                    foreach (var item in e.OldItems)
                    {
                        RootBlock.Entities.Remove((Entity)item);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:

                    for (var i = 0; i < e.OldItems.Count; i++)
                    {
                        var idx = Entities.IndexOf((Entity)e.OldItems[i]);
                        if (idx != -1)
                        {
                            RootBlock.Entities[idx] = (Entity)e.NewItems[i];
                        }
                    }

                    break;

                case NotifyCollectionChangedAction.Reset:
                    try
                    {
                        RootBlock.Entities.Clear();
                    }
                    catch { }
                    break;

                case NotifyCollectionChangedAction.Move:
                    break;
            }
        }

        /// <summary>
        /// Any change to the document's active feature re-runs UpdateActiveFeature, which moves the
        /// origin symbol and refreshes the snapping grid.
        /// </summary>
        private void M_Doc_ActiveFeatureChanged(object sender, EventArgs e)
        {
            this.UpdateActiveFeature();
        }

        /// <summary>
        /// Add, Remove and Replace go through OriginManager with false as the last argument. Reset
        /// bypasses the manager and sets the first viewport's symbols to an empty array.
        /// </summary>
        private void M_Doc_OriginSymbolsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    foreach (OriginSymbol item in e.NewItems)
                    {
                        OriginManager.Add(item, false); // deffer
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:

                    foreach (OriginSymbol item in e.OldItems)
                    {
                        OriginManager.Remove(item, false); // deffer
                    }

                    break;

                case NotifyCollectionChangedAction.Replace:

                    for (var i = 0; i < e.OldItems.Count; i++)
                    {
                        OriginManager.Replace((OriginSymbol)e.OldItems[i], (OriginSymbol)e.NewItems[i], false); // dedffer
                    }

                    break;

                case NotifyCollectionChangedAction.Move:
                    break;

                case NotifyCollectionChangedAction.Reset:
                    // Writes the empty array straight to the first viewport, so symbols kept only
                    // inside OriginManager are not touched by this.
                    Viewports[0].OriginSymbols = new OriginSymbol[] { };

                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Mirrors the document's material dictionary into the viewport. Add and Replace use the
        /// pair's value, while Remove deletes by the pair's key.
        /// </summary>
        private void Materials_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (KeyValuePair<string, Material> kv in e.NewItems)
                    {
                        Materials.Add(kv.Value);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (KeyValuePair<string, Material> kv in e.OldItems)
                    {
                        Materials.Remove(kv.Key);
                    }
                    break;

                case NotifyCollectionChangedAction.Replace:
                    foreach (KeyValuePair<string, Material> kv in e.NewItems)
                    {
                        Materials.ReplaceItem(kv.Value);
                    }
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;

                case NotifyCollectionChangedAction.Reset:
                    Materials.Clear();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// These helpers only raise the matching public event; the filtering by view cube and mouse
        /// button happens in the overrides that call them.
        /// </summary>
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
        /// Applies only to Model documents. The origin symbol follows the active draft's global
        /// frame first, then an active work plane, and otherwise resets to the identity
        /// transformation (uniform scale 1). The snapping grid is rebuilt after the move, so snaps
        /// line up with the new frame.
        /// </summary>
        private void UpdateActiveFeature()
        {
            if (m_Doc == null || ActiveViewport == null) return;
            if (m_Doc.DocumentType != DocTypes.Model) return;

            if (m_Doc.ActiveDraft != null)
            {
                ActiveViewport.OriginSymbol.Transformation = m_Doc.ActiveDraft.GlobalFrame.GetTransform();
            }
            else if (m_Doc.ActiveFeature is WorkPlane wp)
            {
                // wp.GlobalFrame = global parent frame, where WP coordinate system lives
                // wp.Geometry = local origin, axisX, axisY, axisZ relative to its parent frame
                var f = wp.GlobalFrame.ToGlobalFrame(new Frame(wp.Geometry.Origin, wp.Geometry.AxisX, wp.Geometry.AxisY));
                // The work plane's local frame is converted into global coordinates before its
                // transform is taken, so the symbol sits where the plane is in world space.
                ActiveViewport.OriginSymbol.Transformation = f.GetTransform();
            }
            else
            {
                ActiveViewport.OriginSymbol.Transformation = new Transformation(1.0);
            }

            SnappingMgr.UpdateSnappingGrid();
            Invalidate();
        }

        /// <summary>
        /// The raster, depth-stencil and blend states are pushed before drawing and popped in
        /// finally, so the XOR, no-depth state set here cannot leak into later passes even when a
        /// handler throws. Subscribers draw first, then the snap marker, then the coordinate
        /// readout. Nothing is drawn in the designer.
        /// </summary>
        protected override void DrawOverlay(DrawSceneParams myParams)
        {
            base.DrawOverlay(myParams);

            if (DesignMode) return;

            try
            {
                RenderContext.PushRasterizerState();
                RenderContext.PushDepthStencilState();
                RenderContext.PushBlendState();

                RenderContext.SetLineSize(1f, true);

                // Depth testing and writing are turned off so overlay lines show over the scene
                // geometry regardless of depth.
                RenderContext.EnableXOR(true);
                RenderContext.SetState(depthStencilStateType.DepthTestDisabled_DepthWritingDisabled);

                NotifyDrawingOverlay(myParams);

                if (DrawSnapPoint && SnappingMgr.CurrentClosest != null)
                {
                    SnappingMgr.CurrentClosest.Draw(this, myParams);
                }

                if (DrawCoordinates)
                {
                    if (MouseLocation.HasValue)
                    {
                        if (MouseLocation.HasValue)
                        {
                            Plane refPlane = null;
                            Frame frame = null;
                            // Each fixed plane comes with a frame whose first two axes give the
                            // readout's two values; for example, XZ reports world X and Z, so the
                            // world point (2, 5, 7) reads as 2.000 / 7.000.
                            switch (DrawCoordinatesRefPlane)
                            {
                                case CoordinatePlanes.XY:
                                    refPlane = new Plane(new Vector3D(0.0, 0.0, 1.0));
                                    frame = new Frame();
                                    break;
                                case CoordinatePlanes.XZ:
                                    refPlane = new Plane(new Vector3D(0.0, 1.0, 0.0));
                                    frame = new Frame(new Point3D(), new Vector3D(1.0, 0.0, 0.0), new Vector3D(0.0, 0.0, 1.0));
                                    break;
                                case CoordinatePlanes.YZ:
                                    refPlane = new Plane(new Vector3D(1.0, 0.0, 0.0));
                                    frame = new Frame(new Point3D(), new Vector3D(0.0, 1.0, 0.0), new Vector3D(0.0, 0.0, 1.0));
                                    break;
                                default:
                                    if (Doc.ActiveDraft != null)
                                    {
                                        refPlane = Doc.ActiveDraft.DraftPlane.Geometry;
                                        frame = Doc.ActiveDraft.GlobalFrame;
                                    }
                                    break;
                            }

                            // Returning here still runs the finally block below, so the pushed
                            // render states are popped.
                            if (refPlane == null)
                            {
                                return;
                            }

                            Point2D pickPos = null;
                            // While snapping is active and has a candidate, the readout shows the
                            // snapped point rather than the raw cursor. The frame is never null
                            // here, because every branch that sets refPlane also sets frame.
                            if (SnappingMgr.Mode != SnapModes.None && SnappingMgr.CurrentClosest != null)
                            {
                                pickPos = frame.ToLocalPoint(SnappingMgr.CurrentClosest.Coordinates);
                            }
                            else
                            {
                                // Without a snap, the picking ray is intersected with the
                                // reference plane's equation, and the hit is expressed in the
                                // frame's 2D coordinates.
                                var pickingRay = GetPickingRay(MouseLocation.Value);
                                if (pickingRay != null && Utility.LinePlaneIntersection(pickingRay.StartPoint, pickingRay.EndPoint, refPlane.Equation, out var p))
                                {
                                    pickPos = frame.ToLocalPoint(p);
                                }
                            }

                            if (pickPos != null)
                            {

                                // Values are printed with three decimals at the bottom-left; a
                                // local point of (12.5, 3) reads as 12.500 / 3.000.
                                DrawText(10, Height - 10, string.Format("{0:F3} / {1:F3}", pickPos.X, pickPos.Y), m_CoordFont, Color.Black, ContentAlignment.TopLeft);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            finally
            {
                RenderContext.PopBlendState();
                RenderContext.PopDepthStencilState();
                RenderContext.PopRasterizerState();
            }
        }


        /// <summary>
        /// Draws the labels of the visible manipulators among the viewport's origin symbols, using
        /// blending with the depth test off. It is skipped while a zoom-window rectangle is being
        /// dragged. The shader is switched to FlatUnlit only when at least one manipulator is
        /// present, and restored afterwards.
        /// </summary>
        protected override void DrawOverlayBlended(DrawSceneParams myParams, bool isCurrentViewport)
        {
            base.DrawOverlayBlended(myParams, isCurrentViewport);

            RenderContext.PushBlendState();
            RenderContext.PushRasterizerState();
            RenderContext.PushDepthStencilState();

            try
            {
                RenderContext.SetState(blendStateType.DefaultLinearBlend);
                RenderContext.SetState(depthStencilStateType.DepthTestDisabled_DepthWritingDisabled);

                var v = myParams.Viewport;
                if (myParams.ZoomRect.IsEmpty)
                {
                    var originSymbols =
                    v.OriginSymbols.Where(os => os is ManipulatorBase);

                    if (originSymbols.Count() > 0)
                    {
                        RenderContext.PushShader();
                        RenderContext.SetShader(shaderType.FlatUnlit);

                        foreach (ManipulatorBase loc in originSymbols)
                        {
                            if (loc.Visible)
                            {
                                // Labels are recomputed for this pass's camera before drawing, so
                                // they follow view changes made since the last frame.
                                loc.UpdateLabels(myParams);
                                loc.DrawLabelsOverlay(myParams.RenderContext);
                            }
                        }

                        RenderContext.PopShader();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                RenderContext.PopDepthStencilState();
                RenderContext.PopBlendState();
                RenderContext.PopRasterizerState();
            }
        }

        /// <summary>
        /// Only the view cube's bounds count as toolbar. Points inside it are kept out of the mouse
        /// events and the hover tracking.
        /// </summary>
        protected bool IsScreenPointOnToolbar(Point screenCoords)
        {
            if (ActiveViewport.ViewCubeIcon.GetBounds(ActiveViewport).Contains(screenCoords))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Raises AnimationTimerTick after the base tick. Exceptions from the base or from any
        /// handler are swallowed, so a failing handler cannot end the tick processing.
        /// </summary>
        protected override void OnAnimationTimerTick(object stateInfo)
        {
            try
            {
                base.OnAnimationTimerTick(stateInfo);
                AnimationTimerTick?.Invoke(this, EventArgs.Empty);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Only the arrow keys reach the base handler; every other key is kept from it here. The
        /// media previous and next keys step through the saved views.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs args)
        {
            switch (args.KeyCode)
            {
                case Keys.Delete:
                    if (this.Doc.ActiveDraft != null) { }
                    break;
                case Keys.MediaPreviousTrack:
                    PreviousSavedView();
                    break;
                case Keys.MediaNextTrack:
                    NextSavedView();
                    break;
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    base.OnKeyDown(args);
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Does nothing when the selection did not change. Temporary selections are passed to the
        /// filter but never written onto the items. Removals are applied before additions, so an
        /// item listed in both ends up selected, and the IsSelected checks skip items already in
        /// the target state.
        /// </summary>
        private void ProcessSelectionChanged(SelectionChangedEventArgs eventArgs, bool temp)
        {
            if (eventArgs.AddedItems.Count == 0 && eventArgs.RemovedItems.Count == 0) return;
            SelectionMgr.FilterSelection(eventArgs, temp);

            if (temp) return;

            // probably better to track the selection state separately because
            // the selected state can be set by other stuff, e.g., another user action
            // but only once we're using the "standard" Eyeshot DynamicX selection model
            // which is not currently the case in this app

            foreach (var item in eventArgs.RemovedItems)
            {
                if (item.IsSelected())
                {
                    item.Select(false);
                }
            }

            foreach (var item in eventArgs.AddedItems)
            {
                if (!item.IsSelected())
                {
                    item.Select(true);
                }
            }
        }

        /// <summary>
        /// Each selection override runs the base selection and then applies its result through
        /// ProcessSelectionChanged; only ProcessSelectionVisibleOnly passes its temporary flag
        /// through, and the rest always apply.
        /// </summary>
        public override void ProcessSelection(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs,
            bool selectableOnly = true)
        {
            base.ProcessSelection(selectionBox, firstOnly, invert, eventArgs, selectableOnly);
            ProcessSelectionChanged(eventArgs, false);
        }

        public override void ProcessSelectionByPolygon(List<Point2D> selectionPolygon, bool invert,
            SelectionChangedEventArgs eventArgs)
        {
            base.ProcessSelectionByPolygon(selectionPolygon, invert, eventArgs);
            ProcessSelectionChanged(eventArgs, false);
        }

        public override void ProcessSelectionByPolygonEnclosed(List<Point2D> selectionPolygon, bool invert,
            SelectionChangedEventArgs eventArgs)
        {
            base.ProcessSelectionByPolygonEnclosed(selectionPolygon, invert, eventArgs);
            ProcessSelectionChanged(eventArgs, false);
        }

        public override void ProcessSelectionByPolygonVisibleOnly(List<Point2D> selectionPolygon, bool invert,
            SelectionChangedEventArgs eventArgs)
        {
            base.ProcessSelectionByPolygonVisibleOnly(selectionPolygon, invert, eventArgs);
            ProcessSelectionChanged(eventArgs, false);
        }

        public override void ProcessSelectionEnclosed(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs)
        {
            base.ProcessSelectionEnclosed(selectionBox, firstOnly, invert, eventArgs);
            ProcessSelectionChanged(eventArgs, false);
        }

        public override void ProcessSelectionVisibleOnly(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs,
            bool selectableOnly = true, bool temporarySelection = false)
        {
            base.ProcessSelectionVisibleOnly(selectionBox, firstOnly, invert, eventArgs, selectableOnly, temporarySelection);
            ProcessSelectionChanged(eventArgs, temporarySelection);
        }

        public override void ProcessSelectionVisibleOnlyLabels(Rectangle selectionBox, bool firstOnly, bool invert, SelectionChangedEventArgs eventArgs,
            bool selectableOnly = true)
        {
            base.ProcessSelectionVisibleOnlyLabels(selectionBox, firstOnly, invert, eventArgs, selectableOnly);
            ProcessSelectionChanged(eventArgs, false);
        }

        /// <summary>
        /// Replays the last known location as a move with no buttons, which refreshes hover
        /// picking, snapping, tooltip placement and the repaint without real mouse input. It does
        /// nothing when no location is stored.
        /// </summary>
        public void ForceMouseMove()
        {
            if (MouseLocation.HasValue)
            {
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, MouseLocation.Value.X, MouseLocation.Value.Y, 0));
            }
        }

        /// <summary>
        /// The label follows the cursor, offset by 10 and 20 pixels scaled by DPI, so at a scale of
        /// 1.25 it sits 12 right and 25 below. During pan, rotate and zoom only the location is
        /// tracked and the cursor text is hidden. Otherwise the pick cache is invalidated, snapping
        /// and MouseMoved listeners run, and a repaint is posted. The base handler always runs
        /// last, and every exception is swallowed.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                var pMove = new Point(e.Location.X + (int)(10 * Constants.DpiScale), e.Location.Y + (int)(20 * Constants.DpiScale));
                m_ToolTipLabel.Location = pMove;

                var mouseMoveFilter = (int)(s_MouseMoveFilter * Constants.DpiScale);
                // Small jitter leaves a visible label in place; a larger move hides it and
                // restarts the delay from the new point.
                if (Math.Abs(pMove.X - m_LastToolTipShow.X) > mouseMoveFilter ||
                    Math.Abs(pMove.Y - m_LastToolTipShow.Y) > mouseMoveFilter)
                {
                    m_LastToolTipShow = pMove;
                    m_ToolTipLabel.Visible = false;
                    this.m_ToolTipTimer.Start();
                }

                if (this.ActionMode != actionType.Pan &&
                    this.ActionMode != actionType.Rotate &&
                    this.ActionMode != actionType.Zoom &&
                    this.ActionMode != actionType.ZoomWindow)
                {
                    if (!IsScreenPointOnToolbar(e.Location))
                    {
                        MouseLocation = e.Location;
                        this.m_MouseOverEntityUpToDate = false;

                        this.SnappingMgr.OnMouseMove(e);

                        NotifyMouseMoved(e);

                        // repaint contents
                        if (this.ActionMode != actionType.FrameManipulator)
                        {
                            // The repaint is queued on the UI context instead of being run inside
                            // the handler. It is skipped in FrameManipulator mode.
                            this.UIContext.Post(x =>
                            {
                                PaintBackBuffer();
                                SwapBuffers();
                            }, null);
                        }
                    }
                    else
                    {
                        // Over the view cube, the cache is marked current with no items, so
                        // MouseOverItems returns null without picking.
                        this.m_MouseOverEntityUpToDate = true;
                        MouseLocation = null;
                        m_MouseOverItems = null;
                    }
                }
                else
                {
                    // OnMouseUp clears this again when a navigation mode ends with the release.
                    HideCursorText = true;

                    if (!IsScreenPointOnToolbar(e.Location))
                    {
                        MouseLocation = e.Location;
                    }
                    else
                    {
                        MouseLocation = null;
                    }
                }
            }
            catch
            {

            }
            finally
            {
                try
                {
                    base.OnMouseMove(e);
                }
                catch { }

            }
        }

        /// <summary>
        /// Listeners are told about every press that is not on the view cube, including
        /// right-button presses that the base never sees. Exceptions from the base are swallowed.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!IsScreenPointOnToolbar(e.Location))
            {
                NotifyMouseDown(e);
            }

            try
            {
                // for whatever reason, there appear to be horrific side-effects
                // in eyeshot if we allow the RMB to be handled by its internals.

                // it gets especially bad on mouse move and I can't figure out why.
                // Visually it seems that it's doing something to the camera (e.g., changing th eusp) that
                // causes the scene to grossly draw outside the view and other weirdness,
                // but the buffers and data for which to draw remain accurate, I think
                // for instance, you can see this if you use manipulator rotate with the RMB pressed at the same time
                // which causes the model to jump-out-of-view and get confused

                // so instead we push it to ObjectManipulator

                // generally, mouse up is the only notification we need for the RMB, but down could possibly be useful

                if (e.Button != MouseButtons.Right)
                    base.OnMouseDown(e);
            }
            catch { }
        }

        /// <summary>
        /// Ending a pan, rotate or zoom with a release re-enables the cursor text hidden during
        /// navigation. The side buttons step back and forward through the saved views. Right-button
        /// releases, whether or not the context menu is enabled, never reach the base handler.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (this.ActionMode == actionType.ZoomWindow ||
                this.ActionMode == actionType.Zoom ||
                this.ActionMode == actionType.Pan ||
                this.ActionMode == actionType.Rotate)
            {
                this.HideCursorText = false;
            }

            if (e.Button == MouseButtons.Right && this.ContextMenuEnabled)
            {
            }
            else if (e.Button == MouseButtons.XButton1)
            {
                // xbutton1
                this.PreviousSavedView();
            }
            else if (e.Button == MouseButtons.XButton2)
            {
                // xbutton2
                this.NextSavedView();
            }

            if (!IsScreenPointOnToolbar(e.Location))
            {
                NotifyMouseUp(e);
            }

            // see comment on OnMouseDown
            if (e.Button != MouseButtons.Right)
                base.OnMouseUp(e);
        }

        /// <summary>
        /// Listeners get clicks off the view cube, and right clicks are kept from the base just as
        /// presses and releases are.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!IsScreenPointOnToolbar(e.Location))
            {
                NotifyMouseClicked(e);
            }

            if (e.Button != MouseButtons.Right)
                base.OnMouseClick(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // A cursor hidden in the viewport is shown when leaving, so it does not stay hidden
            // elsewhere. OnMouseEnter restores the hidden state.
            if (!m_CursorVisible)
            {
                Cursor.Show();
            }
            CursorOutside = true;
            base.OnMouseLeave(e);
            // Stopping the timer keeps a pending tick from showing the label while the cursor is
            // outside; the Invalidate repaints the view after the label is hidden.
            m_ToolTipTimer.Stop();
            m_ToolTipLabel.Visible = false;
            Invalidate();
        }

        /// <summary>
        /// Re-applies a hidden cursor that OnMouseLeave had shown, so the state chosen through
        /// CursorVisible holds again inside the viewport.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            CursorOutside = false;
            if (!m_CursorVisible)
            {
                Cursor.Hide();
            }
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Shows the label only if the rule still allows it when the delay expires, then disables
        /// the timer, so each restart yields a single tick.
        /// </summary>
        private void M_ToolTipTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                m_ToolTipLabel.Visible = m_ShowToolTip;
                m_ToolTipTimer.Enabled = false;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Listeners get the cancel first, and the selection is cleared whether or not they handled
        /// it. The return value reports only the listeners' Handled flag.
        /// </summary>
        public bool HandleCancelKey()
        {
            var handled = NotifyCancelKey();
            SelectionMgr.ClearSelection(true);
            return handled;
        }

        /// <summary>
        /// Returns false when no one is subscribed, because a new CancelKeyEventArgs has Handled
        /// unset.
        /// </summary>
        protected bool NotifyCancelKey()
        {
            var args = new CancelKeyEventArgs();
            CancelKeyPressed?.Invoke(this, args);
            return args.Handled;
        }

        /// <summary>
        /// Latches the modifier when every bit of the configured key is present in keyData; with
        /// Shift configured, Shift+A matches. A configured value of Keys.None matches any key,
        /// because masking with zero always equals zero. The key is always passed on to the base
        /// afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((this.Settings.SelectionSettings.AlternateSelectionModifierKey & keyData) == this.Settings.SelectionSettings.AlternateSelectionModifierKey)
            {
                if (!SelectionModifierKeyDown)
                {
                    SelectionModifierKeyDown = true;
                    SelectionModifierChanged?.Invoke(this, EventArgs.Empty);
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Raises SelectionModifierChanged only on an actual change, so writing the same value
        /// twice is silent.
        /// </summary>
        public bool SelectionModifierKeyDown
        {
            get => m_SelectionModifierKeyDown;
            set
            {
                if (value == m_SelectionModifierKeyDown)
                {
                    return;
                }

                m_SelectionModifierKeyDown = value;

                SelectionModifierChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Control and ControlKey are mapped onto each other, and any shift key code adds the Shift
        /// flag. Releasing the left Shift key therefore matches a configured Shift modifier and
        /// clears the latch.
        /// </summary>
        private void DocumentModel_KeyUp(object sender, KeyEventArgs e)
        {
            // without this, some env setups allow 'keyData' in ProcessCmdKey to be wrong when the key is released
            // it seems that the only flag active in keyData is the last modifier to be released
            // so this attempts to normalize it to be sure to be able to match against a specified  modifier key
            // the potential issue is that it overrides and destroys any other key mods in the up-state...
            // which in this case should be fine because it just unlatches us back to the normal state
            var modifier = e.KeyData;

            if ((e.KeyData & Keys.ControlKey) != 0)
            {
                modifier |= Keys.Control;
            }

            if ((e.KeyData & Keys.Control) != 0)
            {
                modifier |= Keys.ControlKey;
            }

            if ((e.KeyData & Keys.ShiftKey) != 0)
            {
                modifier |= Keys.Shift;
            }

            if ((e.KeyData & Keys.LShiftKey) != 0)
            {
                modifier |= Keys.Shift;
            }

            if ((e.KeyData & Keys.RShiftKey) != 0)
            {
                modifier |= Keys.Shift;
            }

            // Clears the latch only when it is set; the setter then raises
            // SelectionModifierChanged.
            if ((modifier & this.Settings.SelectionSettings.AlternateSelectionModifierKey) == this.Settings.SelectionSettings.AlternateSelectionModifierKey)
            {
                if (SelectionModifierKeyDown)
                {
                    SelectionModifierKeyDown = false;
                }
            }
        }

        /// <summary>
        /// Reporting the Control key as an input key makes Windows Forms deliver it to this
        /// control's key events instead of treating it as a dialog key first; every other key
        /// follows the base rules.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Control)
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }
    }
}

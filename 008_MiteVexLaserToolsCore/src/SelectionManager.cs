using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using System.Threading;
using System.Diagnostics;

using Point = System.Drawing.Point;
using DevExpress.Utils.Extensions;

namespace MiteVex.LaserTools.Core {
    public class SelectionManager {
        private readonly SelectedItemComparer m_Comparer;

        private readonly HashSet<SelectedItem> m_Selection;
        private readonly Dictionary<object, HighlightEntity> m_SelectionHighlights;
        private readonly HighlightEntity m_AddHoverHighlight;
        private readonly HighlightEntity m_RemoveHoverHighlight;

        private readonly DocumentModel m_Viewport;
        private DocumentWrapper m_Doc;

        private bool m_UpdateSelection;
        private bool m_VisibleOnly = true;

        private DateTime m_LastHoverItemChange = DateTime.MinValue;
        private int m_MinHoverItemChangeInterval = 100; // min time in ms that is allowed between change of hover item
        private readonly System.Windows.Forms.Timer m_HoverRecheckTimer; // evaluates the last mouse position once the mouse rests within the interval

        private Point m_MouseDownPoint;
        private Point m_MouseLocation;
        private bool m_MouseDown;

        private SelectionFilterTypes m_FilterType;
        private SelectionModes m_Mode;

        public event EventHandler MouseMoved;
        public event EventHandler<SelectionChangedEventArgsEx> PreSelection; // fired before the selection is updated or a hovering feedback is pushed
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        internal SelectionManager(DocumentModel viewport) {
            if(viewport == null) { throw new ArgumentNullException(); }

            m_Comparer = new SelectedItemComparer();
            m_Selection = new HashSet<SelectedItem>(m_Comparer);
            m_Viewport = viewport;
            m_SelectionHighlights = new Dictionary<object, HighlightEntity>();
            m_AddHoverHighlight = new HighlightEntity(m_Viewport) {
                Color = Color.FromArgb(180, Color.Yellow)
            };
            m_RemoveHoverHighlight = new HighlightEntity(m_Viewport) {
                Color = Color.FromArgb(180, Color.Red)
            };

            // Setting Mode here runs EnsureEntitiesExist, which adds the two hover highlights to
            // the viewport.
            Mode = SelectionModes.Disabled;
            ShowHighlight = true;

            m_Viewport.MouseMoved += M_Viewport_MouseMoved;
            m_Viewport.MouseClick += M_Viewport_MouseClick;
            m_Viewport.MouseUp += M_Viewport_MouseUp;
            m_Viewport.MouseDown += M_Viewport_MouseDown;
            m_Viewport.DrawingOverlay += M_Viewport_DrawingOverlay;
            m_Viewport.SelectionChanged += M_Viewport_SelectionChanged;

            // Assigning Doc builds the per-feature highlights and subscribes to document events,
            // so the highlight map is populated before any selection happens.
            Doc = m_Viewport.Doc;

            m_MouseDownPoint = Point.Empty;

            m_HoverRecheckTimer = new System.Windows.Forms.Timer() { Interval = m_MinHoverItemChangeInterval };
            m_HoverRecheckTimer.Tick += HoverRecheckTimer_Tick;

            EntitySelectionFilter = new SelectionFilter();
            FeatureSelectionFilter = new TypeFilter();
        }

        public List<Entity> CurrentEntitySelection => m_Selection.Where(it => it.Item is Entity).Select(it => it.Item as Entity).ToList();
        public List<SelectedItem> CurrentSelection => m_Selection.ToList();

        public SelectionFilter EntitySelectionFilter { get; private set; }

        /// <summary>
        /// Filters features and design elements that have been added to the document
        /// </summary>
        public TypeFilter FeatureSelectionFilter { get; private set; }

        public SelectionFilterTypes SelectionFilterType {
            get { return m_FilterType; }
            set { m_FilterType = value; }
        }

        public Color HighlightAddColor { get; set; }
        public Color HighlightRemoveColor { get; set; }

        public bool InvertKeyPressed { get; set; } // is the invert modifier key pressed? That is, are you in the toggle mode.
        public SelectionModes Mode {
            get { return m_Mode; }
            set {
                m_Mode = value;
                EnsureEntitiesExist();
            }
        }
        public bool VisibleOnly {
            get { return this.m_VisibleOnly; }
            set {
                this.m_VisibleOnly = value;
                this.EnsureEntitiesExist();
            }
        }

        public int PickBoxSize {
            get { return m_Viewport.PickBoxSize; }
            set { m_Viewport.PickBoxSize = value; }
        }

        public bool ShowHighlight { get; set; }

        /// <summary>
        /// Switching documents clears the selection first, while the highlights for the old
        /// document still exist. Then the document events are moved over and the highlight map is
        /// rebuilt. Assigning the same document does nothing.
        /// </summary>
        public DocumentWrapper Doc {
            get => m_Doc;
            set {
                if(m_Doc == value) {
                    return;
                }

                UnregisterDocumentEvents();

                // Clearing must come before m_Doc is replaced, because GetHighlightEntity looks up
                // the owning feature through the current document.
                ClearSelection();
                m_Doc = value;

                RegisterDocumentEvents();

                UpdateHighlightEntities();
            }
        }

        #region Document Events

        private void RegisterDocumentEvents() {
            if(m_Doc == null) {
                return;
            }

            m_Doc.AnyFeatureAdded += Doc_AnyFeatureAdded;
            m_Doc.AnyFeatureRemoved += Doc_AnyFeatureRemoved;
            m_Doc.AnyFeatureReplaced += Doc_AnyFeatureReplaced;

        }

        private void UnregisterDocumentEvents() {
            if(m_Doc == null) {
                return;
            }

            m_Doc.AnyFeatureAdded -= Doc_AnyFeatureAdded;
            m_Doc.AnyFeatureRemoved -= Doc_AnyFeatureRemoved;
            m_Doc.AnyFeatureReplaced -= Doc_AnyFeatureReplaced;
        }

        private void Doc_AnyFeatureReplaced(object sender, FeatureReplacedEventArgs e) {
            // Old highlights are removed before new ones are added, so a replacement that reuses
            // the same feature object gets a fresh entity instead of a removed one.
            foreach(var oldFeature in e.OldFeatures) {
                RemoveHighlightEntities(oldFeature);
            }

            foreach(var newFeature in e.NewFeatures) {
                AddHighlightEntities(newFeature);
            }
        }

        private void Doc_AnyFeatureRemoved(object sender, FeatureEventArgs e) {
            foreach(var f in e.Features) {
                RemoveHighlightEntities(f);
            }
        }

        private void Doc_AnyFeatureAdded(object sender, FeatureEventArgs e) {
            foreach(var feature in e.Features) {
                AddHighlightEntities(feature);
            }
        }

        #endregion

        #region Selection

        public void AddToSelection(SelectedItem it, bool autoInvalidate = false, bool fireEvent = true) {
            HandleSelectionAdded(it, autoInvalidate, fireEvent);
        }

        public void AddToSelection(IEnumerable<SelectedItem> items, bool autoInvalidate = false, bool fireEvent = true) {
            HandleSelectionAdded(items, autoInvalidate, fireEvent);
        }

        /// <summary>
        /// Copies the selection into a list first, because the remove handler changes m_Selection
        /// while iterating over the items it was given.
        /// </summary>
        public void ClearSelection(bool autoInvalidate = false, bool fireEvent = true) {
            if(m_Selection.Count == 0) {
                return;
            }

            var removed = m_Selection.ToList();

            HandleSelectionRemoved(removed, autoInvalidate, fireEvent);
        }

        public void RemoveFromSelection(SelectedItem it, bool autoInvalidate = false, bool fireEvent = true) {
            HandleSelectionRemoved(it, autoInvalidate, fireEvent);
        }

        public void RemoveFromSelection(IEnumerable<SelectedItem> items, bool autoInvalidate = false, bool fireEvent = true) {
            HandleSelectionRemoved(items, autoInvalidate, fireEvent);
        }

        public bool SelectionContains(SelectedItem it) {
            return m_Selection.Any(si => si.Equals(it));
        }

        /// <summary>
        /// Returns the drag box when in box or pick mode and the mouse has moved more than 1 pixel
        /// on either axis since mouse down. Otherwise it returns a 5x5 pick box centred on the
        /// cursor. Dragging right and down gives crossing=true, any other direction gives
        /// crossing=false. For example, a down point of (10,10) and a cursor at (4,20) gives the
        /// rectangle (4,10,6,10) with crossing=false.
        /// </summary>
        public Rectangle GetSelectionRect(out bool crossing, out bool invert, out bool deselect) {
            if(this.Mode == SelectionModes.ByBox || this.Mode == SelectionModes.ByPick) { // selection by box
                // Point.Empty (0,0) stands for "no mouse down yet", so a real press at exactly the
                // top-left pixel reads as no drag.
                if(m_MouseDownPoint != Point.Empty) {
                    if(Math.Abs(m_MouseLocation.X - m_MouseDownPoint.X) > 1 || Math.Abs(m_MouseLocation.Y - m_MouseDownPoint.Y) > 1) {
                        Rectangle sel = new Rectangle(
                            Math.Min(m_MouseDownPoint.X, m_MouseLocation.X), Math.Min(m_MouseDownPoint.Y, m_MouseLocation.Y),
                            Math.Abs(m_MouseDownPoint.X - m_MouseLocation.X), Math.Abs(m_MouseDownPoint.Y - m_MouseLocation.Y));

                        crossing = m_MouseDownPoint.X <= m_MouseLocation.X && m_MouseDownPoint.Y <= m_MouseLocation.Y;

                        invert = false; // if drawing the actual box, were actively ADDING entities to the selection - so we'll never invert
                        deselect = InvertKeyPressed;
                        
                        return sel;
                    }
                }
            }

            // pick selection
            // create a rectangle to drag selection and get the triangles to select
            Rectangle r = new Rectangle(m_MouseLocation.X - 2, m_MouseLocation.Y - 2, 5, 5);
            crossing = true; // must be true otherwise small entities might not be selected
            invert = InvertKeyPressed;
            deselect = false;

            return r;
        }

        /// <summary>
        /// Rebuilds the feature-to-highlight map. Highlights are created for the document and for
        /// every feature, and entries whose key is no longer among them are removed and disposed.
        /// If there is no document or no settings, every existing highlight is dropped.
        /// </summary>
        public void UpdateHighlightEntities() {
            var unusedObjects = new HashSet<object>(m_SelectionHighlights.Keys);

            if(m_Doc != null && m_Viewport.Settings != null) {
                // The document itself is a key, so items that belong to no feature still have a
                // highlight to go into.
                var objects = new List<object>() { m_Doc }; // use the feature as the "key" in the mapping
                objects.AddRange(m_Doc.Features.GetFeatures<AFeature>(true));

                objects.ForEach(o => {
                    AddHighlightEntities(o);
                    unusedObjects.Remove(o);
                });

                m_AddHoverHighlight.Color = Color.FromArgb(180, m_Viewport.Settings.SelectionSettings.HighlightAddColor);
                m_RemoveHoverHighlight.Color = Color.FromArgb(180, m_Viewport.Settings.SelectionSettings.HighlightRemoveColor);
            }

            // remove highlight entities for features that dont exist anymore
            foreach(var unusedObj in unusedObjects) {
                m_Viewport.Entities.Remove(m_SelectionHighlights[unusedObj]);
                m_SelectionHighlights[unusedObj].Dispose();
                m_SelectionHighlights.Remove(unusedObj);
            }
        }

        private void AddHighlightEntities(object o) {
            HighlightEntity ent;

            // get the highlight for the feature
            if(!m_SelectionHighlights.TryGetValue(o, out ent)) {
                ent = new HighlightEntity(m_Viewport);
                m_SelectionHighlights.Add(o, ent);

                // The entity is added to the viewport through the UI context, so this method may
                // run off the UI thread while the viewport collection is only touched on it. The
                // map entry exists right away, but the entity shows up only after the posted
                // callback runs.
                m_Viewport.UIContext.Post(new SendOrPostCallback(d => {
                    m_Viewport.Entities.Add(ent);
                }), null);
            }

            ent.Color = Color.FromArgb(130, m_Viewport.Settings.SelectionSettings.SelectionColor);

            if(o is AFeature f) {
                // The handler is subscribed every time this runs for a feature, including repeat
                // calls from UpdateHighlightEntities, and RemoveHighlightEntities unsubscribes it
                // only once.
                f.FrameChanged += Feature_FrameChanged;
                ent.Transformation = f.GlobalTransform;

                // The recursion registers nested features under their own key, so each child
                // feature keeps its own highlight and transform.
                foreach(var fe in f.Features) {
                    AddHighlightEntities(fe); // also highlight any features / entities that are added to -this- feature
                }
            }
        }

        private void Feature_FrameChanged(object sender, EventArgs e) {
            if(sender is AFeature && m_SelectionHighlights.TryGetValue(sender, out var ent)) {
                // transform the highlight entity to match the feature coordinate frame
                ent.Transformation = (sender as AFeature).GlobalTransform;
            }
        }

        /// <summary>
        /// Returns false if the object has no highlight. Child features are removed only when the
        /// parent had an entry, because the recursion sits inside that check.
        /// </summary>
        private bool RemoveHighlightEntities(object o) {
            if(m_SelectionHighlights.TryGetValue(o, out var ent)) {
                m_Viewport.Entities.Remove(ent);

                ent.Dispose();

                m_SelectionHighlights.Remove(o);

                if(o is AFeature) {
                    var f = o as AFeature;
                    f.FrameChanged -= Feature_FrameChanged;

                    foreach(var fe in f.Features) {
                        RemoveHighlightEntities(fe);
                    }
                }
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Trims the proposed added items before PreSelection sees them. Whole entities that are
        /// already selected are dropped on a real (non-temporary) change unless toggling, and
        /// entities rejected by EntitySelectionFilter are dropped too. Sub-items such as faces or
        /// vertices are not filtered here.
        /// </summary>
        internal void FilterSelection(SelectionChangedEventArgs eventArgs, bool temporary) {
            // first filter entities
            for(var i = eventArgs.AddedItems.Count - 1; i >= 0; i--) { // backwards for safe removal. Also note we dont filter "part selections" - faces, vertices..
                if(eventArgs.AddedItems[i].Item is Entity) {
                    if(m_Selection.Contains(eventArgs.AddedItems[i]) && !temporary && !InvertKeyPressed) {
                        // remove entity from added items, because its already in the selection.
                        eventArgs.AddedItems.RemoveAt(i);
                    } else {
                        // apply the entity filter
                        if(EntitySelectionFilter.IsFiltered(m_Viewport.Doc, eventArgs.AddedItems[i])) {
                            eventArgs.AddedItems.RemoveAt(i);
                        }
                    }
                }
            }

            var args = new SelectionChangedEventArgsEx(eventArgs, temporary);
            PreSelection?.Invoke(this, args);

            // update the selection changed event args
            eventArgs.AddedItems = args.AddedItems;
            eventArgs.RemovedItems = args.RemovedItems;
        }

        /// <summary>
        /// Applies one batch of adds and removes. An item that is both added and removed cancels
        /// out, adds already in the selection are skipped, and removes not in the selection are
        /// dropped. Each affected highlight is then compiled once, for example three faces on one
        /// feature compile a single entity.
        /// </summary>
        private void HandleSelectionChanged(IEnumerable<SelectedItem> added, IEnumerable<SelectedItem> removed, bool autoInvalidate, bool fireEvent) {
            if(removed == null && added == null) {
                return;
            }

            // When only one side has items, the single-direction handler does the work. An empty
            // or null added set is passed on and ignored there.
            if(removed == null || !removed.Any()) {
                // sufficient to just ADD the items
                HandleSelectionAdded(added, autoInvalidate, fireEvent);
                return;
            }

            if(added == null || !added.Any()) {
                // sufficient to just REMOVE the items
                HandleSelectionRemoved(removed, autoInvalidate, fireEvent);
                return;
            }

            // ADD becomes a set of newly added items
            var addSet = added.ToHashSet(m_Comparer);

            // REMOVE becomes a set of items to remove
            var remSet = removed.ToHashSet(m_Comparer);

            // remove overlapping items from both sets as they're not to be changed
            foreach(var ai in added) {
                if(remSet.Contains(ai)) {
                    // item is in remove request -> remove it from both!
                    addSet.Remove(ai);
                    remSet.Remove(ai);
                    continue;
                }

                if(m_Selection.Contains(ai)) {
                    // item is already added -> just remove it from add
                    addSet.Remove(ai);
                    continue;
                }
            }

            // remove all items from the remove set which are not in selection at all, to avoid unnecessary operations / highlight-entity manipulations
            remSet.RemoveWhere(re => !m_Selection.Contains(re));

            // do the actual work, slightly different implementation for add / remove set entries
            var highlightsToCompile = new HashSet<HighlightEntity>();

            // Removes run before adds. The two sets are disjoint by now, so the order only affects
            // the order of operations on a highlight that is shared by both sets.
            foreach(var removedItem in remSet) {
                var ri = GetHighlightEntity(removedItem);

                ri.Remove(removedItem);
                m_Selection.Remove(removedItem);

                highlightsToCompile.Add(ri);
            }

            foreach(var addItem in addSet) {
                var hi = GetHighlightEntity(addItem);

                hi.Add(addItem);
                m_Selection.Add(addItem);

                highlightsToCompile.Add(hi);
            }

            if(fireEvent) {
                NotifySelectionChanged(addSet.ToList(), remSet.ToList());
            }

            // refresh the viewport
            if(autoInvalidate) {
                foreach(var tc in highlightsToCompile) {
                    tc.Compile();
                }

                m_Viewport.Invalidate();
            }
        }
        /// <summary>
        /// Adds an item to the selection
        /// </summary>
        /// <param name="addedItem">The item that was added. May no be null</param>
        /// <param name="autoInvalidate">If true, will call <see cref="Workspace.Invalidate()"/> on the <see cref="m_Viewport"/> to redraw the viewport. If more than one item is being added, using false here and invalidating at the end afterwards should be faster (batch-invalidation).</param>
        /// <param name="fireEvent">If true, will fire the <see cref="SelectionChanged"/> event at the end of the operation.</param>
        private void HandleSelectionAdded(SelectedItem addedItem, bool autoInvalidate, bool fireEvent) { // expects that added items were not in the selection already (is the caller responsibility)
            if(addedItem == null) {
                return;
            }
            
            var added = m_Selection.Add(addedItem);

            if(!added) {
                return;
            }

            // highlight
            var ent = GetHighlightEntity(addedItem);
            ent.Add(addedItem);

            if(fireEvent) {
                NotifySelectionChanged(new List<SelectedItem>() { addedItem }, null);
            }

            // refresh viewport
            if(autoInvalidate) {
                ent.Compile();
                m_Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Adds many items. Duplicates and items already selected are skipped, one event carries
        /// only the items actually added, and each touched highlight is compiled once.
        /// </summary>
        private void HandleSelectionAdded(IEnumerable<SelectedItem> addResult, bool autoInvalidate, bool fireEvent) { // expects that added items were not in the selection already (is the caller responsibility)
            if(addResult == null || !addResult.Any()) {
                return;
            }

            var added = new List<SelectedItem>();
            var tomerge = new HashSet<HighlightEntity>();

            foreach(var ret in addResult) {
                if(m_Selection.Add(ret)) {
                    var h = GetHighlightEntity(ret);

                    added.Add(ret);
                    h.Add(ret);
                    tomerge.Add(h);
                }
            }

            if(added.Count == 0) {
                return;
            }

            if(fireEvent) {
                NotifySelectionChanged(added, null);
            }

            // refresh viewport
            if(autoInvalidate) {
                tomerge.ForEach(tc => tc.Compile());
                m_Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Removes an item from the selection
        /// </summary>
        /// <param name="removedtem">The item that was removed. May not be null.</param>
        /// <param name="autoInvalidate">If true, will call <see cref="Workspace.Invalidate()"/> on the <see cref="m_Viewport"/> to redraw the viewport. If more than one item is being removed, using false here and invalidating at the end afterwards should be faster (batch-invalidation).</param>
        /// <param name="fireEvent">If true, will fire the <see cref="SelectionChanged"/> event at the end of the operation.</param>
        private void HandleSelectionRemoved(SelectedItem removedtem, bool autoInvalidate, bool fireEvent) { // expects that removed items are in the selection already (except on full clear) 
            if(removedtem == null) {
                return;
            }

            var removed = m_Selection.Remove(removedtem);

            if(!removed) {
                return;
            }

            // highlight
            var ent = GetHighlightEntity(removedtem);
            ent.Remove(removedtem);

            // events
            if(fireEvent) {
                NotifySelectionChanged(null, new List<SelectedItem>() { removedtem });
            }

            // refresh viewport
            if(autoInvalidate) {
                ent.Compile();
                m_Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Removes many items. Items not in the selection are skipped, and no event fires if
        /// nothing was removed.
        /// </summary>
        private void HandleSelectionRemoved(IEnumerable<SelectedItem> removeResult, bool autoInvalidate, bool fireEvent) { // expects that removed items are in the selection already (except on full clear) 
            if(removeResult == null || !removeResult.Any()) {
                return;
            }

            var removed = new List<SelectedItem>();
            var tocompile = new HashSet<HighlightEntity>();

            foreach(var ret in removeResult) {
                if(m_Selection.Remove(ret)) {
                    removed.Add(ret);

                    var h = GetHighlightEntity(ret);
                    h.Remove(ret);

                    tocompile.Add(h);
                }
            }

            if(removed.Count == 0) {
                return;
            }

            // events
            if(fireEvent) {
                NotifySelectionChanged(null, removed);
            }

            // refresh viewport
            if(autoInvalidate) {
                tocompile.ForEach(tc => tc.Compile());
                m_Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Each selected item maps to the highlight of its owning feature, or to the one for the
        /// document itself. The indexer throws KeyNotFoundException if UpdateHighlightEntities or
        /// AddHighlightEntities has not created an entry for that key, so highlights must exist
        /// before items from that feature are selected.
        /// </summary>
        private HighlightEntity GetHighlightEntity(SelectedItem si) {
            object o = m_Doc.GetFeatureForSelectedItem(si);

            if(o == null) {
                o = m_Doc; // above method only returns feature, but features can be added to the viewport directly
            }

            return m_SelectionHighlights[o];
        }

        private void M_Viewport_DrawingOverlay(object sender, DrawOverlayEventArgs e) {
            if(Mode == SelectionModes.Disabled) {
                return;
            }

            if(m_MouseDown) {
                bool crossing, invert, deselect;
                Rectangle rectangle = GetSelectionRect(out crossing, out invert, out deselect);

                // The box is drawn only once either side exceeds PickBoxSize. Smaller drags count
                // as a click.
                if(rectangle.Height <= PickBoxSize && rectangle.Width <= PickBoxSize) {
                    // we are in picking mode (small selection rect)
                    return;
                }

                // The overlay draws in a coordinate system whose Y axis runs upward, while mouse
                // rectangles use WinForms Y-down, so Y is flipped against the viewport height. For
                // example, a height of 600 and Top=100 gives 500.
                int top = m_Viewport.Height - rectangle.Top;
                int bottom = m_Viewport.Height - rectangle.Bottom;

                float[] clipEllipsePts = { rectangle.Left, top , 0, rectangle.Right, top, 0, rectangle.Right, bottom, 0, rectangle.Left, bottom, 0, rectangle.Left, top, 0 };

                e.Params.RenderContext.DrawLineStrip(clipEllipsePts);
            }
        }
        private void M_Viewport_MouseClick(object sender, MouseEventArgs e) {
        }
        private void M_Viewport_MouseDown(object sender, MouseEventArgs e) {
            if(e.Button != MouseButtons.Left) {
                return;
            }

            m_MouseDownPoint = e.Location;
            m_MouseDown = true;
        }

        private void M_Viewport_MouseUp(object sender, MouseEventArgs e) {
            if(e.Button != MouseButtons.Left) {
                return;
            }

            m_MouseDown = false;

            if(Mode == SelectionModes.Disabled) {
                return;
            }

            Point p = e.Location;

            // Movement under twice PickBoxSize on both axes is treated as a click. With
            // PickBoxSize 5, a 9-pixel drift still counts as a click and 10 pixels starts a box
            // selection. This threshold differs from the one-pixel threshold in GetSelectionRect.
            if(Math.Abs(p.X - m_MouseDownPoint.X) < PickBoxSize * 2 && Math.Abs(p.Y - m_MouseDownPoint.Y) < PickBoxSize * 2) {
                // no mouse movement for ClickTolerance: single selection mode
                HandleClick();
            } else {
                // dynamic (windows) selection -- selection by box
                HandleBoxSelect();
            }
            return;
        }
        /// <summary>
        /// Returns every pickable item under the cursor for each enabled filter bit, or an empty
        /// array on any exception. Labels short-circuit: if any label is hit, only labels are
        /// returned.
        /// </summary>
        public SelectedItem[] GetAllItemsUnderMouseCursor(Point location) {
            try {
                // Normally Vertices, endpoints of curves and snap points are only selected if the mouse cursor is really close to it 
                // (closer than MinDistanceForSnap), because otherwise the first item under the cursor would hide the ones behind it. If there is no
                // point of a curve or vertex within the MinDistanceForSnap range, the pick zone is increased to "PickBoxSize x PickBoxSize"
                // However, if only vertices or endpoints of curves are being selected it might be easier to actually increase the MinDistanceForSnap
                // to make those items easier to select

                // Hovering over sketch entities? Increase MinDistanceForSnap so that the whole pickbox consists out of one pixel. 
                // this makes the selection easier
                var sketchEntities = m_Viewport.Entities.OfType<SketchEntity>();
                // Sketch points and curves are counted so that the sketch-specific pick queries
                // run only when such items exist.
                int sketchPts = sketchEntities.Sum(se => se.CurveList.OfType<devDept.Eyeshot.Entities.Point>().Count());
                int sketchCurves = sketchEntities.Sum(se => se.CurveList.Count) - sketchPts;

                var filter = m_FilterType;
                // While a sketch is being edited, sketch points and curves are picked as plain 3D
                // points and curves, so they are found through the entity query instead of the
                // sketch-specific modes.
                if(m_Viewport.CurrentSketch != null) {
                    // replace the sketch point and curve filter with an "any 3d point / 3d curve" filter
                    if((filter & SelectionFilterTypes.SketchCurve2D) != 0) {
                        filter &= ~SelectionFilterTypes.SketchCurve2D;
                        filter |= SelectionFilterTypes.SketchCurve3D;
                    }

                    if((filter & SelectionFilterTypes.SketchPoint) != 0) {
                        filter &= ~SelectionFilterTypes.SketchPoint;
                        filter |= SelectionFilterTypes.Point;
                    }
                }

                // Picking by face: the faces of the bodies the filter names, not the bodies.
                if((Mode & SelectionModes.ByFace) != 0 && (filter & SelectionFilterTypes.Brep) != 0) {
                    filter = (filter & ~SelectionFilterTypes.Brep) | SelectionFilterTypes.Face;
                }

                SelectedItem[] r = null, r2 = null;
                if((filter & SelectionFilterTypes.AnyEntities) != 0) {
                    m_Viewport.SelectionFilterMode = selectionFilterType.Entity;
                    r2 = m_Viewport.GetAllItemsUnderMouseCursor(location, true);
                }

                if((filter & SelectionFilterTypes.Label) != 0) {
                    var labels = m_Viewport.GetAllLabelsUnderMouseCursor(location, true);

                    if(labels != null && labels.Length > 0) {
                        return Array.ConvertAll(labels, i => new SelectedItem(m_Viewport.Labels[i]));
                    }
                }

                List<SelectedItem> sis = new List<SelectedItem>();

                if((filter & SelectionFilterTypes.Dimension) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is Dimension));
                }

                if((filter & SelectionFilterTypes.Point) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is devDept.Eyeshot.Entities.Point));
                }

                if((filter & SelectionFilterTypes.SketchPoint) != 0) {
                    if(sketchPts > 0) {
                        m_Viewport.SelectionFilterMode = selectionFilterType.SketchPoint;
                        r = m_Viewport.GetAllItemsUnderMouseCursor(location, true);

                        if(r != null) {
                            sis.AddRange(r);
                        }
                    }
                }

                if((filter & SelectionFilterTypes.SketchCurve2D) != 0) {
                    if(sketchCurves > 0) {
                        m_Viewport.SelectionFilterMode = selectionFilterType.SketchCurve;
                        r = m_Viewport.GetAllItemsUnderMouseCursor(location, true);

                        if(r != null) {
                            sis.AddRange(r);
                        }
                    }
                }

                if((filter & SelectionFilterTypes.SketchCurve3D) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is ICurve));
                }

                if((filter & (SelectionFilterTypes.Vertex | SelectionFilterTypes.Edge | SelectionFilterTypes.Face)) != 0) {
                    selectionFilterType mask = 0;

                    if((filter & SelectionFilterTypes.Vertex) != 0) { mask |= selectionFilterType.Vertex; }
                    if((filter & SelectionFilterTypes.Edge) != 0) { mask |= selectionFilterType.Edge; }
                    if((filter & SelectionFilterTypes.Face) != 0) { mask |= selectionFilterType.Face; }

                    m_Viewport.SelectionFilterMode = mask;
                    r = m_Viewport.GetAllItemsUnderMouseCursor(location, true);

                    if(r != null) {
                        sis.AddRange(r);
                    }
                }

                if((filter & SelectionFilterTypes.PointCloud) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is PointCloud));
                }

                if((filter & SelectionFilterTypes.Mesh) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is Mesh));
                }

                if((filter & SelectionFilterTypes.Brep) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is Brep));
                }

                if((filter & SelectionFilterTypes.Quad) != 0) {
                    sis.AddRange(r2.Where(si => si.Item is Quad));
                }

                return sis.ToArray();
            } catch {
                return new SelectedItem[0];
            }
        }
        /// <summary>
        /// Returns the first match in a fixed priority order: labels, dimensions, points, sketch
        /// points, sketch curves, 3D curves, vertex/edge/face, point clouds, meshes, Breps, quads.
        /// It returns null when nothing matches or on any exception.
        /// </summary>
        public SelectedItem GetItemUnderMouseCursor(Point location) {
            try {
                // Normally Vertices, endpoints of curves and snap points are only selected if the mouse cursor is really close to it 
                // (closer than MinDistanceForSnap), because otherwise the first item under the cursor would hide the ones behind it. If there is no
                // point of a curve or vertex within the MinDistanceForSnap range, the pick zone is increased to "PickBoxSize x PickBoxSize"
                // However, if only vertices or endpoints of curves are being selected it might be easier to actually increase the MinDistanceForSnap
                // to make those items easier to select

                // Hovering over sketch entities? Increase MinDistanceForSnap so that the whole pickbox consists out of one pixel. 
                // this makes the selection easier

                var sketchEntities = m_Viewport.Entities.OfType<SketchEntity>();
                int sketchPts = sketchEntities.Sum(se => se.CurveList.OfType<devDept.Eyeshot.Entities.Point>().Count());
                int sketchCurves = sketchEntities.Sum(se => se.CurveList.Count) - sketchPts;

                var filter = m_FilterType;
                if(m_Viewport.CurrentSketch != null) {
                    // replace the sketch point and curve filter with an "any 3d point / 3d curve" filter
                    if((filter & SelectionFilterTypes.SketchCurve2D) != 0) {
                        filter &= ~SelectionFilterTypes.SketchCurve2D;
                        filter |= SelectionFilterTypes.SketchCurve3D;
                    }

                    if((filter & SelectionFilterTypes.SketchPoint) != 0) {
                        filter &= ~SelectionFilterTypes.SketchPoint;
                        filter |= SelectionFilterTypes.Point;
                    }
                }

                // Picking by face: the faces of the bodies the filter names, not the bodies.
                if((Mode & SelectionModes.ByFace) != 0 && (filter & SelectionFilterTypes.Brep) != 0) {
                    filter = (filter & ~SelectionFilterTypes.Brep) | SelectionFilterTypes.Face;
                }

                SelectedItem r = null;
                SelectedItem r2 = null;
                if((filter & SelectionFilterTypes.AnyEntities) != 0) {
                    m_Viewport.SelectionFilterMode = selectionFilterType.Entity;
                    r2 = m_Viewport.GetItemUnderMouseCursor(location, true);
                }

                // Labels are tested before entities so a label over geometry wins.
                if((filter & SelectionFilterTypes.Label) != 0) {
                    // Get labels first
                    int index = m_Viewport.GetLabelUnderMouseCursor(location, true);

                    if(index >= 0) {
                        return new SelectedItem(m_Viewport.Labels[index]);
                    }
                }

                if((filter & SelectionFilterTypes.Dimension) != 0) {
                    if(r2?.Item is Dimension) {
                        return r2;
                    }
                }

                if((filter & SelectionFilterTypes.Point) != 0) {
                    if(r2?.Item is devDept.Eyeshot.Entities.Point) {
                        return r2;
                    }
                }

                if((filter & SelectionFilterTypes.SketchPoint) != 0) {
                    if(sketchPts > 0) {
                        m_Viewport.SelectionFilterMode = selectionFilterType.SketchPoint;
                        r = m_Viewport.GetItemUnderMouseCursor(location, true);

                        if(r != null) {
                            return r;
                        }
                    }
                }

                if((filter & SelectionFilterTypes.SketchCurve2D) != 0) {
                    if(sketchCurves > 0) {
                        m_Viewport.SelectionFilterMode = selectionFilterType.SketchCurve;
                        r = m_Viewport.GetItemUnderMouseCursor(location, true);

                        if(r != null) {
                            return r;
                        }
                    }
                }

                if((filter & SelectionFilterTypes.SketchCurve3D) != 0) {
                    if(r2?.Item is ICurve) {
                        return r2;
                    }
                }

                if((filter & (SelectionFilterTypes.Vertex | SelectionFilterTypes.Edge | SelectionFilterTypes.Face)) != 0) {
                    selectionFilterType mask = 0;

                    if((filter & SelectionFilterTypes.Vertex) != 0) {
                        mask |= selectionFilterType.Vertex;
                    }

                    if((filter & SelectionFilterTypes.Edge) != 0) {
                        mask |= selectionFilterType.Edge;
                    }

                    if((filter & SelectionFilterTypes.Face) != 0) {
                        mask |= selectionFilterType.Face;
                    }

                    m_Viewport.SelectionFilterMode = mask;
                    r = m_Viewport.GetItemUnderMouseCursor(location, true);

                    if(r != null) {
                        return r;
                    }
                }

                if((filter & SelectionFilterTypes.PointCloud) != 0) {
                    if(r2?.Item is PointCloud) {
                        return r2;
                    }
                }

                if((filter & SelectionFilterTypes.Mesh) != 0) {
                    if(r2?.Item is Mesh) {
                        return r2;
                    }
                }

                if((filter & SelectionFilterTypes.Brep) != 0) {
                    if(r2?.Item is Brep) {
                        return r2;
                    }
                }

                if((filter & SelectionFilterTypes.Quad) != 0) {
                    if(r2?.Item is Quad) {
                        return r2;
                    }
                }

                return null;
            } catch {
                return null;
            }
        }
        /// <summary>
        /// Hover feedback. This computes what a click would add or remove, lets FilterSelection and
        /// PreSelection trim it, and redraws the yellow and red hover highlights only when that
        /// result differs. Any exception is swallowed, so a failed pick leaves the previous hover
        /// highlights unchanged.
        /// </summary>
        private void M_Viewport_MouseMoved(object sender, MouseEventArgs e) { // also affects selectionn highlight
            Stopwatch sw = new Stopwatch();
            sw.Start();
            try {
                // Note: dont use the actual Mouse.GetState(), because that will be false if someone loses focus on viewport etc. and then...
                m_MouseLocation = e.Location;

                // there is no way of telling HOW the mouse has moved (move, click-hold and move, move-release and find a new entity)
                // so we push the event info to the "PreSelection" - handlers to let the user decide. if any filtering / decision occurs at 
                // all, it should only affect hovering in this case
                SelectedItem hovered;
                bool selected = false;

                // get item under cursor
                if(m_Viewport.ActionMode != actionType.None) { //  or manipulation is happening: Manipulator mouse up/move => check mouse delta and then do either selection (charge down) or manip event (on delta > 0)

                    // of another action (such as snapping or manipulating) does not intersect with selection
                    hovered = null;
                } else {
                    // mouse is down and mouse movement => probably mouse select by box => dont add an entity under the cursor
                    if(Mode == SelectionModes.Disabled) {
                        hovered = null;
                    } else {
                        bool mouseStartedDuringBoxMove = false;
                        if(m_MouseDown) {
                            int x = Math.Min(m_MouseDownPoint.X, m_MouseLocation.X);
                            int y = Math.Min(m_MouseDownPoint.Y, m_MouseLocation.Y);
                            int x2 = Math.Max(m_MouseDownPoint.X, m_MouseLocation.X);
                            int y2 = Math.Max(m_MouseDownPoint.Y, m_MouseLocation.Y);

                            // Once the drag exceeds twice PickBoxSize on either axis, hovering
                            // stops, matching the click-versus-box threshold in the mouse-up
                            // handler.
                            mouseStartedDuringBoxMove = (y2 - y > PickBoxSize * 2) || (x2 - x > PickBoxSize * 2);
                        }

                        if(mouseStartedDuringBoxMove) {
                            hovered = null;
                        } else {
                            // if not too much time has passed since the last mouse move -> skip (save some performance on mouse-move events, esp. moving in circles without doing anything, moving outside of control..)
                            if((DateTime.Now - m_LastHoverItemChange).TotalMilliseconds < m_MinHoverItemChangeInterval) {
                                m_HoverRecheckTimer.Stop();
                                m_HoverRecheckTimer.Start();
                                return;
                            }

                            hovered = GetItemUnderMouseCursor(m_MouseLocation);

                            // test if the item is currently in selection -> for invert selection feedback
                            if(m_Viewport.Settings.SelectionSettings.ToggleSelectionModifierKey == Keys.None || InvertKeyPressed) {
                                selected = m_Selection.Contains(hovered);
                            }
                        }
                    }
                }

                // build feedback instead of actual changes -> so we can check if they actually change anything in the selection state
                SelectionChangedEventArgs feedBack;
                if(hovered != null) {
                    if(selected) {
                        feedBack = new SelectionChangedEventArgs(new List<SelectedItem>(), new List<SelectedItem>() { hovered });
                    } else {
                        feedBack = new SelectionChangedEventArgs(new List<SelectedItem>() { hovered }, new List<SelectedItem>());
                    }

                    FilterSelection(feedBack, temporary: true);
                } else {
                    feedBack = new SelectionChangedEventArgs(new List<SelectedItem>(), new List<SelectedItem>());
                }

                // has the feedback changed anything?
                if(CheckForChange(feedBack)) {
                    // fill the highlight enitiy with the selection => will show as hover feedback. Dont invalidate, we'll compile and invalidate explicitly after we changed both highlights!
                    m_LastHoverItemChange = DateTime.Now;
                    m_AddHoverHighlight.Clear();
                    m_RemoveHoverHighlight.Clear();

                    if(feedBack.AddedItems.Count > 0) {
                        m_AddHoverHighlight.Add(feedBack.AddedItems);
                        // The whole hover highlight takes the transform of the first item's
                        // parents, which assumes all items share one parent chain. This holds for
                        // the single item built above.
                        m_AddHoverHighlight.Transformation = EntityUtil.GetTransformation(feedBack.AddedItems.First().Parents);
                    }

                    if(feedBack.RemovedItems.Count > 0) {
                        m_RemoveHoverHighlight.Add(feedBack.RemovedItems);
                        m_RemoveHoverHighlight.Transformation = EntityUtil.GetTransformation(feedBack.RemovedItems.First().Parents);
                    }

                    m_AddHoverHighlight.Compile();
                    m_RemoveHoverHighlight.Compile();

                    m_Viewport.Invalidate();
                }

                MouseMoved?.Invoke(this, EventArgs.Empty);
            } catch {
                return;
            } finally {
                sw.Stop();
            }
        }
        /// <summary>
        /// Compares the pending feedback against the hover highlights in both directions. Counts
        /// are checked first, then membership each way, so a swap of equally sized sets is still
        /// detected.
        /// </summary>
        private bool CheckForChange(SelectionChangedEventArgs eventArgs) {
            // test for any change 
            if(eventArgs.AddedItems.Count != m_AddHoverHighlight.Count || eventArgs.RemovedItems.Count != m_RemoveHoverHighlight.Count) {
                return true;
            }

            if(eventArgs.AddedItems.Any(ae => !m_AddHoverHighlight.Contains(ae) || eventArgs.RemovedItems.Any(re => !m_RemoveHoverHighlight.Contains(re)))) {
                return true;
            }

            foreach(var ae in m_AddHoverHighlight) {
                if(!(eventArgs.AddedItems.Any(ai => m_Comparer.Equals(ai, ae)))) {
                    return true;
                }
            }

            foreach(var re in m_RemoveHoverHighlight) {
                if(!(eventArgs.RemovedItems.Any(ri => m_Comparer.Equals(ri, re)))) {
                    return true;
                }
            }

            return false;
        }
        private void HoverRecheckTimer_Tick(object sender, EventArgs e) {
            m_HoverRecheckTimer.Stop();
            m_LastHoverItemChange = DateTime.MinValue;
            M_Viewport_MouseMoved(m_Viewport, new MouseEventArgs(MouseButtons.None, 0, m_MouseLocation.X, m_MouseLocation.Y, 0));
        }

        /// <summary>
        /// A plain click replaces the whole selection with what the hover highlights show; with
        /// Ctrl held, the add highlight is added and the remove highlight is taken out. Both reuse
        /// the hover state, so a click only changes what the last hover pass left in the two
        /// highlight entities.
        /// </summary>
        private void HandleClick() { // single selection
            if(m_HoverRecheckTimer.Enabled) {
                HoverRecheckTimer_Tick(this, EventArgs.Empty);
            }

            // if ctrl is pressed: ADD or REMOVE depending on CTRL mode

            if((Control.ModifierKeys & Keys.Control) != 0) {
                // The two hover highlights are passed straight in as the added and removed sets,
                // so whatever PreSelection filtered during hovering is exactly what gets committed
                // here.
                HandleSelectionChanged(m_AddHoverHighlight, m_RemoveHoverHighlight, autoInvalidate: true, fireEvent: true);
            } else {
                // "default": rewrite selection, using the hover selection as replacement
                HandleSelectionChanged(m_AddHoverHighlight, m_Selection.ToList(), autoInvalidate: true, fireEvent: true);
            }
        }
        /// <summary>
        /// Builds the candidate list per filter bit, then diffs it against the selection. With Ctrl
        /// held, each hit toggles; otherwise the hits replace the selection. PreSelection can
        /// rewrite the result before it is committed.
        /// </summary>
        private void HandleBoxSelect() {
            int x = Math.Min(m_MouseDownPoint.X, m_MouseLocation.X);
            int y = Math.Min(m_MouseDownPoint.Y, m_MouseLocation.Y);
            int x2 = Math.Max(m_MouseDownPoint.X, m_MouseLocation.X);
            int y2 = Math.Max(m_MouseDownPoint.Y, m_MouseLocation.Y);

            var selectionRect = new Rectangle(x, y, x2 - x, y2 - y);

            SelectedItem[] sis = null;
            Func<Rectangle, SelectedItem[]> listSelectionMethod = null;

            bool crossing, invert, deselect;
            // The rectangle computed just above is overwritten here. GetSelectionRect also
            // supplies the crossing flag, and it returns the 5x5 pick box if the mouse moved 1
            // pixel or less.
            selectionRect = GetSelectionRect(out crossing, out invert, out deselect);

            var filter = m_FilterType;
            if(m_Viewport.CurrentSketch != null && (filter & SelectionFilterTypes.SketchCurve2D) != 0) {
                    filter &= ~SelectionFilterTypes.SketchCurve2D;
                    filter |= SelectionFilterTypes.SketchCurve3D; // filter it   
            }

            List<SelectedItem> result = new List<SelectedItem>();
            // VisibleOnly takes precedence over the enclosed/crossing choice, so the drag
            // direction matters only when VisibleOnly is false.
            if(VisibleOnly) {
                listSelectionMethod = rect => m_Viewport.GetAllVisibleItems(rect, true);
            } else if(!crossing) {
                listSelectionMethod = rect => m_Viewport.GetEnclosedEntities(rect, false, out _, true);
            } else {
                listSelectionMethod = rect => m_Viewport.GetCrossingEntities(rect, false, out _, true);
            }

            if((filter & SelectionFilterTypes.AnyEntities) != 0) {
                m_Viewport.SelectionFilterMode = selectionFilterType.Entity;
                sis = listSelectionMethod.Invoke(selectionRect);

                if(sis == null) {
                    sis = new SelectedItem[0];
                }
            }

            // sis is assigned only when an AnyEntities bit is set. The filters that read it
            // (Point, SketchCurve3D, PointCloud, Mesh, Brep) rely on those bits being part of
            // AnyEntities.
            if((filter & SelectionFilterTypes.Point) != 0) {
                result.AddRange(sis.Where(si => si.Item is devDept.Eyeshot.Entities.Point));
            }

            if((filter & SelectionFilterTypes.SketchPoint) != 0) {
                m_Viewport.SelectionFilterMode = selectionFilterType.SketchPoint;
                result.AddRange(m_Viewport.GetAllVisibleItems(selectionRect, true));
            }

            if((filter & SelectionFilterTypes.Vertex) != 0) {
                m_Viewport.SelectionFilterMode = selectionFilterType.Vertex;
                result.AddRange(m_Viewport.GetAllVisibleItems(selectionRect, true));
            }

            if((filter & SelectionFilterTypes.SketchCurve2D) != 0) {
                m_Viewport.SelectionFilterMode = selectionFilterType.SketchCurve;
                result.AddRange(m_Viewport.GetAllVisibleItems(selectionRect, true));
            }

            if((filter & SelectionFilterTypes.SketchCurve3D) != 0) {
                result.AddRange(sis.Where(si => si.Item is ICurve));
            }

            if((filter & SelectionFilterTypes.Edge) != 0) {
                m_Viewport.SelectionFilterMode = selectionFilterType.Edge;
                result.AddRange(m_Viewport.GetAllVisibleItems(selectionRect, true));
            }

            if((filter & SelectionFilterTypes.Face) != 0) {
                m_Viewport.SelectionFilterMode = selectionFilterType.Face;
                result.AddRange(m_Viewport.GetAllVisibleItems(selectionRect, true));
            }

            if((filter & SelectionFilterTypes.PointCloud) != 0) {
                result.AddRange(sis.Where(si => si.Item is PointCloud));
            }

            if((filter & SelectionFilterTypes.Mesh) != 0) {
                result.AddRange(sis.Where(si => si.Item is Mesh));
            }

            if((filter & SelectionFilterTypes.Brep) != 0) {
                result.AddRange(sis.Where(si => si.Item is Brep));
            }

            if((filter & SelectionFilterTypes.Label) != 0) {
                result.AddRange(m_Viewport.GetAllVisibleLabels(selectionRect, true).Select(i => new SelectedItem(m_Viewport.Labels[i])));
            }

            List<SelectedItem> added = new List<SelectedItem>(), removed = new List<SelectedItem>();

            if((Control.ModifierKeys & Keys.Control) != 0) {
                foreach(var si in result) {
                    if(m_Selection.Contains(si)) {
                        removed.Add(si);
                    } else {
                        added.Add(si);
                    }
                }

            } else {
                removed.AddRange(m_Selection);

                added.AddRange(result);
            }

            // temporary is false, so handlers can tell a committed box selection from hover
            // feedback.
            var feedback = new SelectionChangedEventArgsEx(new SelectionChangedEventArgs(added, removed), temporary: false);
            PreSelection?.Invoke(this, feedback);

            // batch-change the selection
            HandleSelectionChanged(feedback.AddedItems, feedback.RemovedItems, autoInvalidate: true, fireEvent: true);
        }

        private void M_Viewport_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        }

        private void NotifySelectionChanged(List<SelectedItem> added, List<SelectedItem> removed) {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(added, removed));
        }

        /// <summary>
        /// Makes sure every highlight entity is in the viewport and regenerates entities only if
        /// something was added. This runs when Mode or VisibleOnly changes.
        /// </summary>
        private void EnsureEntitiesExist() {
            // The Mode setter runs from the constructor before the highlight map exists, so the
            // null checks keep that first call from failing.
            if(m_Viewport == null || m_SelectionHighlights == null) {
                return;
            }

            var added = false;

            foreach(var o in m_SelectionHighlights) {
                if(!m_Viewport.Entities.Contains(o.Value)) {
                    m_Viewport.Entities.Add(o.Value);
                    added = true;
                }
            }

            if(!m_Viewport.Entities.Contains(m_AddHoverHighlight)) {
                m_Viewport.Entities.Add(m_AddHoverHighlight);
                added = true;
            }

            if(!m_Viewport.Entities.Contains(m_RemoveHoverHighlight)) {
                m_Viewport.Entities.Add(m_RemoveHoverHighlight);
                added = true;
            }

            if(added) {
                m_Viewport.Entities.Regen();
            }
        }
    }
}

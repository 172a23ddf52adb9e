/*
 * Shows the part's model as a tree (a body collection node, one node per top-level feature, and an
 * end-of-part marker) and turns tree gestures into document operations. Setting Viewport unhooks
 * the old document, rebuilds the hover highlight entity, hooks the new document's feature and
 * end-of-part events, and refills the bound node list. Feature add, remove and replace events are
 * posted to the UI thread, where FeatureNode edits m_Nodes and the end-of-part node is moved back
 * into place. Mouse hover highlights the node's body or feature entities in the viewport,
 * double-click and the context menu start edits, and dragging the end-of-part node changes the
 * model's end-of-part index. Selection steps started anywhere are passed to the connectors, which
 * can disable tree cells while a step runs.
 */
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.Core.Entities;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    public partial class UCModelTree : UserControl
    {
        /// <summary>
        /// Created once and added to every context menu again, so its Click handler is attached
        /// only once.
        /// </summary>
        private readonly DXMenuItem m_UpdateAllItem;
        private readonly DXMenuItem m_AddSketch3DItem;

        /// <summary>
        /// Backing field for Viewport; Document is read through it, so it must only change inside
        /// the Viewport setter.
        /// </summary>
        private DocumentModel m_Viewport;
        /// <summary>
        /// Data source of the tree list; its order is the on-screen order of the root rows, with
        /// the body collection node at index 0.
        /// </summary>
        private readonly BindingList<AModelNode> m_Nodes;
        /// <summary>
        /// Re-entry guard for UpdateEndOfPartNode, also held for the whole of a drop so end-of-part
        /// changes raised during it do not move the node.
        /// </summary>
        private bool m_UpdatingNodes;

        private ASelectionStep m_CurrentSelectionStep;

        /// <summary>
        /// UI thread context captured at construction; document events are posted through it before
        /// they touch m_Nodes.
        /// </summary>
        private readonly SynchronizationContext m_UIContext;

        private readonly List<ATreeSelectionStepConnector> m_SelectionStepConnectors;

        /// <summary>
        /// Overlay entity owned by this control and kept in the viewport's entity list; it is
        /// replaced whenever the viewport changes.
        /// </summary>
        private HighlightEntity m_HighlightEntity;

        /// <summary>
        /// Node under the mouse at the last move, used to skip repeated highlight and regen work
        /// while the pointer stays on one row.
        /// </summary>
        private AModelNode m_LastHoverNode;

        public UCModelTree()
        {
            // Must run first, because every later step uses m_FeatureTreeList or the other
            // designer components.
            InitializeComponent();

            m_Nodes = new BindingList<AModelNode>();

            m_FeatureTreeList.DataSource = m_Nodes;

            m_UpdateAllItem = new DXMenuItem($@"{Resources.Resources.sCAMUpdate}");
            m_UpdateAllItem.Click += M_UpdateAllItem_Click;

            m_AddSketch3DItem = new DXMenuItem("Add 3D sketch");
            m_AddSketch3DItem.Click += M_AddSketch3DItem_Click;

            // These are static events, so every instance hears selection steps started by any code
            // and passes them on through CurrentSelectionStep.
            ASelectionStep.SelectionStepStarted += ASelectionStep_SelectionStepStarted;
            ASelectionStep.SelectionStepEnded += ASelectionStep_SelectionStepEnded;

            // The constructor must run on the UI thread; the posts below rely on this context.
            m_UIContext = SynchronizationContext.Current;

            m_SelectionStepConnectors = new List<ATreeSelectionStepConnector>
            {
                new BodySelectionStepConnector(this, m_FeatureTreeList),
                new ModelFeatureSelectionStepConnector(this, m_FeatureTreeList)
            };

            // Static event raised by any BodyNode; the handler filters out bodies of other
            // documents.
            BodyNode.BodyVisibilityChanged += BodyNode_BodyVisibilityChanged;

            m_FeatureTreeList.ClearHighlightRequested += M_FeatureTreeList_ClearHighlightRequested;
        }

        /// <summary>
        /// Deferred through the UI context so the highlight is cleared after the tree list's
        /// current event has finished.
        /// </summary>
        private void M_FeatureTreeList_ClearHighlightRequested(object sender, EventArgs e)
        {
            m_UIContext.Post(_ => { ClearHighlight(true); }, null);
        }

        /// <summary>
        /// Acts only for a BodyNode whose body belongs to this control's current model.
        /// </summary>
        private void BodyNode_BodyVisibilityChanged(object sender, EventArgs e)
        {
            if (sender is not BodyNode bodyNode || bodyNode.Body == null || bodyNode.Body.Model != Document.Definition)
            {
                return;
            }

            var bodyEntity = bodyNode.Body.Model.GetEntity(bodyNode.Body);
            if (bodyEntity != null)
            {
                // Cleared without regen because the AddToHighlight call below regenerates once for
                // both steps.
                ClearHighlight(false);
                bodyEntity.Visible = bodyNode.Body.Visible;
                AddToHighlight(bodyNode.Body, true);
            }
        }

        /// <summary>
        /// Adds a new 3D sketch as a feature and makes it the active feature in edit mode; nothing
        /// happens when the definition is not a Model, and an exception from creation or editing
        /// leaves the menu action without effect.
        /// </summary>
        private void M_AddSketch3DItem_Click(object sender, EventArgs e)
        {
            if (Document.Definition is not Model model)
            {
                return;
            }

            try
            {
                var sketch = new Sketch3D(model, "3D Sketch", null);
                model.AddFeature(sketch);

                sketch.StartEdit();
                model.Doc.ActiveFeature = sketch;
            }
            catch (Exception)
            {
            }
        }

        private void ASelectionStep_SelectionStepEnded(object sender, EventArgs e)
        {
            CurrentSelectionStep = null;
        }

        private void ASelectionStep_SelectionStepStarted(object sender, EventArgs e)
        {
            CurrentSelectionStep = sender as ASelectionStep;
        }

        public ICommandManager CommandMgr { get; set; }

        /// <summary>
        /// Null while no viewport is set, so most members check it before use.
        /// </summary>
        public DocumentWrapper Document => Viewport?.Doc;
        
        /// <summary>
        /// Swapping viewports needs this order: unhook events while Document still reads the old
        /// viewport, then assign, then rebuild the highlight entity and events for the new one, and
        /// refill last so the nodes match it. Setting the same value does nothing.
        /// </summary>
        public DocumentModel Viewport
        {
            get => m_Viewport;
            set
            {
                if (m_Viewport != value)
                {
                    UnregisterDocumentEvents();
                    m_Viewport = value;
                    BuildHighlightEntity();
                    RegisterDocumentEvents();
                    FillFromDocument();
                }
            }
        }

        /// <summary>
        /// A copy, so callers may reorder or extend it without touching the bound list.
        /// </summary>
        internal List<AModelNode> Nodes => m_Nodes.ToList();

        /// <summary>
        /// Flattens the tree in pre-order by inserting each node's children straight after it; the
        /// loop re-reads Count, so inserted children are visited too. Example: [A(a1, a2), B]
        /// becomes [A, a1, a2, B] at i = 0, then a1 and a2 are checked for their own children.
        /// </summary>
        internal List<AModelNode> RecursiveNodes
        {
            get
            {
                var nodes = Nodes;

                for (int i = 0; i < nodes.Count; i++)
                {
                    if (nodes[i].Children.Count > 0)
                    {
                        nodes.InsertRange(i + 1, nodes[i].Children);
                    }
                }

                return nodes;
            }
        }

        /// <summary>
        /// Pushes each new step, or null when a step ends, to every connector; assigning the
        /// current value again does nothing.
        /// </summary>
        private ASelectionStep CurrentSelectionStep
        {
            get => m_CurrentSelectionStep;
            set
            {
                if (m_CurrentSelectionStep == value)
                {
                    return;
                }

                m_CurrentSelectionStep = value;

                foreach (var connector in m_SelectionStepConnectors)
                {
                    connector.SelectionStep = m_CurrentSelectionStep;
                }
            }
        }

        /// <summary>
        /// Rebuilds the root rows from scratch. Example: three features and EndOfPartIndex 1 give
        /// [Bodies, F0, EndOfPart, F1, F2], so the marker sits at EndOfPartIndex + 1, the position
        /// UpdateEndOfPartNode later keeps. An index of -1 adds no marker. An exception stops the
        /// fill and leaves the rows added so far.
        /// </summary>
        protected virtual void FillFromDocument()
        {
            try
            {
                m_FeatureTreeList.Model = Document?.Definition as Model;

                // Reload is locked so clearing and the many Adds rebuild the tree once, at the
                // unlock in finally.
                m_FeatureTreeList.LockReloadNodes();

                m_Nodes.Clear();

                if (Viewport != null)
                {
                    var model = Document.Definition as Model;

                    m_Nodes.Add(new BodyCollectionNode(m_FeatureTreeList, model.Bodies));

                    var index = 0;
                    foreach (var feature in Document.Features)
                    {
                        if (index == model.EndOfPartIndex)
                        {
                            m_Nodes.Add(new EndOfPartNode(m_FeatureTreeList));
                        }

                        m_Nodes.Add(FeatureNode.FromFeature(m_FeatureTreeList, feature));

                        index++;
                    }

                    // An index at or past the feature count puts the marker after the last
                    // feature.
                    if (model.EndOfPartIndex >= Document.Features.Count)
                    {
                       m_Nodes.Add(new EndOfPartNode(m_FeatureTreeList));
                    }
                }
            }
            catch
            {
                
            }
            finally
            {
                m_FeatureTreeList.UnlockReloadNodes();
            }
        }
        
        /// <summary>
        /// Removes, clears and disposes the old overlay from the viewport it was added to, then
        /// adds a new one to the current viewport, drawn in the selection highlight-add color with
        /// alpha 100 of 255.
        /// </summary>
        private void BuildHighlightEntity()
        {
            if (m_HighlightEntity != null)
            {
                m_HighlightEntity.Viewport.Entities.Remove(m_HighlightEntity);
                m_HighlightEntity.Clear(false);
                m_HighlightEntity.Dispose();
                m_HighlightEntity = null;
            }

            if (Viewport != null)
            {
                m_HighlightEntity = new HighlightEntity(Viewport)
                {
                    Color = Color.FromArgb(100, m_Viewport.Settings.SelectionSettings.HighlightAddColor)
                };

                m_Viewport.Entities.Add(m_HighlightEntity);
            }
        }

        /// <summary>
        /// Visibility uses the check edit's values 0, 1 and 2. Nodes with transparency cycle
        /// 0→1→2→0; others toggle between 0 and 2, skipping 1. The tree list is locked meanwhile
        /// and unlocked even if the setter throws.
        /// </summary>
        private void IncrementVisibility(AModelNode fn)
        {
            try
            {
                m_FeatureTreeList.Lock();

                if (fn.SupportsTransparency)
                {
                    fn.Visibility = (fn.Visibility + 1) % 3;
                }
                else
                {
                    if (fn.Visibility == 0)
                    {
                        fn.Visibility = 2;
                    }
                    else
                    {
                        fn.Visibility = 0;
                    }
                }
            }
            finally
            {
                m_FeatureTreeList.Unlock();
            }
        }

        /// <summary>
        /// Moves the existing end-of-part node to EndOfPartIndex + 1, clamped to the last row.
        /// Example: rows [Bodies, F0, EOP, F1, F2] and a new index 2 give target 3; removing EOP
        /// first leaves [Bodies, F0, F1, F2], and inserting at 3 gives [Bodies, F0, F1, EOP, F2].
        /// No node, index -1, or a non-Model definition leave the rows as they are.
        /// </summary>
        private void UpdateEndOfPartNode()
        {
            if (m_UpdatingNodes)
            {
                return;
            }

            try
            {
                m_UpdatingNodes = true;

                if (Document?.Definition is not Model doc)
                {
                    return;
                }

                if (doc.EndOfPartIndex == -1)
                {
                    return;
                }

                if (m_Nodes.FirstOrDefault(n => n is EndOfPartNode) is not EndOfPartNode eop)
                {
                    return;
                }

                // With an index at or past the last feature, the clamp makes the marker the last
                // row, where the remove and insert below append it.
                var index = Math.Min(m_Nodes.Count - 1, doc.EndOfPartIndex + 1);
                if (index != m_Nodes.IndexOf(eop))
                {
                    try
                    {
                        m_FeatureTreeList.LockReloadNodes();
                        m_Nodes.Remove(eop);
                        m_Nodes.Insert(index, eop);
                    }
                    catch
                    {
                        
                    }
                    finally
                    {
                        m_FeatureTreeList.UnlockReloadNodes();
                    }
                }
            }
            catch
            {
                
            }
            finally
            {
                m_UpdatingNodes = false;
            }
        }

        /// <summary>
        /// Recomputes the model, then regenerates and redraws the viewport; with no viewport or a
        /// failing update the call has no further effect.
        /// </summary>
        private void UpdateModel()
        {
            try
            {
                var doc = Document?.Definition as Model;
                doc?.Update();

                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the edit is skipped or cancelled, false for sketches or when no
        /// command can be started, and otherwise the result of TryStartCommand. A feature nested in
        /// another feature is only edited while that parent is the active feature.
        /// </summary>
        private bool StartFeatureEdit(AFeature f)
        {
            if (!(f.Parent is DocumentWrapper) &&
                f.Doc.ActiveFeature != f.Parent)
            {
                return true;
            }

            // The hover highlight is removed before the feature enters editing.
            ClearHighlight(true);

            HandleOpenSketch(f, out var cancel);
            if (cancel)
            {
                return true;
            }

            // A 2D sketch already open in the viewport is only made active again; StartEdit is
            // called only when another sketch entity is open or none is.
            if (f is Sketch s)
            {
                if (Viewport.CurrentSketch != s.SketchEntity)
                {
                    s.StartEdit();
                }
                else
                {
                    Document.ActiveFeature = s;
                }

                return false;
            }

            if (f is Sketch3D s3d)
            {
                s3d.StartEdit();
                Document.ActiveFeature = s3d;
                return false;
            }

            // Features with no command type, or a control with no command manager, have nothing
            // further to start.
            if (f == null || string.IsNullOrEmpty(f.CommandTypeName) || CommandMgr == null)
            {
                return false;
            }

            return CommandMgr.TryStartCommand(f.CommandTypeName, f, true, f?.Doc);
        }

        /// <summary>
        /// Sets cancel when the feature is already active or the user picks Cancel. With no active
        /// sketch, or when the new feature is a child of the active sketch, it returns without
        /// asking. Otherwise Yes accepts and No discards the active sketch's edits before the new
        /// edit starts.
        /// </summary>
        private void HandleOpenSketch(AFeature newFeature, out bool cancel)
        {
            cancel = false;

            if (Viewport.Doc.ActiveFeature == newFeature)
            {
                cancel = true;
                return;
            }

            var s3d = Viewport.Doc.ActiveFeature as Sketch3D;
            var s = Viewport.Doc.ActiveFeature as Sketch;
            if (s == null && s3d == null)
            {
                return;
            }

            if (newFeature.Parent != null)
            {
                if (newFeature.Parent == s || newFeature.Parent == s3d)
                {
                    return;
                }
            }

            var res = XtraMessageBox.Show("Another sketch is already active. Keep changes?", "Info",
                MessageBoxButtons.YesNoCancel);
            switch (res)
            {
                case DialogResult.Cancel:
                    cancel = true;
                    break;
                case DialogResult.No:
                    s3d?.CancelEdit();
                    s?.CancelEdit();
                    break;
                case DialogResult.Yes:
                    s3d?.AcceptEdit();
                    s?.AcceptEdit();
                    break;
            }

            // Regenerates after every answer, including Cancel, since accepting or discarding
            // changes the viewport entities.
            Viewport.Entities.Regen();
        }

        /// <summary>
        /// Works on the viewport's open sketch entity rather than the document's active feature,
        /// and uses Exit(true) or Exit(false) to keep or discard its changes. Cancel leaves the
        /// open sketch untouched and the new one not started.
        /// </summary>
        private void StartEditSketch(Sketch s, out bool cancel)
        {
            cancel = false;

            if (Viewport.CurrentSketch != s.SketchEntity)
            {
                if (Viewport.CurrentSketch != null)
                {
                    var res = XtraMessageBox.Show("Another sketch is already active. Keep changes?", "Info",
                        MessageBoxButtons.YesNoCancel);
                    switch (res)
                    {
                        case DialogResult.Cancel:
                            cancel = true;
                            break;
                        case DialogResult.No:
                            Viewport.CurrentSketch.Exit(false);
                            break;
                        case DialogResult.Yes:
                            Viewport.CurrentSketch.Exit(true);
                            break;
                    }
                }

                if (!cancel)
                {
                    s.StartEdit();
                }
            }
        }

        #region Document event handling

        /// <summary>
        /// Must stay symmetric with UnregisterDocumentEvents, because the Viewport setter pairs
        /// them around each change.
        /// </summary>
        private void RegisterDocumentEvents()
        {
            if (Document != null)
            {
                Document.Features.FeaturesReplaced += Features_FeatureReplaced;
                Document.Features.FeaturesRemoved += Features_FeaturesRemoved;
                Document.Features.FeaturesAdded += Features_FeaturesAdded;
                Document.ActiveFeatureChanged += Document_ActiveFeatureChanged;
            }

            if (Document?.Definition is Model m)
            {
                m.EndOfPartChanged += Model_EndOfPartChanged;
                m.CurrentStateChanged += Model_CurrentStateChanged;
            }
        }

        private void UnregisterDocumentEvents()
        {
            if (Document != null)
            {
                Document.Features.FeaturesReplaced -= Features_FeatureReplaced;
                Document.Features.FeaturesRemoved -= Features_FeaturesRemoved;
                Document.Features.FeaturesAdded -= Features_FeaturesAdded;
                Document.ActiveFeatureChanged -= Document_ActiveFeatureChanged;
            }

            if (Document?.Definition is Model m)
            {
                m.EndOfPartChanged -= Model_EndOfPartChanged;
                m.CurrentStateChanged -= Model_CurrentStateChanged;
            }
        }

        private void Model_CurrentStateChanged(object sender, EventArgs e)
        {
        }

        private void Model_EndOfPartChanged(object sender, EventArgs e)
        {
            UpdateEndOfPartNode();
        }

        /// <summary>
        /// The empty update pair makes the tree list repaint so rows can show the new active
        /// feature.
        /// </summary>
        private void Document_ActiveFeatureChanged(object sender, EventArgs e)
        {
            m_FeatureTreeList.BeginUpdate();
            m_FeatureTreeList.EndUpdate();
            Invalidate();
        }

        /// <summary>
        /// Only top-level features are handled here; changes inside a feature are filtered out by
        /// the parent check. The work is posted because m_Nodes is the tree list's data source and
        /// must change on the UI thread.
        /// </summary>
        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (Document == null)
            {
                return;
            }

            if (e.Parent != Document)
            {
                return;
            }

            m_UIContext.Post(_ =>
            {
                FeatureNode.HandleFeaturesAdded(m_FeatureTreeList, m_Nodes, e);
                // Added features shift positions, so the end-of-part marker is placed again
                // afterwards.
                UpdateEndOfPartNode();
            }, null);
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (Document == null)
            {
                return;
            }

            if (e.Parent != Document)
            {
                return;
            }

            m_UIContext.Post(_ =>
            {
                FeatureNode.HandleFeaturesRemoved(m_Nodes, e);
                UpdateEndOfPartNode();
            }, null);
        }

        /// <summary>
        /// Top-level is judged by the parent of the first replaced feature only.
        /// </summary>
        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            if (Document == null)
            {
                return;
            }

            if (e.OldFeatures.FirstOrDefault()?.Parent != Document)
            {
                return;
            }

            m_UIContext.Post(_ =>
            {
                FeatureNode.HandleFeatureReplaced(m_FeatureTreeList, m_Nodes, e);
                UpdateEndOfPartNode();
            }, null);
        }
        #endregion

        #region Events
        /// <summary>
        /// Nodes with an expanded image switch back to their collapsed image; ExpandedImageIndex -1
        /// means the image never changes.
        /// </summary>
        private void m_FeatureTreeList_AfterCollapse(object sender, NodeEventArgs e)
        {
            var n = m_FeatureTreeList.GetDataRecordByNode(e.Node) as FeatureNode;
            if (n != null)
            {
                if (n.ExpandedImageIndex != -1)
                {
                    n.ImageIndex = n.CollapsedImageIndex;
                }
            }
        }

        private void m_FeatureTreeList_AfterExpand(object sender, NodeEventArgs e)
        {
            var n = m_FeatureTreeList.GetDataRecordByNode(e.Node) as FeatureNode;
            if (n != null)
            {
                if (n.ExpandedImageIndex != -1)
                {
                    n.ImageIndex = n.ExpandedImageIndex;
                }
            }
        }

        /// <summary>
        /// Only edits made by the user are passed to the feature node's CanEdit, along with the
        /// column's field name.
        /// </summary>
        private void m_FeatureTreeList_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            if (!(m_FeatureTreeList.GetDataRecordByNode(e.Node) is FeatureNode fn))
            {
                return;
            }

            if (e.ChangedByUser)
            {
                fn.CanEdit(e.Column.FieldName);
            }
        }

        /// <summary>
        /// Double-click opens the feature for editing; expand on double-click is turned off in the
        /// designer, so it does not also toggle the row.
        /// </summary>
        private void m_FeatureTreeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var node = m_FeatureTreeList.GetNodeAt(e.Location);

            if (node == null)
            {
                return;
            }

            var f = m_FeatureTreeList.GetDataRecordByNode(node) as FeatureNode;

            if (f != null)
            {
                f.OnDoubleClick();
                StartFeatureEdit(f.Feature);
            }
        }

        private void m_FeatureTreeList_EditFormShowing(object sender, EditFormShowingEventArgs e)
        {
        }

        /// <summary>
        /// Right-clicks outside a node show no extra items. Otherwise the node adds its own items
        /// first, then the 3D sketch and update-all items follow, each starting its own group.
        /// </summary>
        private void m_FeatureTreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.HitInfo.Node == null)
                {
                    return;
                }

                var node = m_FeatureTreeList.GetDataRecordByNode(e.HitInfo.Node) as AModelNode;
                if (node != null)
                {
                    node.OnPopupMenu(e);
                }

                m_AddSketch3DItem.BeginGroup = true;
                e.Menu.Items.Add(m_AddSketch3DItem);

                m_UpdateAllItem.BeginGroup = true;
                e.Menu.Items.Add(m_UpdateAllItem);
            }
            catch
            {
            }
        }

        private void m_FeatureTreeList_EditFeatureClicked(object sender, FeatureEventArgs e)
        {
            var f = e?.Features?.FirstOrDefault();

            StartFeatureEdit(f);
        }

        private void m_FeatureTreeList_ComputeClicked(object sender, FeatureEventArgs e)
        {
            UpdateModel();
        }

        /// <summary>
        /// The highlight is cleared before deleting so it does not keep entities of removed
        /// features, and the model is updated once after all deletions. Nothing happens when the
        /// definition is not a Model.
        /// </summary>
        private void m_FeatureTreeList_DeleteClicked(object sender, FeatureEventArgs e)
        {
            try
            {
                if (Document?.Definition is not Model doc)
                {
                    return;
                }

                ClearHighlight(true);

                foreach (var feature in e.Features)
                {
                    doc.DeleteFeature(feature);
                }

                UpdateModel();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses only the first feature; an empty list throws and the click has no effect. A 2D
        /// sketch is opened in the viewport first, and a Cancel answer keeps the active feature
        /// unchanged.
        /// </summary>
        private void m_FeatureTreeList_ActivateClicked(object sender, FeatureEventArgs e)
        {
            try
            {
                var feature = e.Features.First();
                var cancel = false;

                if (feature is Sketch s)
                {
                    StartEditSketch(s, out cancel);
                }

                if (!cancel)
                {
                    Document.ActiveFeature = feature;
                }
            }
            catch
            {
            }
        }

        private void M_UpdateAllItem_Click(object sender, EventArgs e)
        {
            UpdateModel();
        }
        #endregion

        #region Drag & Drop support
        /// <summary>
        /// Only a single selected end-of-part node can be dragged; any other selection cancels the
        /// drag.
        /// </summary>
        private void m_FeatureTreeDragDropEvents_BeginDragDrop(object sender, BeginDragDropEventArgs e)
        {
            if (e.Data is not List<TreeListNode> sel ||
                sel.Count != 1)
            {
                e.Cancel = true;
                return;
            }

            if (m_FeatureTreeList.GetDataRecordByNode(sel.First()) is not EndOfPartNode)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// A drop sets EndOfPartIndex from the target feature. Example: dropping below the feature
        /// at index 2 sets the index to 3, placing the marker after that feature; an insert type
        /// other than Top or Bottom keeps the target's own index. Targets that are not features, or
        /// are the first or an unknown feature, are refused.
        /// </summary>
        private void m_FeatureTreeDragDropEvents_DragDrop(object sender, DragDropEventArgs e)
        {
            try
            {
                // Held during the drop so end-of-part events raised by the index change and Update
                // below return early from UpdateEndOfPartNode.
                m_UpdatingNodes = true;

                if (GetNode(e.Location) is not FeatureNode node)
                {
                    e.Action = DragDropActions.None;
                    e.Handled = true;
                    return;
                }

                var index = Document.Features.IndexOf(node.Feature);
                if (index < 1)
                {
                    e.Action = DragDropActions.None;
                    e.Handled = true;
                    return;
                }

                // Top is turned into Bottom here and in DragOver, so a drop always means after the
                // target row.
                if (e.InsertType == InsertType.Top)
                {
                    e.InsertType = InsertType.Bottom;
                }

                if (e.InsertType == InsertType.Bottom)
                {
                    index++;
                }

                var doc = Document.Definition as Model;
                doc.EndOfPartIndex = index;
                doc.Update();
            }
            catch (Exception ex)
            {
                Log.Warning(ex, "Drag&Drop error occurred.");
            }
            finally
            {
                m_UpdatingNodes = false;
            }
        }

        private void m_FeatureTreeDragDropEvents_DragEnter(object sender, DragEnterEventArgs e)
        {
        }

        private void m_FeatureTreeDragDropEvents_DragLeave(object sender, DragLeaveEventArgs e)
        {
        }

        /// <summary>
        /// Gives the same feedback as DragDrop will apply: non-feature rows and the first feature
        /// refuse the drop, and Top is shown as Bottom.
        /// </summary>
        private void m_FeatureTreeDragDropEvents_DragOver(object sender, DragOverEventArgs e)
        {
            try
            {
                if (GetNode(e.Location) is not FeatureNode node)
                {
                    e.InsertType = InsertType.None;
                    e.Action = DragDropActions.None;
                    e.Handled = true;
                    return;
                }

                if (Document.Features.IndexOf(node.Feature) < 1)
                {
                    e.Action = DragDropActions.None;
                    e.Handled = true;
                    return;
                }

                if (e.InsertType == InsertType.Top)
                {
                    e.InsertType = InsertType.Bottom;
                }
            }
            catch (Exception)
            {

            }
        }

        private void m_FeatureTreeDragDropEvents_EndDragDrop(object sender, EndDragDropEventArgs e)
        {
        }
        #endregion

        #region Node Select handling
        /// <summary>
        /// Highlights the body or feature entities under the pointer and does nothing while the
        /// pointer stays on one row.
        /// </summary>
        private void m_FeatureTreeList_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_HighlightEntity == null)
            {
                return;
            }

            if (!(Document?.Definition is Model))
            {
                return;
            }

            try
            {
                // GetNode expects screen coordinates, so the client point is converted first.
                var node = GetNode(m_FeatureTreeList.PointToScreen(e.Location));
                if (node == m_LastHoverNode)
                {
                    return;
                }

                m_LastHoverNode = node;

                var bodyNode = node as BodyNode;
                var featureNode = node as FeatureNode;
                // If something will be added, the clear skips its regen and the add below
                // regenerates once; otherwise the clear regenerates at once so the old highlight
                // vanishes.
                var addToHighlight = bodyNode != null || featureNode is { Feature.Entities.OwnedEntities.Count: > 0 };
                ClearHighlight(!addToHighlight);

                if (bodyNode != null)
                {
                    AddToHighlight(bodyNode.Body, true);
                }

                if (featureNode != null)
                {
                    AddToHighlight(featureNode.Feature.Entities, true);
                }
            }
            catch
            {
                
            }
        }

        private void m_ToolTipController_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
        }

        /// <summary>
        /// The tooltip is keyed by the node object, so moving to another row shows that row's text;
        /// empty space gets no tooltip.
        /// </summary>
        private void m_ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != m_FeatureTreeList)
            {
                return;
            }

            var node = GetNode(m_FeatureTreeList.PointToScreen(e.ControlMousePosition));
            if (node == null)
            {
                return;
            }

            e.Info = new ToolTipControlInfo(node, node.ToolTipText);
        }

        private void m_FeatureTreeList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            var node = m_FeatureTreeList.GetDataRecordByNode(e.Node) as AModelNode;
            if (node == null)
            {
                return;
            }
        }

        private void m_FeatureTreeList_MouseLeave(object sender, EventArgs e)
        {
            ClearHighlight(true);
        }

        /// <summary>
        /// Takes a screen point, as drag events supply, and maps the tree list row under it to its
        /// AModelNode; returns null over empty space.
        /// </summary>
        private AModelNode GetNode(Point dragDropLocation)
        {
            var node = m_FeatureTreeList.GetNodeAt(m_FeatureTreeList.PointToClient(dragDropLocation));
            if (node != null)
            {
                return m_FeatureTreeList.GetDataRecordByNode(node) as AModelNode;
            }

            return null;
        }

        private void UCModelTree_MouseLeave(object sender, EventArgs e)
        {
            ClearHighlight(true);
        }

        /// <summary>
        /// The body is wrapped as a top-level selected item with no parent stack; a body with no
        /// entity, or one already highlighted, is skipped. With regen the overlay is put back into
        /// the viewport if it was removed, then the scene is regenerated.
        /// </summary>
        private void AddToHighlight(Body b, bool regen)
        {
            if (Document?.Definition is not Model doc)
            {
                return;
            }

            Entity e = null;
            try
            {
                e = doc.GetEntity(b);
                if (e == null)
                {
                    return;
                }

                var si = new SelectedItem(null, e);
                if (m_HighlightEntity.Contains(si))
                {
                    return;
                }

                m_HighlightEntity.Add(si, regen);

                if (regen)
                {
                    if (!m_Viewport.Entities.Contains(m_HighlightEntity))
                    {
                        m_Viewport.Entities.Add(m_HighlightEntity);
                    }

                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Entities reached through a block reference are given that feature's reference stack so
        /// the highlight finds them in place. Each entity is added without regen and a failing one
        /// is skipped, then one regen covers the whole set.
        /// </summary>
        private void AddToHighlight(AFeatureEntityCollection ents, bool regen)
        {
            if (ents == null || ents.OwnedEntities.Count == 0)
            {
                return;
            }

            var bs = ents.BlockRef?.Feature?.GetReferenceStack();

            foreach (var e in ents.OwnedEntities)
            {
                if (e != null)
                {
                    try
                    {
                        var si = new SelectedItem(bs, e);
                        if (m_HighlightEntity.Contains(si))
                        {
                            continue;
                        }

                        m_HighlightEntity.Add(si, false);
                    }
                    catch 
                    {
                    }
                }
            }

            if (regen)
            {
                if (!m_Viewport.Entities.Contains(m_HighlightEntity))
                {
                    m_Viewport.Entities.Add(m_HighlightEntity);
                }

                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Safe to call before any overlay exists; with no viewport the regen step throws and the
        /// call ends there.
        /// </summary>
        private void ClearHighlight(bool regen)
        {
            try
            {
                m_HighlightEntity?.Clear(regen);

                if (regen)
                {
                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Selection Step Connectors
        /// <summary>
        /// A row is disabled as soon as any connector disables it for the running selection step;
        /// rows that are not model nodes keep the default.
        /// </summary>
        private void m_FeatureTreeDisabledCell_ProcessingCell(object sender, ProcessCellEventArgs e)
        {
            var node = m_FeatureTreeList.GetRow(e.RecordId) as AModelNode;
            if (node == null)
            {
                return;
            }

            var disabled = false;
            foreach (var connector in m_SelectionStepConnectors)
            {
                var dis = connector.DisableNode(node);

                if (dis)
                {
                    disabled = true;
                    break;
                }
            }

            e.Disabled = disabled;
        }
        #endregion
    }
}

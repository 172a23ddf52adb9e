/*
 * Shows a feature hierarchy as tree-list nodes, keeping each node's name, visibility, active flag,
 * enabled flag and status icon in step with its feature and writing edits made in the tree back to
 * it. The constructor copies the feature's state, builds child nodes recursively through
 * FromFeature and subscribes to the child collection, whose add, remove and replace events the
 * static Handle* helpers apply to the node list in feature order. Context-menu clicks raise static
 * events that carry FeatureEventArgs, so code outside the node does the actual work. Icons come
 * from two type-keyed tables, looked up along the base-type chain.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Resources;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using MiteVex.LaserTools.CAD.Features;
namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    /// <summary>
    /// A tree node bound to one feature; ModelImportFeature and WorkPlaneFeature get their own node
    /// types through FromFeature.
    /// </summary>
    public class FeatureNode : AModelNode
    {
        /// <summary>
        /// Normal icon index per feature type. The lookup walks from the runtime type up through
        /// its base types and takes the first hit, so the most derived listed type wins. Several
        /// types share an index, and -1 is also what the lookup returns when no type in the chain
        /// is listed.
        /// </summary>
        private static readonly Dictionary<Type, int> s_ElementTypeToImageIndex = new Dictionary<Type, int>
        {
            { typeof(AFeature), 1 },
            { typeof(WorkPointFeature), 2 },
            { typeof(WorkPoint), 2 },
            { typeof(WorkAxis), 3 },
            { typeof(WorkAxisFeature), 3 },
            { typeof(WorkPlane), 4 },
            { typeof(WorkPlaneFeature), 4 },
            { typeof(Draft), 5 },
            { typeof(Folder), 6 },
            { typeof(CircleFeature), -1 },
            { typeof(HelixFeature), 8 },
            { typeof(ModelImportFeature), 42 },
            { typeof(FixturePlate), 10 },
            { typeof(ShrinkWrapFeature), 11 },
            { typeof(HelicalSurfaceFeature), 12 },
            { typeof(Sketch), 13 },
            { typeof(BrepFlipFaceNormalFeature), 14 },
            { typeof(BrepAlignNormalsFeature), 14 },
            { typeof(BrepFlipNormalFeature), 14 },
            { typeof(BrepFixTopologyFeature), 15 },
            { typeof(BrepOffsetFaceFeature), 16 },
            { typeof(BrepPlanarFaceFeature), 17 },
            { typeof(DeleteBodiesFeature), 18 },
            { typeof(BrepDeleteFacesFeature), 19 },
            { typeof(BrepDeleteDegenerateFacesFeature), 19 },
            { typeof(BrepExtendFaceFeature), 20 },
            { typeof(BooleanFeature), 21 },
            { typeof(Sketch3D), 22 },
            { typeof(BrepChamferFeature), 23 },
            { typeof(BrepFilletFeature), 24 },
            { typeof(BrepExtrusionFeature), 25 },
            { typeof(BrepRevolveFeature), 26 },
            { typeof(BrepSweepFeature), 27 },
            { typeof(BrepLoftFeature), 28 },
            { typeof(Sketch3DEdgeCurveFeature), 29 },
            { typeof(Sketch3DFaceEdgeCurvesFeature), 29 },
            { typeof(Sketch3DProjectCurveOnSurfaceFeature), 30 },
            { typeof(MeshReduceFeature), 31 },
            { typeof(MeshCloseLoopsFeature), 37 },
            { typeof(MeshRemeshFeature), 33 },
            { typeof(MeshFaceToolsFeature), 34 },
            { typeof(MeshSplitDisjointFeature), 35 },
            { typeof(MeshFlipNormalFeature), 14 },
            { typeof(MeshAutoRepairFeature), 36 },
            { typeof(MeshSmoothLoopsFeature), 38 },
            { typeof(MeshIterativeSmoothFeature), 39 },
            { typeof(BestFitFeature), 40 },
            { typeof(MeshConvertBrepFeature), 41 },
            { typeof(SketchACADImportFeature), 42 },
            { typeof(PointCloudConvertMeshFeature), 43 },
            { typeof(MeshConvertPointCloudFeature), 44 },
            { typeof(PointCloudFilterFeature), 45 },
            { typeof(PointCloudMergeFeature), 46 },
            { typeof(PointCloudScanFeature), 47 },
            { typeof(BrepMeshBoundaryPatchFeature), 48 },
            { typeof(Sketch3DMeshBoundaryCurveFeature), 48 },
            { typeof(PointCloudEditFeature), 49 },
            { typeof(BrepExplodeFeature), 50 },
            { typeof(BrepStitchFeature), 51 },
            { typeof(BodyScaleFeature), 52 },
            { typeof(BrepSplitFaceUVFeature), 53 },
            { typeof(BrepSplitFaceByCurveFeature), 53 },
            { typeof(BrepSplitFaceByFaceFeature), 53 },
            { typeof(BrepSplitByPlaneFeature), 54 },
            { typeof(TransformBodiesFeature), 55 },
            { typeof(Sketch3DLineFeature), 56 },
            { typeof(Sketch3DSplineFeature), 57 },
            { typeof(Sketch3DHelixFeature), 58 },
            { typeof(Sketch3DCircleFeature), 59 },
            { typeof(Sketch3DArcFeature), 60 },
            { typeof(Sketch3DIntersectionCurveFeature), 61 },
            { typeof(BrepDefeatureFeature), 62 },
            { typeof(BrepRemoveFaceLoopsFeature), 63 },
            { typeof(AlignFeature), 64 },
            { typeof(BrepFillPatchFeature), 65 },
            { typeof(BrepMergeFaceEdgesFeature), 66 },
            { typeof(BrepReplaceEdgeWithCurveFeature), 67 },
        };

        /// <summary>
        /// Expanded icon index per type. Folder is the only entry other than -1, so among the
        /// listed types only folders get separate expanded and collapsed icons in the constructor.
        /// </summary>
        private static readonly Dictionary<Type, int> s_ExpandedElementTypeToImageIndex = new Dictionary<Type, int>
        {
            { typeof(AFeature), -1 },
            { typeof(WorkPointFeature), -1 },
            { typeof(WorkPoint), -1 },
            { typeof(WorkAxis), -1 },
            { typeof(WorkPlane), -1 },
            { typeof(Draft), -1 },
            { typeof(Folder), 7 },
            { typeof(CircleFeature), -1 },
            { typeof(HelixFeature), -1 },
            { typeof(ModelImportFeature), -1 },
            { typeof(FixturePlate), -1 },
            { typeof(ShrinkWrapFeature), -1 },
            { typeof(HelicalSurfaceFeature), -1 },
            { typeof(Sketch), -1 },
            { typeof(BrepFlipFaceNormalFeature), -1 },
            { typeof(BrepFlipNormalFeature), -1 },
            { typeof(BrepFixTopologyFeature), -1 },
            { typeof(BrepOffsetFaceFeature), -1 },
            { typeof(BrepPlanarFaceFeature), -1 },
            { typeof(DeleteBodiesFeature), -1 },
            { typeof(BrepDeleteFacesFeature), -1 },
            { typeof(BrepExtendFaceFeature), -1 },
            { typeof(BooleanFeature), -1 },
            { typeof(Sketch3D), -1 },
            { typeof(BrepChamferFeature), -1 },
            { typeof(BrepFilletFeature), -1 },
            { typeof(BrepExtrusionFeature), -1 },
            { typeof(BrepRevolveFeature), -1 },
            { typeof(BrepSweepFeature), -1 },
            { typeof(BrepLoftFeature), -1 },
            { typeof(Sketch3DEdgeCurveFeature), -1 },
            { typeof(Sketch3DFaceEdgeCurvesFeature), -1 },
            { typeof(Sketch3DProjectCurveOnSurfaceFeature), -1 },
            { typeof(MeshReduceFeature), -1 },
            { typeof(MeshCloseLoopsFeature), -1 },
            { typeof(MeshRemeshFeature), -1 },
            { typeof(MeshFaceToolsFeature), -1 },
            { typeof(MeshSplitDisjointFeature), -1 },
            { typeof(MeshFlipNormalFeature), -1 },
            { typeof(MeshAutoRepairFeature), -1 },
            { typeof(MeshSmoothLoopsFeature), -1 },
            { typeof(MeshIterativeSmoothFeature), -1 },
            { typeof(BestFitFeature), -1 },
            { typeof(MeshConvertBrepFeature), -1 },
            { typeof(SketchACADImportFeature), -1 },
            { typeof(PointCloudConvertMeshFeature), -1 },
            { typeof(MeshConvertPointCloudFeature), -1 },
            { typeof(PointCloudFilterFeature), -1 },
            { typeof(PointCloudMergeFeature), -1 },
            { typeof(PointCloudScanFeature), -1 },
            { typeof(BrepMeshBoundaryPatchFeature), -1 },
            { typeof(Sketch3DMeshBoundaryCurveFeature), -1 },
            { typeof(PointCloudEditFeature), -1 },
            { typeof(BrepExplodeFeature), -1 },
            { typeof(BrepStitchFeature), -1 },
            { typeof(BodyScaleFeature), -1 },
            { typeof(BrepSplitFaceUVFeature), -1 },
            { typeof(BrepSplitFaceByCurveFeature), -1 },
            { typeof(BrepSplitByPlaneFeature), -1 },
            { typeof(TransformBodiesFeature), -1 },
            { typeof(Sketch3DLineFeature), -1 },
            { typeof(Sketch3DSplineFeature), -1 },
            { typeof(Sketch3DHelixFeature), -1 },
            { typeof(Sketch3DCircleFeature), -1 },
            { typeof(Sketch3DArcFeature), -1 },
            { typeof(Sketch3DIntersectionCurveFeature), -1 },
            { typeof(BrepDefeatureFeature), -1 },
            { typeof(BrepRemoveFaceLoopsFeature), -1 },

        };

        /// <summary>
        /// Taken from the constructing thread; null if that thread has no synchronization context.
        /// </summary>
        protected SynchronizationContext m_UIContext;

        /// <summary>
        /// The menu items are built once per node and added again each time the popup menu opens.
        /// </summary>
        protected DXMenuItem m_EditFeatureItem;

        protected DXMenuItem m_RenameItem;

        protected DXMenuItem m_ComputeItem;

        protected DXMenuItem m_DeleteItem;

        /// <summary>
        /// Set once in the constructor; every handler below reads it and assumes it is set.
        /// </summary>
        public AFeature Feature
        {
            get;
            protected set;
        }

        /// <summary>
        /// The events are static and shared by all nodes, so one subscriber serves the whole tree
        /// and finds the node through sender and the feature through the event arguments.
        /// </summary>
        public static event EventHandler<FeatureEventArgs> EditFeatureClicked;

        public static event EventHandler<FeatureEventArgs> RenameClicked;

        public static event EventHandler<FeatureEventArgs> ComputeClicked;

        public static event EventHandler<FeatureEventArgs> DeleteClicked;

        public static event EventHandler<FeatureEventArgs> ActivateClicked;

        protected FeatureNode(ModelTreeList tl, AFeature feature)
            : base(tl)
        {
            // These initial assignments run before the change handlers are attached further down,
            // so any change events they raise do not write back to the feature.
            Description = feature.Name;
            Visibility = feature.Visible ? AModelNode.VisibilityType.Yes : AModelNode.VisibilityType.No;
            // Active is a wrapper that converts explicitly to bool here; FeatureNode_ActiveChanged
            // writes back through its Value.
            Active = (bool)feature.Active;
            Feature = feature;
            ImageIndex = GetImageIndex(feature.GetType());
            ExpandedImageIndex = GetExpandedImageIndex(feature.GetType());
            // Folders have an expanded icon, so their collapsed icon is set to the normal image;
            // other nodes keep a single image.
            if (ExpandedImageIndex != -1)
            {
                CollapsedImageIndex = ImageIndex;
            }

            m_UIContext = SynchronizationContext.Current;
            // Children are created recursively, so building a node builds its whole subtree.
            foreach (AFeature current in feature.Features)
            {
                Children.Add(FromFeature(tl, current));
            }

            m_EditFeatureItem = new DXMenuItem(Resources.Resources.sCAMEditOperation);
            m_EditFeatureItem.Click += M_EditFeatureItem_Click;
            m_RenameItem = new DXMenuItem(Resources.Resources.sCAMTreeRename);
            m_RenameItem.Click += M_RenameItem_Click;
            m_ComputeItem = new DXMenuItem(Resources.Resources.sCAMUpdate);
            m_ComputeItem.Click += M_ComputeItem_Click;
            m_DeleteItem = new DXMenuItem(Resources.Resources.sDelete);
            m_DeleteItem.Click += M_DeleteItem_Click;
            if (Feature != null)
            {
                Feature.NameChanged += Ano_NameChanged;
            }

            // Listening to the child collection keeps Children matched to Feature.Features after
            // construction.
            EnableChildrenChangeEventListener();
            VisibilityChanged += FeatureNode_VisibilityChanged;
            ActiveChanged += FeatureNode_ActiveChanged;
            DescriptionChanged += FeatureNode_DescriptionChanged;
            EnabledChanged += FeatureNode_EnabledChanged;
            // Only model features have status events; other features never trigger TriggerRedraw.
            if (feature is AModelFeature aModelFeature)
            {
                aModelFeature.Status.ProgressChanged += Status_ProgressChanged;
                aModelFeature.Status.StatusChanged += Status_StatusChanged;
            }
        }

        /// <summary>
        /// The text follows the feature's current status; a null feature gives an empty tip.
        /// </summary>
        public override string ToolTipText
        {
            get
            {
                if (Feature == null)
                {
                    return "";
                }

                switch (Feature.Status.Status)
                {
                    case FeatureStatusEnum.OK:
                        return "OK";
                    case FeatureStatusEnum.OutOfDate:
                        return "Out of date";
                    case FeatureStatusEnum.Computing:
                        // Progress is a fraction, so 0.42 becomes 42 before the resource format
                        // string shows it.
                        return string.Format(Resources.Resources.sComputingFeature, Feature.Status.Progress * 100.0);
                    case FeatureStatusEnum.Warning:
                        return "Warning: " + Feature.Status.Message;
                    case FeatureStatusEnum.Error:
                        return "Error: " + Feature.Status.Message;
                    case FeatureStatusEnum.InputError:
                        return "Input error: " + Feature.Status.Message;
                    default:
                        return $"{Feature.Status.Status}: {Feature.Status.Message}";
                }
            }
        }

        /// <summary>
        /// Visibility and Enabled are decided before the system-feature check, so a system work
        /// plane can still be shown or hidden.
        /// </summary>
        public override bool CanEdit(string propertyName)
        {
            bool isTopLevel = Feature.Parent is DocumentWrapper;
            if (propertyName == "Visibility")
            {
                return Feature is WorkAxisFeature || Feature is WorkPlaneFeature || Feature is WorkPointFeature || Feature is Sketch || Feature is Sketch3D;
            }

            if (propertyName == "Enabled")
            {
                // Enabled cannot be toggled on system features, work geometry or sketches.
                return !Feature.IsSystemFeature && !(Feature is WorkAxisFeature) && !(Feature is WorkPlaneFeature) && !(Feature is WorkPointFeature) && !(Feature is Sketch) && !(Feature is Sketch3D);
            }

            if (Feature.IsSystemFeature)
            {
                return false;
            }

            // Renaming is allowed only for top-level features, whose parent is the
            // DocumentWrapper; any other property is editable unless the feature is a system
            // feature.
            if (propertyName == "Description" && !isTopLevel)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares exact types, so a subclass of ModelImportFeature or WorkPlaneFeature gets a
        /// plain FeatureNode.
        /// </summary>
        public static FeatureNode FromFeature(ModelTreeList parent, AFeature f)
        {
            Type type = f.GetType();
            if (type == typeof(ModelImportFeature))
            {
                return new ModelImportFeatureNode(parent, f as ModelImportFeature);
            }

            if (type == typeof(WorkPlaneFeature))
            {
                return new WorkPlaneFeatureNode(parent, f as WorkPlaneFeature);
            }
            return new FeatureNode(parent, f);
        }

        /// <summary>
        /// Replaces the old features' nodes in place. The index counts only FeatureNode entries and
        /// removal assumes the old nodes are contiguous from there. Example: nodes [A,B,C,D], old
        /// [B,C], new [X,Y,Z]: index 1, two removals give [A,D], and inserting Z, Y, X at 1 gives
        /// [A,X,Y,Z,D]. An empty OldFeatures makes First throw.
        /// </summary>
        public static void HandleFeatureReplaced(ModelTreeList treeList, BindingList<AModelNode> nodeList, FeatureReplacedEventArgs e)
        {
            int index = nodeList.OfType<FeatureNode>().FindIndex((FeatureNode fn) => fn.Feature == e.OldFeatures.First());
            if (index != -1)
            {
                for (int i = 0; i < e.OldFeatures.Count; i++)
                {
                    nodeList.RemoveAt(index);
                }

                foreach (AFeature item in Enumerable.Reverse(e.NewFeatures))
                {
                    nodeList.Insert(index, FromFeature(treeList, item));
                }
            }
        }

        /// <summary>
        /// Features are sorted by descending position in the parent, so each feature's successor
        /// already has its node when the feature is inserted before it. Example: parent [A,B,C,D],
        /// nodes [A,D], added {B,C}: C goes before D giving [A,C,D], then B goes before C giving
        /// [A,B,C,D].
        /// </summary>
        public static void HandleFeaturesAdded(ModelTreeList treeList, BindingList<AModelNode> nodeList, FeatureEventArgs e)
        {
            List<AFeature> list = e.Features.ToList();
            list.Sort((AFeature a, AFeature b) => -e.Parent.Features.IndexOf(a).CompareTo(e.Parent.Features.IndexOf(b)));
            foreach (AFeature item in list)
            {
                int index = e.Parent.Features.IndexOf(item);
                // A feature no longer in the parent collection gets no node.
                if (index == -1)
                {
                    continue;
                }

                FeatureNode featureNode = FromFeature(treeList, item);
                if (index < e.Parent.Features.Count() - 1)
                {
                    AFeature next = e.Parent.Features.GetFeatureAt(index + 1);
                    index = nodeList.FindIndex((AModelNode amn) => amn is FeatureNode featureNode2 && featureNode2.Feature == next);
                    // If the successor has no node, the new node is appended at the end.
                    if (index == -1)
                    {
                        nodeList.Add(featureNode);
                    }
                    else
                    {
                        nodeList.Insert(index, featureNode);
                    }
                }
                else
                {
                    nodeList.Add(featureNode);
                }
            }
        }

        /// <summary>
        /// Removes the first matching node for each feature; features without a node are ignored.
        /// </summary>
        public static void HandleFeaturesRemoved(BindingList<AModelNode> nodeList, FeatureEventArgs e)
        {
            foreach (AFeature feature in e.Features)
            {
                int index = nodeList.FindIndex((AModelNode amn) => amn is FeatureNode featureNode && featureNode.Feature == feature);
                if (index != -1)
                {
                    nodeList.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Does nothing here; derived node types can override it.
        /// </summary>
        public virtual void OnDoubleClick()
        {
        }

        /// <summary>
        /// Edit, rename and delete are offered only for top-level features or children of the
        /// document's active feature; the visibility and enabled items are always added.
        /// </summary>
        public override void OnPopupMenu(PopupMenuShowingEventArgs e)
        {
            bool isTopLevel = Feature.Parent is DocumentWrapper;
            bool parentIsActive = Feature.Doc.ActiveFeature == Feature.Parent;
            if (isTopLevel || parentIsActive)
            {
                ICommandResult commandResult = Feature as ICommandResult;
                if (commandResult != null && !string.IsNullOrEmpty(commandResult.CommandTypeName))
                {
                    e.Menu.Items.Add(m_EditFeatureItem);
                }

                if (Feature is Sketch || Feature is Sketch3D)
                {
                    e.Menu.Items.Add(m_EditFeatureItem);
                }

                if (Feature != null && CanEdit("Description"))
                {
                    e.Menu.Items.Add(m_RenameItem);
                }

                if (!Feature.IsSystemFeature)
                {
                    e.Menu.Items.Add(m_DeleteItem);
                }
            }

            AddVisibilityAndEnabledMenuItems(e);
        }

        /// <summary>
        /// Clears node lists depth-first, starting from the given node, not from this one; each
        /// child is cast to FeatureNode by the foreach.
        /// </summary>
        internal void DestroyNode(FeatureNode parent)
        {
            foreach (FeatureNode child in parent.Children)
            {
                DestroyNode(child);
            }

            parent.Children.Clear();
        }

        private void Ano_NameChanged(object sender, NameChangedEventArgs e)
        {
            UpdateDescription();
        }

        /// <summary>
        /// Assigns only when the text differs, which ends the loop DescriptionChanged →
        /// Feature.Name → NameChanged → UpdateDescription.
        /// </summary>
        private void UpdateDescription()
        {
            if (string.Compare(Feature.Name, Description) != 0)
            {
                Description = Feature.Name;
            }
        }

        /// <summary>
        /// The handlers check e.Parent, so only changes to this feature's own children touch this
        /// node's list.
        /// </summary>
        private void EnableChildrenChangeEventListener()
        {
            Feature.Features.FeaturesReplaced += Features_FeatureReplaced;
            Feature.Features.FeaturesRemoved += Features_FeaturesRemoved;
            Feature.Features.FeaturesAdded += Features_FeaturesAdded;
        }

        /// <summary>
        /// Delegates to the static helper, with this node's Children as the list to update.
        /// </summary>
        private void Features_FeatureReplaced(object sender, FeatureReplacedEventArgs e)
        {
            if (e.Parent == Feature)
            {
                HandleFeatureReplaced(m_TreeList, Children, e);
            }
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            if (e.Parent == Feature)
            {
                HandleFeaturesAdded(m_TreeList, Children, e);
            }
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (e.Parent == Feature)
            {
                HandleFeaturesRemoved(Children, e);
            }
        }

        /// <summary>
        /// Uses the same conditions that decided whether the edit item was put in the menu.
        /// </summary>
        private void M_EditFeatureItem_Click(object sender, EventArgs e)
        {
            if (Feature is ICommandResult commandResult && !string.IsNullOrEmpty(commandResult.CommandTypeName))
            {
                NotifyEditFeatureClicked(Feature);
            }
            else if (Feature is Sketch sketch)
            {
                NotifyEditFeatureClicked(sketch);
            }
            else if (Feature is Sketch3D sketch3D)
            {
                NotifyEditFeatureClicked(sketch3D);
            }
        }

        /// <summary>
        /// Rechecks CanEdit, since the item can be clicked after the feature has changed.
        /// </summary>
        private void M_RenameItem_Click(object sender, EventArgs e)
        {
            if (Feature != null && CanEdit("Description"))
            {
                FeatureNode.RenameClicked?.Invoke(this, new FeatureEventArgs(Feature.Parent, Feature, -1));
            }
        }

        protected void DestroyChildren()
        {
            DestroyNode(this);
        }

        /// <summary>
        /// Walks the base-type chain, so an unlisted type inherits its nearest listed base's value;
        /// -1 if none up to object.
        /// </summary>
        protected static int GetExpandedImageIndex(Type dataObjectType)
        {
            for (Type type = dataObjectType; type != null; type = type.BaseType)
            {
                if (s_ExpandedElementTypeToImageIndex.TryGetValue(type, out var value))
                {
                    return value;
                }
            }

            return -1;
        }

        /// <summary>
        /// Same walk over the normal icon table.
        /// </summary>
        protected static int GetImageIndex(Type dataObjectType)
        {
            for (Type type = dataObjectType; type != null; type = type.BaseType)
            {
                if (s_ElementTypeToImageIndex.TryGetValue(type, out var value))
                {
                    return value;
                }
            }

            return -1;
        }

        /// <summary>
        /// Searches the whole tree for the tree-list node whose data record is this node, then sets
        /// its state image to the status enum's numeric value minus one and repaints it. If nothing
        /// is found, nothing changes.
        /// </summary>
        private void TriggerRedraw()
        {
            TreeListNode treeListNode = TreeList.FindNode((TreeListNode n) => TreeList.GetDataRecordByNode(n) == this);
            if (treeListNode != null)
            {
                treeListNode.StateImageIndex = (int)(Feature.Status.Status - 1);
                TreeList.InvalidateNode(treeListNode);
            }
        }

        private void Status_StatusChanged(object sender, EventArgs e)
        {
            TriggerRedraw();
        }

        private void Status_ProgressChanged(object sender, EventArgs e)
        {
            TriggerRedraw();
        }

        private void FeatureNode_DescriptionChanged(object sender, EventArgs e)
        {
            Feature.Name = Description;
        }

        private void FeatureNode_ActiveChanged(object sender, EventArgs e)
        {
            Feature.Active.Value = Active;
        }

        /// <summary>
        /// No hides the feature; Ghosted shows it transparent; any other value shows it opaque.
        /// </summary>
        private void FeatureNode_VisibilityChanged(object sender, EventArgs e)
        {
            if (Visibility == AModelNode.VisibilityType.No)
            {
                Feature.Visible = false;
            }
            else
            {
                Feature.Visible = true;
                Feature.Transparent = Visibility == AModelNode.VisibilityType.Ghosted;
            }
        }

        /// <summary>
        /// Pushes the new flag to the feature and rebuilds the model if the document's definition
        /// is a CAD.Model. If the feature still disagrees afterwards, the node is reset to the
        /// feature's value so the tree shows the state the feature kept.
        /// </summary>
        private void FeatureNode_EnabledChanged(object sender, EventArgs e)
        {
            if (Feature.Enabled != Enabled)
            {
                Feature.Enabled = Enabled;
                CAD.Model doc = (Feature.Doc.Definition as CAD.Model);
                doc?.Update(false);
            }

            if (Feature.Enabled != Enabled)
            {
                Enabled = Feature.Enabled;
            }
        }

        /// <summary>
        /// The argument's index is -1 here, as in the other click events.
        /// </summary>
        private void M_DeleteItem_Click(object sender, EventArgs e)
        {
            FeatureNode.DeleteClicked?.Invoke(this, new FeatureEventArgs(Feature.Parent, Feature, -1));
        }

        private void M_ComputeItem_Click(object sender, EventArgs e)
        {
            if (Feature != null)
            {
                FeatureNode.ComputeClicked?.Invoke(this, new FeatureEventArgs(Feature.Parent, Feature, -1));
            }
        }

        /// <summary>
        /// The arguments carry the given feature's own parent, which may not be this node's
        /// feature.
        /// </summary>
        protected void NotifyEditFeatureClicked(AFeature f)
        {
            FeatureNode.EditFeatureClicked?.Invoke(this, new FeatureEventArgs(f.Parent, f, -1));
        }
    }
}

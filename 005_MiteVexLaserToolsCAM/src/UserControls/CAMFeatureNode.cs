/*
 * Shows a CAM feature as a tree node with a context menu. The node's Active flag and the feature's
 * Active flag are kept in step in both directions through two event handlers. The status icon is
 * refreshed on the UI thread whenever the feature status changes. BuildMenu chooses menu items by
 * feature kind, and those items duplicate, reorder or remove features in the owning CAMSetup's
 * feature list, copy contours, or open statistics and multi-operation dialogs. The menu items and
 * event subscriptions created in the constructor are released in OnDispose, and the status
 * subscription is released in Dispose(bool).
 */
using System.Linq;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class CAMFeatureNode : CAMProjectBaseNode
    {
        public MiteVex.LaserTools.Core.Features.AFeature Feature { get; }
        /// <summary>
        /// The menu items are created once in the constructor and reused every time the menu is
        /// built. The statistics, edit-and-compare and copy-contours items exist only for
        /// operations or contour operations and stay null otherwise.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem m_RemoveItem;
        private DevExpress.Utils.Menu.DXMenuItem m_MoveUpItem;
        private DevExpress.Utils.Menu.DXMenuItem m_MoveDownItem;
        private DevExpress.Utils.Menu.DXMenuItem m_DuplicateOpMenuItem;
        private DevExpress.Utils.Menu.DXMenuItem m_CopyContoursToFollowingOpsItem;
        private DevExpress.Utils.Menu.DXMenuItem m_OperationStatistics;
        private DevExpress.Utils.Menu.DXMenuItem m_EditAndCompareItem;
        public CAMFeatureNode(CAMProjectTreeList tl, MiteVex.LaserTools.Core.Features.AFeature feature) : base(tl, feature.Name, feature)
        {
            Feature = feature;
            if (feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
            {
                // The node first copies the current state, then subscribes so that later changes
                // on the feature reach the node.
                Active = acf.Active;
                acf.Active.Changed += Acf_ActiveChanged;
            }

            m_RemoveItem = new DevExpress.Utils.Menu.DXMenuItem(Resources.Resources.sRemove);
            m_RemoveItem.Click += M_RemoveItem_Click;
            m_MoveUpItem = new DevExpress.Utils.Menu.DXMenuItem(Resources.Resources.sTreeViewMoveUp);
            m_MoveUpItem.Click += M_MoveUpItem_Click;
            m_MoveDownItem = new DevExpress.Utils.Menu.DXMenuItem(Resources.Resources.sTreeViewMoveDown);
            m_MoveDownItem.Click += M_MoveDownItem_Click;
            m_DuplicateOpMenuItem = new DevExpress.Utils.Menu.DXMenuItem(Resources.Resources.sCAMDuplicate);
            m_DuplicateOpMenuItem.Click += M_DuplicateOpMenuItem_Click;
            if (Feature is MiteVex.LaserTools.CAM.Operations.AOperation)
            {
                m_OperationStatistics = new DevExpress.Utils.Menu.DXMenuItem("Statistics");
                m_OperationStatistics.Click += M_OperationStatistics_Click;
                m_EditAndCompareItem = new DevExpress.Utils.Menu.DXMenuItem(Resources.Resources.sCAMEditAndCompare);
                m_EditAndCompareItem.Click += M_EditAndCompareItem_Click;
            }

            if (Feature is MiteVex.LaserTools.CAM.Operations.ContourOperation)
            {
                m_CopyContoursToFollowingOpsItem = new DevExpress.Utils.Menu.DXMenuItem(Resources.Resources.sCAMDuplicateContoursForFollowingOps);
                m_CopyContoursToFollowingOpsItem.Click += m_CopyContoursToFollowingOpsItem_Click;
            }

            // The node listens to its own PropertyChanged so that edits made in the tree (Active,
            // Description) are written back to the feature.
            PropertyChanged += CAMFeatureNode_PropertyChanged;
            if (Feature != null)
            {
                Feature.Status.StatusChanged += Feature_StatusChanged;
            }
        }
        private void Feature_StatusChanged(object sender, MiteVex.LaserTools.Core.Features.StatusEventArgs e)
        {
            // Without a tree list there is no icon to update.
            if (m_TreeList == null)
            {
                return;
            }

            try
            {
                // The status event may be raised off the UI thread. Once the control handle
                // exists, BeginInvoke marshals the call when needed. Before that, the captured UI
                // SynchronizationContext is used if there is one, and the call runs directly only
                // as a last resort.
                if (m_TreeList.IsHandleCreated)
                {
                    if (m_TreeList.InvokeRequired)
                    {
                        m_TreeList.BeginInvoke(new System.Action(() => m_TreeList.ApplyStatusIcon(this)));
                    }
                    else
                    {
                        m_TreeList.ApplyStatusIcon(this);
                    }
                }
                else if (m_UIContext != null)
                {
                    m_UIContext.Post(_ => m_TreeList.ApplyStatusIcon(this), null);
                }
                else
                {
                    m_TreeList.ApplyStatusIcon(this);
                }
            }
            catch (System.Exception ex)
            {
                // Failures are only logged at debug level, so a status change never throws back
                // into the feature that raised it.
                Serilog.Log.Debug(ex, "Updating the CAM tree status icon failed.");
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Event handlers are detached only on explicit disposal, not on finalization.
            if (disposing)
            {
                if (Feature != null)
                {
                    Feature.Status.StatusChanged -= Feature_StatusChanged;
                }
            }
            base.Dispose(disposing);
        }
        public override bool CanEdit(string propertyName)
        {
            // Description is editable for every feature except a ProgramImportOperation; all other
            // properties defer to the base rules.
            if (propertyName == "Description")
            {
                return !(Object is MiteVex.LaserTools.CAM.Operations.ProgramImportOperation);
            }

            return base.CanEdit(propertyName);
        }
        /// <summary>
        /// Only ACAMFeature instances that are not settings features show the active toggle.
        /// </summary>
        public override bool SupportsActiveToggle => (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature) && !IsSettingsFeature(Feature);
        public override bool StrikeoutWhenInactive => true;
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
        }
        protected override void BuildMenu(CAMMenuBuilder b)
        {
            // A settings feature gets at most one Edit item, and only when its object is a command
            // result with a command type name. All the standard items, including Remove, are
            // skipped.
            if (IsSettingsFeature(Feature))
            {
                if (Object is MiteVex.LaserTools.Core.ICommandResult commandResult && !string.IsNullOrEmpty(commandResult.CommandTypeName))
                {
                    b.Add(CAMMenuGroup.Edit, -10, m_EditFeatureItem, @"svgimages/icon builder/actions_edit.svg");
                }
                return;
            }

            base.BuildMenu(b);

            // Edit-and-compare appears only with two or more selected operations; for example,
            // three selected operations add the item at priority -20 in the Edit group.
            if (GetSelectedOperations().Count > 1)
            {
                b.Add(CAMMenuGroup.Edit, -20, m_EditAndCompareItem, @"svgimages/setup/properties.svg");
            }
            b.Add(CAMMenuGroup.Organize, 10, m_DuplicateOpMenuItem, @"svgimages/icon builder/actions_copy.svg");
            b.Add(CAMMenuGroup.Organize, 20, m_MoveUpItem, @"svgimages/arrows/moveup.svg");
            b.Add(CAMMenuGroup.Organize, 30, m_MoveDownItem, @"svgimages/arrows/movedown.svg");
            if (Feature is MiteVex.LaserTools.CAM.Operations.ContourOperation)
            {
                b.Add(CAMMenuGroup.Organize, 40, m_CopyContoursToFollowingOpsItem, @"svgimages/icon builder/actions_copy.svg");
            }

            if (Feature is MiteVex.LaserTools.CAM.Operations.AOperation op)
            {
                // Statistics stay disabled while the operation is dirty and are enabled again the
                // next time the menu is built after it is recalculated.
                m_OperationStatistics.Enabled = !op.Dirty;
                b.Add(CAMMenuGroup.Display, 10, m_OperationStatistics, @"svgimages/richedit/documentstatistics.svg");
            }
            // The caption reflects how many selected features can actually be removed, so settings
            // features are not counted.
            m_RemoveItem.Caption = WithTargetCount(Resources.Resources.sRemove, GetSelectedRemovableFeatures().Count);
            b.Add(CAMMenuGroup.Remove, 10, m_RemoveItem, @"svgimages/icon builder/actions_delete.svg");
        }

        private static bool IsSettingsFeature(MiteVex.LaserTools.Core.Features.AFeature feature)
        {
            // The type chain is walked upward because a concrete settings feature derives from a
            // closed form such as ACAMSettingsFeature<X>, which only matches through its generic
            // definition. A null feature starts with a null type and returns false.
            for (System.Type t = feature?.GetType(); t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(MiteVex.LaserTools.CAM.Features.ACAMSettingsFeature<>))
                    return true;
            }
            return false;
        }

        private void Acf_ActiveChanged(object sender, System.EventArgs e)
        {
            MiteVex.LaserTools.Core.Flag activeFlag = ((MiteVex.LaserTools.CAM.Features.ACAMFeature)Feature).Active;
            // Only a differing value is copied, so this handler and CAMFeatureNode_PropertyChanged
            // do not keep writing the same value back and forth.
            if (Active != activeFlag)
            {
                Active = ((MiteVex.LaserTools.CAM.Features.ACAMFeature)Feature).Active;
            }
        }
        private void CAMFeatureNode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes raised by this node itself are handled.
            if (sender != this)
                return;

            if (e.PropertyName == "Active")
            {
                if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
                {
                    if (acf.Active != Active)
                    {
                        acf.Active.Value = Active;
                    }
                }
            }
            else if (e.PropertyName == "Description")
            {
                // Renaming the node in the tree renames the underlying feature.
                Feature.Name = Description;
            }
        }

        private void M_OperationStatistics_Click(object sender, System.EventArgs e)
        {
            if (Feature is MiteVex.LaserTools.CAM.Operations.AOperation op)
            {
                var stats = new MiteVex.LaserTools.CAM.Forms.frmOperationStatistics(op);
                stats.ShowDialog(m_TreeList?.FindForm());
            }
        }

        /// <summary>
        /// When this node is not an operation the result is empty, so the edit-and-compare item and
        /// its handler never act.
        /// </summary>
        private System.Collections.Generic.List<MiteVex.LaserTools.CAM.Operations.AOperation> GetSelectedOperations()
        {
            if (!(Feature is MiteVex.LaserTools.CAM.Operations.AOperation))
            {
                return new System.Collections.Generic.List<MiteVex.LaserTools.CAM.Operations.AOperation>();
            }

            System.Collections.Generic.List<MiteVex.LaserTools.CAM.Operations.AOperation> ops =
                GetSelectedSiblings(n => (n as CAMFeatureNode)?.Feature is MiteVex.LaserTools.CAM.Operations.AOperation)
                    .Select(n => (n as CAMFeatureNode)?.Feature as MiteVex.LaserTools.CAM.Operations.AOperation)
                    .Where(op => op != null)
                    .ToList();

            // Keep them in the order they appear in the CAM setup.
            if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
            {
                CAMSetup setup = acf.GetAncestor<CAMSetup>();
                if (setup != null)
                {
                    System.Collections.Generic.List<MiteVex.LaserTools.Core.Features.AFeature> order = setup.Features.FeaturesInOrder;
                    // The list is sorted by position in FeaturesInOrder rather than by selection
                    // order. For example, a selection made as [op3, op1] becomes [op1, op3]. A
                    // feature missing from the order gets index -1 and sorts first.
                    ops.Sort((x, y) => order.IndexOf(x).CompareTo(order.IndexOf(y)));
                }
            }
            return ops;
        }

        private void M_EditAndCompareItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Collections.Generic.List<MiteVex.LaserTools.CAM.Operations.AOperation> ops = GetSelectedOperations();
                // Comparison needs at least two operations, so a smaller selection opens nothing.
                if (ops.Count < 2)
                {
                    return;
                }

                using (var dlg = new MiteVex.LaserTools.CAM.Forms.frmMultiOperationEdit(ops))
                {
                    // The title carries the count; with three operations it reads "<title> (3)".
                    dlg.Text = string.Format("{0} ({1})", Resources.Resources.sMultiOpEditTitle, ops.Count);
                    dlg.ShowDialog(m_TreeList?.FindForm());
                }
            }
            catch (System.Exception ex)
            {
                Serilog.Log.Error(ex, "Edit and compare failed for the selected operations.");
            }
        }

        private void M_DuplicateOpMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CAMSetup setup = null;
                if (Feature is MiteVex.LaserTools.CAM.Operations.AOperation op)
                {
                    Project p = op.Project;
                    setup = op.GetAncestor<CAMSetup>();
                    // The copy is made through reflection by calling the operation type's
                    // constructor that takes the source operation. A type without such a
                    // constructor throws here, which ends in the warning and message box below.
                    MiteVex.LaserTools.CAM.Operations.AOperation dupOp =
                        (MiteVex.LaserTools.CAM.Operations.AOperation)System.Activator.CreateInstance(
                            op.GetType(), op);
                    // The new name is derived from the original and made unique within the setup
                    // before the copy is added.
                    dupOp.Name = setup.Features.GenerateUniqueName(op.Name, false);
                    setup.Features.Add(dupOp);
                }
            }
            catch (System.Exception ex)
            {
                Serilog.Log.Warning(ex, "Duplicating an operation failed.");
                System.Windows.Forms.MessageBox.Show(Resources.Resources.sCAMDuplicateSetupError);
            }
        }

        private void M_MoveDownItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CAMSetup setup = null;
                if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
                {
                    Project p = acf.Project;
                    setup = acf.GetAncestor<CAMSetup>();

                    int idx = setup.Features.IndexOf(Feature);
                    // The last feature stays where it is. For index 2 of 5, removal shrinks the
                    // list to 4 and insertion at 3 puts the feature after the item that was at 3.
                    if (idx < setup.Features.Count() - 1)
                    {
                        setup.Features.Remove(Feature);
                        setup.Features.InsertAt(Feature, idx + 1);
                    }
                }
            }
            catch { }
        }

        private void M_MoveUpItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                CAMSetup setup = null;
                if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
                {
                    Project p = acf.Project;
                    setup = acf.GetAncestor<CAMSetup>();

                    int idx = setup.Features.IndexOf(Feature);
                    // The first feature stays where it is. For index 2, removal and insertion at 1
                    // swap it with its predecessor.
                    if (idx > 0)
                    {
                        setup.Features.Remove(Feature);
                        setup.Features.InsertAt(Feature, idx - 1);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Like GetSelectedOperations, this collects the selected sibling features, skips settings
        /// features, and sorts the result by setup order.
        /// </summary>
        private System.Collections.Generic.List<MiteVex.LaserTools.Core.Features.AFeature> GetSelectedRemovableFeatures()
        {
            // Settings features cannot be removed.
            System.Collections.Generic.List<MiteVex.LaserTools.Core.Features.AFeature> features =
                GetSelectedSiblings(n =>
                    {
                        MiteVex.LaserTools.Core.Features.AFeature f = (n as CAMFeatureNode)?.Feature;
                        return f != null && !IsSettingsFeature(f);
                    })
                    .Select(n => (n as CAMFeatureNode)?.Feature)
                    .Where(f => f != null)
                    .ToList();

            if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
            {
                CAMSetup setup = acf.GetAncestor<CAMSetup>();
                if (setup != null)
                {
                    System.Collections.Generic.List<MiteVex.LaserTools.Core.Features.AFeature> order = setup.Features.FeaturesInOrder;
                    features.Sort((x, y) => order.IndexOf(x).CompareTo(order.IndexOf(y)));
                }
            }
            return features;
        }

        private void M_RemoveItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing is removed unless the user confirms.
                if (!ConfirmDelete(Resources.Resources.sCAMConfirmDeleteOperations))
                {
                    return;
                }

                Project p = null;
                CAMSetup setup = null;
                if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
                {
                    p = acf.Project;
                    setup = acf.GetAncestor<CAMSetup>();
                }

                foreach (MiteVex.LaserTools.Core.Features.AFeature feature in GetSelectedRemovableFeatures())
                {
                    // Each feature is removed from its own parent's list, so the selected siblings
                    // are removed even if their parent differs from this node's setup.
                    feature.Parent?.Features.Remove(feature);
                }

                // Connection moves and the simulation are recomputed once after all removals
                // rather than after each one.
                setup?.UpdateConnectionMoves();
                p?.UpdateSimulation();
            }
            catch { }
        }
        private void m_CopyContoursToFollowingOpsItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Feature is MiteVex.LaserTools.CAM.Operations.ContourOperation op)
                {
                    // The project performs the contour copy; any failure is logged and reported to
                    // the user in a message box.
                    op.Project.ReassignAllContours(op.Name, op, true);
                }
            }
            catch (System.Exception ex)
            {
                Serilog.Log.Warning(ex, "Could not reassign contours.");
                System.Windows.Forms.MessageBox.Show(Resources.Resources.sCAMTransferContoursError, Resources.Resources.sCAMTransferError);
            }
        }

        protected override void OnDispose()
        {
            // Every constructor subscription is detached. Optional items exist only for some
            // feature types, so they are null-checked, disposed and cleared.
            if (Feature is MiteVex.LaserTools.CAM.Features.ACAMFeature acf)
            {
                acf.Active.Changed -= Acf_ActiveChanged;
            }
            PropertyChanged -= CAMFeatureNode_PropertyChanged;
            m_RemoveItem.Click -= M_RemoveItem_Click;
            m_MoveUpItem.Click -= M_MoveUpItem_Click;
            m_MoveDownItem.Click -= M_MoveDownItem_Click;
            m_DuplicateOpMenuItem.Click -= M_DuplicateOpMenuItem_Click;
            if (m_OperationStatistics != null)
            {
                m_OperationStatistics.Click -= M_OperationStatistics_Click;
                m_OperationStatistics.Dispose();
                m_OperationStatistics = null;
            }
            if (m_EditAndCompareItem != null)
            {
                m_EditAndCompareItem.Click -= M_EditAndCompareItem_Click;
                m_EditAndCompareItem.Dispose();
                m_EditAndCompareItem = null;
            }
            if (m_CopyContoursToFollowingOpsItem != null)
            {
                m_CopyContoursToFollowingOpsItem.Click -= m_CopyContoursToFollowingOpsItem_Click;
                m_CopyContoursToFollowingOpsItem.Dispose();
                m_CopyContoursToFollowingOpsItem = null;
            }
            // The base cleanup runs last, after this node's own handlers are gone.
            base.OnDispose();
        }
    }
}

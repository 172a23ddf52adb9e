/*
 * Keeps one CAM setup's branch of the project tree in step with the setup's feature list and gives
 * that branch its context menu. The constructor builds one child node per feature, builds the menu
 * items and subscribes to the feature collection, the project and the node's own property changes.
 * The three feature handlers then insert, remove or swap child nodes so that each child's index
 * matches its feature's position in FeaturesInOrder. Menu clicks act on the setup or the project:
 * activating, duplicating, reordering, editing operations and requesting a toolpath update.
 * OnDispose undoes every subscription made in the constructor and releases the menu items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Forms;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Tree node for a single CAMSetup; its Children mirror Setup.Features one to one, with hidden
    /// nodes kept in place so positions stay aligned.
    /// </summary>
    public class CAMSetupNode : ProjectItemNode<CAMSetup>
    {
        /// <summary>
        /// When false, the three feature handlers return at once and Children stops following
        /// changes to Setup.Features.
        /// </summary>
        public bool AutoUpdateChildren { get; set; } = true;

        /// <summary>
        /// Submenu that holds the laser and additive submenus; it is the only operations entry that
        /// BuildMenu hands to the builder.
        /// </summary>
        private DXSubMenuItem m_CamOperations;
        private DXSubMenuItem m_LaserOperations;
        private DXSubMenuItem m_AdditiveOperations;
        private DXMenuCheckItem m_ActivateMenuItem;
        private DXMenuItem m_UpdateMenuItem;
        private DXMenuItem m_CreateSetupsMenuItem;
        private DXMenuItem m_DuplicateSetupMenuItem;
        private DXMenuItem m_DuplicateSetupWithPartOffsetMenuItem;
        private DXMenuItem m_MoveUpItem;
        private DXMenuItem m_MoveDownItem;
        private DXMenuItem m_OperationsParameterEditItem;
        private DXMenuItem m_LaserCuttingOperation2D;
        private DXMenuItem m_LaserCuttingOperationMultiAxis;
        private DXMenuItem m_LaserWeldingOperation2D;
        private DXMenuItem m_LaserWeldingOperationMultiAxis;
        private DXMenuItem m_LevelGenerate;
        private DXMenuItem m_MultiAxisCladding;

        /// <summary>
        /// Builds the child nodes, menu items and event links in that order; everything subscribed
        /// here is unsubscribed in OnDispose.
        /// </summary>
        public CAMSetupNode(CAMProjectTreeList tl, CAMSetup item, ProjectItemCollectionNode<CAMSetup> parent) : base(tl, item, parent)
        {
            Setup = item;

            //children
            foreach (var f in Setup.Features)
            {
                var n = new CAMFeatureNode(tl, f);
                Children.Add(n);

                // Non-ACAMFeature features still get a node, only hidden, so a child's index
                // always equals its feature's index; the insert logic in the handlers depends on
                // that.
                n.Visible = f is ACAMFeature;
            }

            //menu
            m_CamOperations = new DXSubMenuItem(Resources.Resources.sCAMOperations);
            m_LaserOperations = new DXSubMenuItem(Resources.Resources.sCAMLaserOperations);
            m_AdditiveOperations = new DXSubMenuItem(Resources.Resources.sCAMAdditiveOperations);
            m_CamOperations.Items.Add(m_LaserOperations);
            m_CamOperations.Items.Add(m_AdditiveOperations);


            
            m_LaserCuttingOperation2D = new DXMenuItem(Resources.Resources.sCAMLaserCuttingOperation2D);
            m_LaserCuttingOperation2D.Click += M_LaserCuttingOperation2D_Click;
            // The two cutting entries start disabled; nothing in this class enables them.
            m_LaserCuttingOperation2D.Enabled = false;
            m_LaserCuttingOperationMultiAxis = new DXMenuItem(Resources.Resources.sCAMLaserCuttingOperationMultiAxis);
            m_LaserCuttingOperationMultiAxis.Click += M_LaserCuttingOperationMultiAxis_Click;
            m_LaserCuttingOperationMultiAxis.Enabled = false;
            m_LaserWeldingOperation2D = new DXMenuItem(Resources.Resources.sCAMLaserWeldingOperation2D);
            m_LaserWeldingOperation2D.Click += M_LaserWeldingOperation2D_Click;
            m_LaserWeldingOperationMultiAxis = new DXMenuItem(Resources.Resources.sCAMLaserWeldingOperationMultiAxis);
            m_LaserWeldingOperationMultiAxis.Click += M_LaserWeldingOperationMultiAxis_Click;

            m_LaserOperations.Items.Add(m_LaserCuttingOperation2D);
            m_LaserOperations.Items.Add(m_LaserCuttingOperationMultiAxis);
            m_LaserOperations.Items.Add(m_LaserWeldingOperation2D);
            m_LaserOperations.Items.Add(m_LaserWeldingOperationMultiAxis);

            m_LevelGenerate = new DXMenuItem(Resources.Resources.sCAMFillLevelOperation);
            m_LevelGenerate.Click += M_LevelGenerate_Click;
            m_MultiAxisCladding = new DXMenuItem(Resources.Resources.sCAMLaserMultiAxisCladding);
            m_MultiAxisCladding.Click += M_MultiAxisCladding_Click;

            m_AdditiveOperations.Items.Add(m_LevelGenerate);
            m_AdditiveOperations.Items.Add(m_MultiAxisCladding);

            m_UpdateMenuItem = new DXMenuItem(Resources.Resources.sCAMCalculateToolpath);
            m_UpdateMenuItem.Click += M_UpdateMenuItem_Click;

            m_ActivateMenuItem = new DXMenuCheckItem(Resources.Resources.sCAMActivate);
            m_ActivateMenuItem.Click += M_ActivateMenuItem_Click;
            m_CreateSetupsMenuItem = new DXMenuItem(Resources.Resources.sCAMCreateSetupsWithOffset);
            m_CreateSetupsMenuItem.Click += M_CreateSetupsMenuItem_Click;
            m_DuplicateSetupMenuItem = new DXMenuItem(Resources.Resources.sCAMDuplicate);
            m_DuplicateSetupMenuItem.Click += M_DuplicateSetupMenuItem_Click;
            m_DuplicateSetupWithPartOffsetMenuItem = new DXMenuItem(Resources.Resources.sCAMDuplicateSetupWithOffset);
            m_DuplicateSetupWithPartOffsetMenuItem.Click += M_DuplicateSetupWithPartOffsetMenuItem_Click;

            m_MoveUpItem = new DXMenuItem(Resources.Resources.sTreeViewMoveUp);
            m_MoveUpItem.Click += M_MoveUpItem_Click;
            m_MoveDownItem = new DXMenuItem(Resources.Resources.sTreeViewMoveDown);
            m_MoveDownItem.Click += M_MoveDownItem_Click;

            m_OperationsParameterEditItem = new DXMenuItem(Resources.Resources.sCAMOperationsParameterEdit);
            m_OperationsParameterEditItem.Click += M_OperationsParameterEditItem_Click;

            //events
            Setup.Features.FeaturesAdded += Features_FeaturesAdded;
            Setup.Features.FeaturesRemoved += Features_FeaturesRemoved;
            Setup.Features.FeaturesReplaced += Features_FeaturesReplaced;
            Setup.Project.ActiveSetupChanged += Project_ActiveSetupChanged;

            // Listens to its own notifications so that edits to the node label reach the model;
            // see CAMSetupNode_PropertyChanged.
            PropertyChanged += CAMSetupNode_PropertyChanged;
        }

        public CAMSetup Setup { get; }

        /// <summary>
        /// Allows editing of any property of this node, including the Description that becomes the
        /// setup name.
        /// </summary>
        public override bool CanEdit(string propertyName)
        {
            return true;
        }

        protected override bool ConfirmRemove()
        {
            return ConfirmDelete(Resources.Resources.sCAMConfirmDeleteSetup);
        }

        /// <summary>
        /// The check mark is refreshed on every menu build, and Project_ActiveSetupChanged
        /// refreshes it again when another setup becomes active.
        /// </summary>
        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);

            m_ActivateMenuItem.Checked = (Setup?.Project?.ActiveCAMSetup == Setup);

            b.Add(CAMMenuGroup.Edit, 5, m_ActivateMenuItem);

            b.Add(CAMMenuGroup.Create, 10, m_CamOperations,
                  "svgimages/icon builder/actions_add.svg");

            b.Add(CAMMenuGroup.Organize, 10, m_DuplicateSetupMenuItem,
                  "svgimages/icon builder/actions_copy.svg");
            b.Add(CAMMenuGroup.Organize, 20, m_MoveUpItem,
                  "svgimages/arrows/moveup.svg");
            b.Add(CAMMenuGroup.Organize, 30, m_MoveDownItem,
                  "svgimages/arrows/movedown.svg");

            b.Add(CAMMenuGroup.Compute, 10, m_UpdateMenuItem,
                  "svgimages/icon builder/actions_refresh.svg");
        }

        private void CAMSetupNode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only notifications raised by this node itself are handled.
            if (sender != this)
                return;

            switch (e.PropertyName)
            {
                case nameof(Active):
                    break;

                // A rename in the tree is written straight into the model's setup name; a change
                // of Active is accepted but does nothing.
                case nameof(Description):
                    Setup.Name = Description;
                    break;
            }
        }

        private void Features_FeaturesAdded(object sender, FeatureEventArgs e)
        {
            // With automatic updates off, the new features get no nodes at all.
            if (!AutoUpdateChildren)
                return;

            m_TreeList.LockReloadNodes();
            // SortedList orders the new features by their position in FeaturesInOrder, so they can
            // be inserted from lowest to highest index; it throws if two features report the same
            // index.
            SortedList<int, AFeature> list = new();

            foreach (var f in e.Features)
            {
                var ind = Setup.Features.FeaturesInOrder.IndexOf(f);
                list.Add(ind, f);
            }

            CAMProjectBaseNode n = null;
            // Features are inserted in ascending position order, so every lower new node is
            // already in place when a higher one is inserted. After the loop, n is the node with
            // the lowest position, and that node gets the focus.
            foreach (var fe in list)
            {
                var f = new CAMFeatureNode(m_TreeList, fe.Value);

                // An index equal to or past the end means the feature is last, so the node is
                // appended instead of inserted.
                if (fe.Key < Children.Count)
                    Children.Insert(fe.Key, f);
                else
                    Children.Add(f);

                // Hidden rather than skipped, to keep indices aligned for later inserts.
                f.Visible = fe.Value is ACAMFeature;

                n ??= f;
            }

            m_TreeList.UnlockReloadNodes();

            n.RequestFocus();
        }

        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            if (!AutoUpdateChildren)
                return;

            m_TreeList.LockReloadNodes();
            // Walks backwards so that RemoveAt does not shift the indices of children that have
            // not been checked yet.
            for (int i = Children.Count - 1; i >= 0; i--)
            {
                if (e.Features.Contains(Children[i].Object))
                {
                    // The node is destroyed before it is taken out of Children.
                    DestroyNode(Children[i]);
                    Children.RemoveAt(i);
                }
            }

            m_TreeList.UnlockReloadNodes();

            // Focus goes back to the setup node, because the removed nodes cannot keep it.
            RequestFocus();
        }

        private void Features_FeaturesReplaced(object sender, FeatureReplacedEventArgs e)
        {
            if (!AutoUpdateChildren)
                return;

            // Old nodes are removed before any new one is inserted, because the new indices come
            // from the updated FeaturesInOrder. Example: Children [A,B,C], B replaced by X and Y
            // with FeaturesInOrder [A,X,Y,C]; removal leaves [A,C], X goes in at 1 and Y at 2,
            // giving [A,X,Y,C].
            m_TreeList.LockReloadNodes();
            for (int i = Children.Count - 1; i >= 0; i--)
            {
                if (e.OldFeatures.Contains(Children[i].Object))
                {
                    DestroyNode(Children[i]);
                    Children.RemoveAt(i);
                }
            }

            SortedList<int, AFeature> list = new();

            //order list
            foreach (var f in e.NewFeatures)
            {
                var ind = Setup.Features.FeaturesInOrder.IndexOf(f);
                list.Add(ind, f);
            }

            CAMProjectBaseNode n = null;
            foreach (var fe in list)
            {
                var f = new CAMFeatureNode(m_TreeList, fe.Value);

                if (fe.Key < Children.Count)
                    Children.Insert(fe.Key, f);
                else
                    Children.Add(f);

                f.Visible = fe.Value is ACAMFeature;

                n ??= f;
            }

            m_TreeList.UnlockReloadNodes();

            // If the replacement brought no new features, the setup node takes the focus instead.
            if (n != null)
                n.RequestFocus();
            else
                RequestFocus();
        }

        /// <summary>
        /// Makes this setup the project's active one, then regenerates and repaints the viewport
        /// entities so the display follows the switch.
        /// </summary>
        private void M_ActivateMenuItem_Click(object sender, EventArgs e)
        {
            Setup.Project.ActiveCAMSetup = Setup;
            Setup.Project.Viewport.Entities.Regen();
            Setup.Project.Viewport.Invalidate();
        }

        private void M_CreateSetupsMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void M_DuplicateSetupMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the setup with an offset of 0; the copy is appended at the end of the
                // project's setup list, and the list's reaction is left to the collection node.
                CAMSetup s = new CAMSetup(Setup, 0);
                Setup.Project.CAMSetups.Add(s);
            }
            catch (Exception x)
            {
                // A failure is logged with its exception and reported to the user; the setup list
                // is left as it was before Add.
                Serilog.Log.Warning(x, "Duplicating setup failed.");

                System.Windows.Forms.MessageBox.Show(Resources.Resources.sCAMDuplicateSetupError);
            }
        }
        

        private void M_DuplicateSetupWithPartOffsetMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The offset is the change of the "TableChain.Part Transport" joint from the
                // previous setup to this one. Example: 250 here and 100 in the previous setup give
                // 150. The first setup, and one not found in the list, keep an offset of 0.
                int ind = Setup.Project.CAMSetups.IndexOf(Setup);
                var offset = 0.0;
                if(ind > 0)
                {
                    CAMSetup previous = Setup.Project.CAMSetups.ElementAt(ind-1);
                    // Both joint configurations are built as new JointConfiguration objects from
                    // the setups' initial configurations before they are read by name.
                    JointConfiguration jCurr = new(Setup.InitialJointConfig);
                    JointConfiguration jPre = new(previous.InitialJointConfig);
                    offset = jCurr["TableChain.Part Transport"] - jPre["TableChain.Part Transport"];
                }

                var s = new CAMSetup(Setup, offset);
                Setup.Project.CAMSetups.Add(s);
            }
            catch (Exception x)
            {
                Serilog.Log.Warning(x, "Duplicating setup with offset failed.");

                System.Windows.Forms.MessageBox.Show(Resources.Resources.sCAMDuplicateSetupError);
            }
        }

        private void M_LaserCuttingOperation2D_Click(object sender, EventArgs e)
        {
            
        }

        private void M_LaserCuttingOperationMultiAxis_Click(object sender, EventArgs e)
        {
            
        }

        private void M_LaserWeldingOperation2D_Click(object sender, EventArgs e)
        {
            
        }

        private void M_LaserWeldingOperationMultiAxis_Click(object sender, EventArgs e)
        {
            
        }

        private void M_LevelGenerate_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Moves the setup one place down; the last setup wraps round to index 0. Any exception is
        /// swallowed without a message.
        /// </summary>
        private void M_MoveDownItem_Click(object sender, EventArgs e)
        {
            try
            {
                var setup = Setup;
                if (setup != null)
                {
                    var project = setup.Project;
                    var i = Setup.Project.CAMSetups.IndexOf(Setup);
                    if (i < Setup.Project.CAMSetups.Count() - 1)
                    {
                        m_TreeList.LockReloadNodes();
                        // The setup is taken out before it is inserted again, so i + 1 counts in
                        // the shortened list. Example: in [S0,S1,S2], moving S1 removes it to give
                        // [S0,S2] and inserts it at 2, giving [S0,S2,S1].
                        Setup.Project.CAMSetups.Remove(Setup);
                        Setup.Project.CAMSetups.InsertAt(Setup, i + 1);
                        m_TreeList.UnlockReloadNodes();
                    }
                    else
                    {
                        m_TreeList.LockReloadNodes();
                        Setup.Project.CAMSetups.Remove(Setup);
                        Setup.Project.CAMSetups.InsertAt(Setup, 0);
                        m_TreeList.UnlockReloadNodes();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the setup one place up; the first setup wraps round to the end of the list. Any
        /// exception is swallowed without a message.
        /// </summary>
        private void M_MoveUpItem_Click(object sender, EventArgs e)
        {
            try
            {
                var setup = Setup;
                if (setup != null)
                {
                    var project = setup.Project;
                    var i = Setup.Project.CAMSetups.IndexOf(Setup);
                    if (i > 0)
                    {
                        // The lock and unlock bracket the remove and the re-insert as one batch of
                        // tree changes.
                        m_TreeList.LockReloadNodes();
                        Setup.Project.CAMSetups.Remove(Setup);
                        Setup.Project.CAMSetups.InsertAt(Setup, i - 1);
                        m_TreeList.UnlockReloadNodes();
                    }
                    else
                    {
                        m_TreeList.LockReloadNodes();
                        Setup.Project.CAMSetups.Remove(Setup);
                        Setup.Project.CAMSetups.Add(Setup);
                        m_TreeList.UnlockReloadNodes();
                    }
                }
            }
            catch { }
        }

        private void M_MultiAxisCladding_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens one modal dialog for every AOperation in this setup, taken in FeaturesInOrder
        /// order, so their parameters can be edited together.
        /// </summary>
        private void M_OperationsParameterEditItem_Click(object sender, EventArgs e)
        {
            try
            {
                List<AOperation> operations = Setup.Features.FeaturesInOrder.OfType<AOperation>().ToList();
                // With no operations there is nothing to edit, so only an information box is
                // shown.
                if (operations.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        m_TreeList?.FindForm(),
                        Resources.Resources.sMultiOpEditNoOperations,
                        Resources.Resources.sMultiOpEditTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // The using block disposes the form once the modal dialog closes; the tree's form,
                // if found, is its owner.
                using (var frm = new frmMultiOperationEdit(operations))
                {
                    frm.Text = $"{Resources.Resources.sMultiOpEditTitle} – {Setup.Name}";
                    frm.ShowDialog(m_TreeList?.FindForm());
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, "Operations parameter edit failed for setup {Setup}.",
                    Setup?.Name);
            }
        }

        private void M_UpdateMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the project animation before the setup is queued for a toolpath update
                // through the project's UpdateService; exceptions here are swallowed.
                Setup.Project.Animation.Reset();
                Setup.Project.UpdateService.RequestUpdate(Setup);
            }
            catch { }
        }
        

        /// <summary>
        /// Runs on every change of the project's active setup, not only when this setup is
        /// involved, so each setup node updates its own check mark.
        /// </summary>
        private void Project_ActiveSetupChanged(object sender, EventArgs e)
        {
            m_ActivateMenuItem.Checked = (Setup?.Project?.ActiveCAMSetup == Setup);

            // Raises a Description change on this node whenever the active setup changes, so
            // anything bound to it can read the label again.
            NotifyPropertyChanged(nameof(Description));
        }

        /// <summary>
        /// Undoes in turn the constructor's subscriptions, the menu click handlers and the menu
        /// items, then clears the fields before the base class cleans up.
        /// </summary>
        protected override void OnDispose()
        {
            //unsubscribe events
            Setup.Features.FeaturesAdded -= Features_FeaturesAdded;
            Setup.Features.FeaturesRemoved -= Features_FeaturesRemoved;
            Setup.Features.FeaturesReplaced -= Features_FeaturesReplaced;
            Setup.Project.ActiveSetupChanged -= Project_ActiveSetupChanged;

            PropertyChanged -= CAMSetupNode_PropertyChanged;

            m_LaserCuttingOperation2D.Click -= M_LaserCuttingOperation2D_Click;
            m_LaserCuttingOperationMultiAxis.Click -= M_LaserCuttingOperationMultiAxis_Click;
            m_LaserWeldingOperation2D.Click -= M_LaserWeldingOperation2D_Click;
            m_LaserWeldingOperationMultiAxis.Click -= M_LaserWeldingOperationMultiAxis_Click;

            m_LevelGenerate.Click -= M_LevelGenerate_Click;
            m_MultiAxisCladding.Click -= M_MultiAxisCladding_Click;

            m_UpdateMenuItem.Click -= M_UpdateMenuItem_Click;
            m_ActivateMenuItem.Click -= M_ActivateMenuItem_Click;
            m_CreateSetupsMenuItem.Click -= M_CreateSetupsMenuItem_Click;
            m_DuplicateSetupMenuItem.Click -= M_DuplicateSetupMenuItem_Click;
            m_DuplicateSetupWithPartOffsetMenuItem.Click -= M_DuplicateSetupWithPartOffsetMenuItem_Click;

            m_MoveUpItem.Click -= M_MoveUpItem_Click;
            m_MoveDownItem.Click -= M_MoveDownItem_Click;

            m_OperationsParameterEditItem.Click -= M_OperationsParameterEditItem_Click;

            // The items are disposed only after their Click handlers are removed.
            m_LaserCuttingOperation2D.Dispose();
            m_LaserCuttingOperationMultiAxis.Dispose();
            m_LaserWeldingOperation2D.Dispose();
            m_LaserWeldingOperationMultiAxis.Dispose();

            m_LevelGenerate.Dispose();
            m_MultiAxisCladding.Dispose();

            m_UpdateMenuItem.Dispose();
            m_ActivateMenuItem.Dispose();
            m_CreateSetupsMenuItem.Dispose();
            m_DuplicateSetupMenuItem.Dispose();
            m_DuplicateSetupWithPartOffsetMenuItem.Dispose();

            m_MoveUpItem.Dispose();
            m_MoveDownItem.Dispose();

            m_OperationsParameterEditItem.Dispose();

            m_LaserCuttingOperation2D = null;
            m_LaserCuttingOperationMultiAxis = null;
            m_LaserWeldingOperation2D = null;
            m_LaserWeldingOperationMultiAxis = null;

            m_LevelGenerate = null;
            m_MultiAxisCladding = null;

            m_UpdateMenuItem = null;
            m_ActivateMenuItem = null;
            m_CreateSetupsMenuItem = null;
            m_DuplicateSetupMenuItem = null;
            m_DuplicateSetupWithPartOffsetMenuItem = null;

            m_MoveUpItem = null;
            m_MoveDownItem = null;

            m_OperationsParameterEditItem = null;

            base.OnDispose();
        }
    }
}

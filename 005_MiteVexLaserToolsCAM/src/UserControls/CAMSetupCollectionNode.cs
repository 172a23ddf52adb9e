/*
 * Adds two entries to the setup collection's context menu. One resets the project animation and
 * recalculates every setup's toolpaths, logging any failure. The other is a check item that shows
 * and sets the project's auto-update flag. Both items are created once in the constructor, reused
 * on every menu build, and unhooked and disposed in OnDispose. Child nodes are built as
 * CAMSetupNode, and adding an item appends a setup with the default name, bound to the same
 * project.
 */
using System;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.Resources;
using Serilog;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Tree node for CAM setup collection with batch operations and auto-update controls.
    /// </summary>
    public class CAMSetupCollectionNode : ProjectItemCollectionNode<CAMSetup>
    {
        #region Fields

        private DXMenuItem m_UpdateAllMenuItem;
        private DXMenuCheckItem m_AutoUpdateToggle;

        #endregion

        #region Constructor

        public CAMSetupCollectionNode(CAMProjectTreeList tl, ProjectItemCollection<CAMSetup> coll, string description)
            : base(tl, coll, description)
        {
            m_UpdateAllMenuItem = new DXMenuItem(Resources.Resources.sCAMCalculateAllToolpaths);
            m_UpdateAllMenuItem.Click += M_UpdateAllMenuItem_Click;

            m_AutoUpdateToggle = new DXMenuCheckItem(Resources.Resources.sAutoUpdate);
            // The initial check state is assigned before the handler is attached, so construction
            // does not write the flag back to the project.
            m_AutoUpdateToggle.Checked = Collection.Project.AutoUpdate;
            m_AutoUpdateToggle.CheckedChanged += M_AutoUpdateToggle_CheckedChanged;
        }

        #endregion

        #region Menu Methods

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);

            b.Add(CAMMenuGroup.Compute, 10, m_UpdateAllMenuItem, "svgimages/icon builder/actions_refresh.svg");
            b.Add(CAMMenuGroup.Compute, 20, m_AutoUpdateToggle);
            // The flag is re-read on every menu build, so the check mark follows the project's
            // current value instead of the one captured at construction.
            m_AutoUpdateToggle.Checked = this.Collection.Project.AutoUpdate;
        }
        #endregion

        #region Event Handlers

        private void M_UpdateAllMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The animation is reset before recalculation. An exception from either call is
                // logged and does not escape the click handler.
                Collection.Project.Animation.Reset();
                Collection.Project.UpdateService.UpdateAllSetups();
            }
            catch (Exception ex)
            {
                Log.Error(ex, Resources.Resources.sCAMUpdateAllSetupsError);
            }
        }

        private void M_AutoUpdateToggle_CheckedChanged(object sender, EventArgs e)
        {
            Collection.Project.AutoUpdate = m_AutoUpdateToggle.Checked;
        }

        #endregion

        #region Overrides

        protected override ProjectItemNode<CAMSetup> CreateNode(CAMSetup elmt)
        {
            return new CAMSetupNode(m_TreeList, elmt, this);
        }

        protected override void HandleAddItem()
        {
            Collection.Add(new CAMSetup(Resources.Resources.sCAMSetupNodeText, Collection.Project));
        }

        #endregion

        #region Disposal

        protected override void OnDispose()
        {
            base.OnDispose();

            // Each handler is detached before its item is disposed and the field cleared.
            m_UpdateAllMenuItem.Click -= M_UpdateAllMenuItem_Click;
            m_UpdateAllMenuItem.Dispose();
            m_UpdateAllMenuItem = null;

            m_AutoUpdateToggle.CheckedChanged -= M_AutoUpdateToggle_CheckedChanged;
            m_AutoUpdateToggle.Dispose();
            m_AutoUpdateToggle = null;
        }
        #endregion
    }
}

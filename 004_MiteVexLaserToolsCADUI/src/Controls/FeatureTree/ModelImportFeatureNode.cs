using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    internal class ModelImportFeatureNode : FeatureNode
    {
        #region Fields

        /// <summary>
        /// The menu item is static and shared by every import node; only the node whose popup menu
        /// was opened last holds its Click handler.
        /// </summary>
        static DXMenuItem s_ReplaceFileMenuItem = new DXMenuItem(Resources.Resources.sReplace);

        static ModelImportFeatureNode? s_PopupNode;

        TreeListHitInfo? m_LastPopupMenuHitInfo;

        #endregion




        #region Constructors


        internal ModelImportFeatureNode(ModelTreeList tl, ModelImportFeature feature) : base(tl, feature)
        {
        }
        #endregion

        #region Methods



        /// <summary>
        /// Only the node whose row was right-clicked last holds this handler; the record check
        /// confirms the row belongs to it.
        /// </summary>
        void S_ReplaceFileMenuItem_Click(object sender, System.EventArgs e)
        {
            if (m_LastPopupMenuHitInfo == null)
                return;

            var rec = this.TreeList.GetDataRecordByNode(m_LastPopupMenuHitInfo.Node);
            if (rec != this)
                return;

            var dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The file is set before Reload so the reload reads the new path; the name and the
                // model update follow so the tree shows the new name and state.
                var mifa = (Feature as ModelImportFeature)!;
                mifa.Definition.SourceFile.Value = dlg.FileName;
                mifa.Reload(new List<string>(), false, mifa.Model.Viewport);

                mifa.Name = "Import " + Path.GetFileName(dlg.FileName);
                mifa.Model.Update();
            }
        }

        public override void OnPopupMenu(PopupMenuShowingEventArgs e)
        {
            base.OnPopupMenu(e);
            ((e.Menu as DXSubMenuItem)!).Items.Add(s_ReplaceFileMenuItem);
            if (s_PopupNode != null)
                s_ReplaceFileMenuItem.Click -= s_PopupNode.S_ReplaceFileMenuItem_Click;
            s_PopupNode = this;
            s_ReplaceFileMenuItem.Click += S_ReplaceFileMenuItem_Click;
            // The hit info is kept so the shared click handler can tell which row the menu was
            // opened on.
            m_LastPopupMenuHitInfo = e.HitInfo;
        }
        #endregion
    }
}

/*
 * Tree node for the project's clamp collection that adds a "recent files" submenu to the inherited
 * add entry. The submenu is rebuilt on every BuildMenu from MruUtil.GetFileList(10), and each
 * entry adds a new clamp loaded from that file; child nodes are ClampNode instances.
 */
using System.IO;
using DevExpress.Utils.Menu;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class ClampCollectionNode : ProjectItemCollectionNode<Clamp>
    {
        private DXSubMenuItem m_RecentFiles;

        public ClampCollectionNode(CAMProjectTreeList tl, ProjectItemCollection<Clamp> coll, string description) : base(tl, coll, description)
        {
            m_RecentFiles = new DXSubMenuItem(Resources.Resources.sRecentFiles);
        }

        protected override void BuildMenu(CAMMenuBuilder b)
        {
            base.BuildMenu(b);
            b.Add(CAMMenuGroup.File, 10, m_RecentFiles, "svgimages/icon builder/actions_clock.svg");

            (m_RecentFiles.Items).Clear();
            // Called with an argument of 10 on each menu opening, so the list reflects the current
            // recent-file state.
            var recent = MruUtil.GetFileList(10);
            foreach (FileInfo fi in recent)
            {
                DXMenuItem mi = new DXMenuItem();
                // The foreach variable is fresh per iteration, so each entry loads its own file
                // path.
                mi.Click += (object fileInfoSender, System.EventArgs mie) => Collection.AddNew(fi.FullName, true);
                mi.Caption = fi.Name;
                m_RecentFiles.Items.Add(mi);
            }
        }

        protected override ProjectItemNode<Clamp> CreateNode(Clamp elmt)
        {
            return new ClampNode(m_TreeList, elmt, this);
        }

        protected override void HandleAddItem()
        {
            Collection.AddNew(true);
        }
    }
}

/*
 * Tree node for the project's part collection. Each time the context menu is built, a Recent files
 * submenu is refilled with up to 10 entries from the MRU list, and clicking one adds that file as
 * a new part. CreateNode wraps each part in a PartNode, and the add command calls AddNew(true).
 */
using MiteVex.LaserTools.Core.Geometry;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using System.IO;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAM.Forms;

namespace MiteVex.LaserTools.CAM.UserControls
{
	using Resources = MiteVex.LaserTools.Resources.Resources;

	/// <summary>
	/// CAM part collection tree node
	/// </summary>
	public class PartCollectionNode : ProjectItemCollectionNode<Part>
	{
		#region Fields

		private DXSubMenuItem m_RecentFiles;

		#endregion

		#region Construction

		/// <summary>
		/// Create a new instance of PartCollectionNode
		/// </summary>
		public PartCollectionNode(CAMProjectTreeList tl, ProjectItemCollection<Part> coll, string description)
			: base(tl, coll, description)
		{
			m_RecentFiles = new DXSubMenuItem(Resources.sRecentFiles);
		}

		#endregion

		#region CAMProjectBaseNode overrides

		protected override void BuildMenu(CAMMenuBuilder b)
		{
			base.BuildMenu(b);

			b.Add(CAMMenuGroup.File, 10, m_RecentFiles, "svgimages/icon builder/actions_clock.svg");
			// The old entries are cleared first, so repeated menu builds don't pile up duplicates.
			m_RecentFiles.Items.Clear();
			foreach (var fi in Util.MruUtil.GetFileList(10))
			{
				var item = new DXMenuItem();

				item.Click += (fileInfoSender, mie) =>
								{
									// Each lambda captures its own loop variable fi, so every
									// entry adds the file it shows.
									Collection.AddNew(fi.FullName, true);
								};

				item.Caption = $"{fi.Name}";

				m_RecentFiles.Items.Add(item);
			}
		}

		protected override ProjectItemNode<Part> CreateNode(Part elmt)
		{
			return new PartNode(m_TreeList, elmt, this);
		}

		protected override void HandleAddItem()
		{
			Collection.AddNew(true);
		}

		#endregion
	}
}

/*
 * Represents one CAM part in the project tree. The part's caption carries a status marker, and its
 * children are body nodes plus optional 3D curve and sketch curve groups with one node per layer.
 * The context menu offers edit, update, replace, file info, open in explorer, and an edge display
 * submenu with three check items. The node listens to the part's ReferencedFileChanged and Changed
 * events to refresh its caption and rebuild its children, and OnDispose removes those handlers and
 * disposes every menu item.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MiteVex.LaserTools.Resources;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;

namespace MiteVex.LaserTools.CAM.UserControls
{
	using Resources = MiteVex.LaserTools.Resources.Resources;

	/// <summary>
	/// Describes a CAM module "Part" in the TreeList
	/// </summary>
	public class PartNode : ProjectItemNode<Part>
	{
		#region Fields

		/// <summary>
		/// The menu items are created in the constructor and disposed and nulled in OnDispose. The
		/// three check items hold their edge display mode in Tag.
		/// </summary>
		private DXMenuItem m_OpenLtModelMenuItem;
		private DXMenuItem m_UpdateMenuItem;
		private DXMenuItem m_ReplaceMenuItem;
		private DXMenuItem m_FileInfoMenuItem;
		private DXMenuItem m_OpenInFileExplorerMenuItem;
		private DXSubMenuItem m_EdgeDisplayMenuItem;
		private DXMenuCheckItem m_EdgeDisplayAllItem;
		private DXMenuCheckItem m_EdgeDisplaySharpOnlyItem;
		private DXMenuCheckItem m_EdgeDisplayNoneItem;

		#endregion

		#region Construction
		/// <summary>
		/// Part is assigned before UpdateDescription and BuildBodyNodes read it.
		/// BuildEdgeDisplayMenu runs before BuildMenu can add m_EdgeDisplayMenuItem.
		/// </summary>
		public PartNode(CAMProjectTreeList tl, Part prt, ProjectItemCollectionNode<Part> coll)
			: base(tl, prt, coll)
		{
			Part = prt;
			UpdateDescription();

			m_OpenLtModelMenuItem = new DXMenuItem(Resources.sEdit + "...");
			m_OpenLtModelMenuItem.Click += M_OpenLtModelMenuItem_Click;

			m_FileInfoMenuItem = new DXMenuItem("File info");
			m_FileInfoMenuItem.Click += M_FileInfoMenuItem_Click;

			m_OpenInFileExplorerMenuItem = new DXMenuItem("Open in file explorer");
			m_OpenInFileExplorerMenuItem.Click += M_OpenInFileExplorerMenuItem_Click;

			m_UpdateMenuItem = new DXMenuItem(Resources.sCAMUpdate);
			m_UpdateMenuItem.Click += M_UpdateMenuItem_Click;

			m_ReplaceMenuItem = new DXMenuItem(Resources.sReplace);
			m_ReplaceMenuItem.Click += M_ReplaceMenuItem_Click;

			BuildEdgeDisplayMenu();

			Part.ReferencedFileChanged += Part_ReferencedFileChanged;
			Part.Changed += Part_Changed;

			// No tree reload lock is taken during construction. Rebuilds triggered later by
			// Part.Changed pass true.
			BuildBodyNodes(false);
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Part this node represents
		/// </summary>
		public Part Part { get; }

		#endregion

		#region CAMProjectBaseNode overrides

		protected override void BuildMenu(CAMMenuBuilder b)
		{
			base.BuildMenu(b);

			b.Add(CAMMenuGroup.Edit, 5, m_OpenLtModelMenuItem, "svgimages/actions/open.svg");
			// The Update command appears only while the part is not up to date.
			b.AddIf(!Part.UpToDate, CAMMenuGroup.Compute, 10, m_UpdateMenuItem, "svgimages/icon builder/actions_refresh.svg");
			b.Add(CAMMenuGroup.File, 10, m_ReplaceMenuItem, "svgimages/icon builder/actions_reload.svg");
			b.Add(CAMMenuGroup.File, 20, m_FileInfoMenuItem, "svgimages/icon builder/actions_info.svg");
			b.Add(CAMMenuGroup.File, 30, m_OpenInFileExplorerMenuItem, "svgimages/icon builder/actions_folderopen.svg");
			b.Add(CAMMenuGroup.Display, 10, m_EdgeDisplayMenuItem);
			// The checks are refreshed on every menu build, so they reflect EdgeDisplayMode even
			// if it changed elsewhere.
			UpdateEdgeDisplayChecks();
		}

		private void BuildEdgeDisplayMenu()
		{
			m_EdgeDisplayMenuItem = new DXSubMenuItem(Resources.sEdgeDisplay);
			m_EdgeDisplayAllItem = CreateEdgeDisplayItem(Resources.sEdgeDisplayAll, BrepWithIDs.EdgeDisplay.All);
			m_EdgeDisplaySharpOnlyItem = CreateEdgeDisplayItem(Resources.sEdgeDisplaySharpOnly, BrepWithIDs.EdgeDisplay.SharpOnly);
			m_EdgeDisplayNoneItem = CreateEdgeDisplayItem(Resources.sEdgeDisplayNone, BrepWithIDs.EdgeDisplay.None);

			m_EdgeDisplayMenuItem.Items.Add(m_EdgeDisplayAllItem);
			m_EdgeDisplayMenuItem.Items.Add(m_EdgeDisplaySharpOnlyItem);
			m_EdgeDisplayMenuItem.Items.Add(m_EdgeDisplayNoneItem);
		}

		/// <summary>
		/// The mode is stored in Tag so that one shared click handler can serve all three items.
		/// </summary>
		private DXMenuCheckItem CreateEdgeDisplayItem(string caption, BrepWithIDs.EdgeDisplay mode)
		{
			var item = new DXMenuCheckItem(caption) { Tag = mode };
			item.Click += M_EdgeDisplayItem_Click;
			return item;
		}

		/// <summary>
		/// When the mode is All, SharpOnly or None, exactly one item is checked. Any other value
		/// leaves all three unchecked.
		/// </summary>
		private void UpdateEdgeDisplayChecks()
		{
			var current = Part.EdgeDisplayMode;
			m_EdgeDisplayAllItem.Checked = current == BrepWithIDs.EdgeDisplay.All;
			m_EdgeDisplaySharpOnlyItem.Checked = current == BrepWithIDs.EdgeDisplay.SharpOnly;
			m_EdgeDisplayNoneItem.Checked = current == BrepWithIDs.EdgeDisplay.None;
		}

		private void M_EdgeDisplayItem_Click(object sender, EventArgs e)
		{
			try
			{
				var item = sender as DXMenuItem;
				// A sender that is not a menu item, or has no EdgeDisplay tag, is ignored.
				if (item?.Tag is not BrepWithIDs.EdgeDisplay mode)
					return;

				Part.EdgeDisplayMode = mode;
				UpdateEdgeDisplayChecks();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Part edge display failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void M_OpenInFileExplorerMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// A null Part passes a null path, labelled "Part", to OpenInFileExplorer.
				OpenInFileExplorer(Part?.SourceFile, "Part");
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Part open in file explorer failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void M_FileInfoMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var relativePath = Part?.SourceFile;
				// This check runs before Path.GetFullPath, which rejects empty paths. Relative
				// paths resolve against the process's current directory.
				if (string.IsNullOrWhiteSpace(relativePath))
				{
					XtraMessageBox.Show("Part has no referenced file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var fi = new FileInfo(Path.GetFullPath(relativePath));
				var diag = new frmFileInfo { FileObject = fi };
				var owner = m_TreeList?.FindForm();
				diag.ShowDialog(owner);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Part file info failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Four guards run in order: a non-blank path, an .ltmodel extension (case ignored), an
		/// existing file, and an IMainAppForm host with an Application. Each failure shows a
		/// message and returns. Then an open document with the same full path is reused, or else
		/// the file is opened.
		/// </summary>
		private void M_OpenLtModelMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var relativePath = Part?.SourceFile;
				if (string.IsNullOrWhiteSpace(relativePath))
				{
					XtraMessageBox.Show("Part has no referenced file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var fullPath = Path.GetFullPath(relativePath);
				if (!fullPath.EndsWith(".ltmodel", StringComparison.InvariantCultureIgnoreCase))
				{
					XtraMessageBox.Show("The referenced part file is not an *.ltmodel file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (!File.Exists(fullPath))
				{
					XtraMessageBox.Show("Part file \"" + fullPath + "\" does not exist.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var mainForm = m_TreeList?.FindForm() as IMainAppForm;
				var app = mainForm?.Application;
				if (app == null)
				{
					XtraMessageBox.Show("Main application window is not available.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Documents with a blank folder or name, or whose path combination throws, are
				// skipped as non-matching.
				var document = app.Documents.FirstOrDefault(d =>
				{
					string docPath = null;
					try
					{
						if (!string.IsNullOrWhiteSpace(d?.DocumentFolder) && !string.IsNullOrWhiteSpace(d?.DocumentFilename))
							docPath = Path.Combine(d.DocumentFolder, d.DocumentFilename);
					}
					catch
					{
					}

					return !string.IsNullOrWhiteSpace(docPath) && string.Equals(Path.GetFullPath(docPath), fullPath, StringComparison.InvariantCultureIgnoreCase);
				});
				if (document != null)
				{
					// The viewport is obtained or created before the document is activated.
					mainForm.GetOrAddViewportForDocument(document);
					app.ActivateDocument(document);
				}
				else
				{
					app.OpenDocument(fullPath);
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Part open failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Part_ReferencedFileChanged(object sender, EventArgs e)
		{
			UpdateDescription();
		}

		private void Part_Changed(object sender, EventArgs e)
		{
			BuildBodyNodes(true);
			UpdateDescription();
		}

		private void UpdateDescription()
		{
			// A missing file takes precedence over an out-of-date part. For a part named Bracket,
			// a missing file gives "Bracket (!)", out of date gives "Bracket (*)", and otherwise
			// "Bracket". Only the last branch maps a null name to an empty string.
			if (!Part.FileExists)
				Description = $"{Part.Name} (!)";
			else if (!Part.UpToDate)
				Description = $"{Part.Name} (*)";
			else
				Description = Part.Name ?? "";
		}

		private void M_UpdateMenuItem_Click(object sender, EventArgs e)
		{
			Part pt;
			try
			{
				// Update reloads the same source file and keeps the part's placement through a
				// copy of ImportTransform. Replace starts from a new Frame instead.
				pt = new Part(Part.Name, Part.Project, Part.SourceFile, Part.ImportTransform.Copy());
				// Parent.Collection.Replace runs only when Reload invokes the callback, so the
				// current part stays until then.
				pt.Reload(null, true, Part.Project.Viewport, () => Parent.Collection.Replace(Part, pt));
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Part update failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void M_ReplaceMenuItem_Click(object sender, EventArgs e)
		{
			Part part;
			try
			{
				var prj = Parent.Collection.Project;
				if (prj.Parts.PickFile(out var file) == DialogResult.OK)
				{
					// The new part takes the picked file's name without its folder and a new
					// Frame.
					part = new Part(Path.GetFileName(file), prj, file, new Frame());
					part.Reload(null, true, prj.Viewport, () => Parent.Collection.Replace(Part, part));
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Part replace failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Clears and rebuilds all children from the part's current entities. When lockNodes is
		/// true, the rebuild is wrapped in LockReloadNodes, and the finally block calls
		/// UnlockReloadNodes even after the early return or an exception.
		/// </summary>
		private void BuildBodyNodes(bool lockNodes)
		{
			try
			{
				if (lockNodes)
					TreeList.LockReloadNodes();

				Children.Clear();
				if (Part == null)
					return;

				// Bodies are numbered from 1 in OwnedEntities order. With three Breps the fallback
				// captions are "Body 1" to "Body 3", unless a body's EntityData string replaces
				// them.
				var brepList = Part.Entities.OwnedEntities.OfType<Brep>().ToList();
				var bodyNumber = 1;
				foreach (var brep in brepList)
				{
					var bodyNode = new PartBodyNode(m_TreeList, Part, brep, $"Body {bodyNumber++}");
					Children.Add(bodyNode);
				}

				// The 3D curves and Sketch curves groups are added only when the part reports such
				// curves. Both groups use PartSketchCurvesLayerNode for their layers.
				if (Part.Has3DCurves)
				{
					var curves3DNode = new Part3DCurvesNode(m_TreeList, Part, "3D curves");
					Children.Add(curves3DNode);
					foreach (var layer in Part.Curve3DLayers)
						curves3DNode.Children.Add(new PartSketchCurvesLayerNode(m_TreeList, Part, layer));

					curves3DNode.Children.ResetBindings();
				}

				if (Part.HasSketchCurves)
				{
					var sketchCurvesNode = new PartSketchCurvesNode(m_TreeList, Part, "Sketch curves");
					Children.Add(sketchCurvesNode);
					foreach (var layer in Part.SketchCurveLayers)
						sketchCurvesNode.Children.Add(new PartSketchCurvesLayerNode(m_TreeList, Part, layer));

					sketchCurvesNode.Children.ResetBindings();
				}

				// Bindings are reset for each group's children before the node's own children.
				Children.ResetBindings();
			}
			finally
			{
				if (lockNodes)
					TreeList.UnlockReloadNodes();
			}
		}

		/// <summary>
		/// The part's event handlers are removed so that later Changed events can't rebuild
		/// children on a disposed node.
		/// </summary>
		protected override void OnDispose()
		{
			base.OnDispose();

			Part.ReferencedFileChanged -= Part_ReferencedFileChanged;
			Part.Changed -= Part_Changed;

			m_OpenInFileExplorerMenuItem.Click -= M_OpenInFileExplorerMenuItem_Click;
			m_OpenInFileExplorerMenuItem.Dispose();
			m_OpenInFileExplorerMenuItem = null;

			m_FileInfoMenuItem.Click -= M_FileInfoMenuItem_Click;
			m_FileInfoMenuItem.Dispose();
			m_FileInfoMenuItem = null;

			m_OpenLtModelMenuItem.Click -= M_OpenLtModelMenuItem_Click;
			m_OpenLtModelMenuItem.Dispose();
			m_OpenLtModelMenuItem = null;

			m_UpdateMenuItem.Click -= M_UpdateMenuItem_Click;
			m_UpdateMenuItem.Dispose();
			m_UpdateMenuItem = null;

			m_ReplaceMenuItem.Click -= M_ReplaceMenuItem_Click;
			m_ReplaceMenuItem.Dispose();
			m_ReplaceMenuItem = null;

			DisposeEdgeDisplayItem(ref m_EdgeDisplayAllItem);
			DisposeEdgeDisplayItem(ref m_EdgeDisplaySharpOnlyItem);
			DisposeEdgeDisplayItem(ref m_EdgeDisplayNoneItem);
			// The submenu is cleared only after its check items have been unsubscribed and
			// disposed.
			m_EdgeDisplayMenuItem.Items.Clear();
			m_EdgeDisplayMenuItem.Dispose();
			m_EdgeDisplayMenuItem = null;
		}

		/// <summary>
		/// The field is taken by ref so that the field itself becomes null. A second call for the
		/// same field finds null and does nothing.
		/// </summary>
		private void DisposeEdgeDisplayItem(ref DXMenuCheckItem item)
		{
			if (item == null)
				return;

			item.Click -= M_EdgeDisplayItem_Click;
			item.Dispose();
			item = null;
		}

		#endregion
	}
}

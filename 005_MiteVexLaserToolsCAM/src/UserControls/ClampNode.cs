/*
 * Puts one clamp of the CAM project into the project tree and gives it context menu commands. The
 * commands open the clamp's referenced .ltmodel file in the main application, replace the clamp
 * with another picked file, show file information, and reveal the file in the file explorer. The
 * four menu items are created once in the constructor and added to their groups each time
 * BuildMenu runs. OnDispose detaches their handlers and disposes them. Each click handler catches
 * its own exceptions and reports them in an error message box instead of letting them leave the
 * handler.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MiteVex.LaserTools.Resources;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Forms;

namespace MiteVex.LaserTools.CAM.UserControls
{
	using Resources = MiteVex.LaserTools.Resources.Resources;

	/// <summary>
	/// Describes a CAM module "Clamp" in the TreeList
	/// </summary>
	public class ClampNode : ProjectItemNode<Clamp>
	{
		#region Fields

		/// <summary>
		/// The menu items live from the constructor until OnDispose nulls them, so BuildMenu must
		/// not run after disposal.
		/// </summary>
		private DXMenuItem m_OpenLtModelMenuItem;
		private DXMenuItem m_ReplaceMenuItem;
		private DXMenuItem m_FileInfoMenuItem;
		private DXMenuItem m_OpenInFileExplorerMenuItem;

		#endregion

		#region Construction

		/// <summary>
		/// Create a new instance of a clamp node
		/// </summary>
		/// <param name="tl">Treelist</param>
		/// <param name="clamp">Clamp element</param>
		/// <param name="coll">Parent collection node</param>
		public ClampNode(CAMProjectTreeList tl, Clamp clamp, ProjectItemCollectionNode<Clamp> coll)
			: base(tl, clamp, coll)
		{
			Clamp = clamp;

			// Each Click subscription made here has a matching removal in OnDispose, and any new
			// item needs both.
			m_OpenLtModelMenuItem = new DXMenuItem(Resources.sEdit + "...");
			m_OpenLtModelMenuItem.Click += M_OpenLtModelMenuItem_Click;

			m_ReplaceMenuItem = new DXMenuItem(Resources.sReplace);
			m_ReplaceMenuItem.Click += M_ReplaceMenuItem_Click;

			m_FileInfoMenuItem = new DXMenuItem(Resources.sFileInfo);
			m_FileInfoMenuItem.Click += M_FileInfoMenuItem_Click;

			m_OpenInFileExplorerMenuItem = new DXMenuItem(Resources.sOpenInExplorer);
			m_OpenInFileExplorerMenuItem.Click += M_OpenInFileExplorerMenuItem_Click;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Clamp this node represents
		/// </summary>
		public Clamp Clamp { get; }

		#endregion

		#region CAMProjectBaseNode overrides

		/// <summary>
		/// The base entries are added first. The groups, numbers and icons match those used for the
		/// same commands in PartNode, so parts and clamps show these commands in the same places.
		/// </summary>
		protected override void BuildMenu(CAMMenuBuilder b)
		{
			base.BuildMenu(b);

			b.Add(CAMMenuGroup.Edit, 5, m_OpenLtModelMenuItem, "svgimages/actions/open.svg");
			b.Add(CAMMenuGroup.File, 10, m_ReplaceMenuItem, "svgimages/icon builder/actions_reload.svg");
			b.Add(CAMMenuGroup.File, 20, m_FileInfoMenuItem, "svgimages/icon builder/actions_info.svg");
			b.Add(CAMMenuGroup.File, 30, m_OpenInFileExplorerMenuItem, "svgimages/icon builder/actions_folderopen.svg");
		}

		private void M_ReplaceMenuItem_Click(object sender, EventArgs e)
		{
			Clamp clamp;
			try
			{
				var prj = Parent.Collection.Project;
				// PickFile reports the dialog result through its return value, so a cancelled
				// dialog leaves the current clamp untouched.
				if (prj.Clamps.PickFile(out var file) == DialogResult.OK)
				{
					// The new clamp is named after the picked file's name without its folder and
					// starts with a new Frame, so the current clamp's placement is not carried
					// over.
					clamp = new Clamp(Path.GetFileName(file), prj, file, new Frame());
					// The swap in the parent collection is passed to Reload as a callback rather
					// than done here, so the old clamp stays in the collection until Reload
					// invokes it.
					clamp.Reload(null, true, prj.Viewport, () => Parent.Collection.Replace(Clamp, clamp));
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Clamp replace failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void M_OpenInFileExplorerMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// A null Clamp passes a null path through, and OpenInFileExplorer receives it with
				// the label "Clamp".
				OpenInFileExplorer(Clamp?.SourceFile, "Clamp");
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Clamp open in file explorer failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void M_FileInfoMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var relativePath = Clamp?.SourceFile;
				// This check runs before Path.GetFullPath, which rejects empty paths, so a clamp
				// without a file gets a clear message instead of a caught exception.
				if (string.IsNullOrWhiteSpace(relativePath))
				{
					XtraMessageBox.Show("Clamp has no referenced file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Path.GetFullPath resolves a relative SourceFile against the process's current
				// directory, not against the project file.
				var fi = new FileInfo(Path.GetFullPath(relativePath));
				var diag = new frmFileInfo { FileObject = fi };
				var owner = m_TreeList?.FindForm();
				diag.ShowDialog(owner);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Clamp file info failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Four guards run in order: a non-blank path, an .ltmodel extension, an existing file, and
		/// a hosting form that implements IMainAppForm with an Application. Each failure shows its
		/// own message and stops. After that, a document already open for the same file is reused,
		/// or else the file is opened.
		/// </summary>
		private void M_OpenLtModelMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				var relativePath = Clamp?.SourceFile;
				if (string.IsNullOrWhiteSpace(relativePath))
				{
					XtraMessageBox.Show("Clamp has no referenced file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var fullPath = Path.GetFullPath(relativePath);
				// The extension test ignores case, so "Vise.LTMODEL" passes.
				if (!fullPath.EndsWith(".ltmodel", StringComparison.InvariantCultureIgnoreCase))
				{
					XtraMessageBox.Show("The referenced clamp file is not an *.ltmodel file.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (!File.Exists(fullPath))
				{
					XtraMessageBox.Show("Clamp file \"" + fullPath + "\" does not exist.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var mainForm = m_TreeList?.FindForm() as IMainAppForm;
				var app = mainForm?.Application;
				if (app == null)
				{
					XtraMessageBox.Show("Main application window is not available.", Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// A document matches when its folder and file name combine to the same full path,
				// compared without regard to case. Documents with a blank folder or name, or whose
				// combination throws, count as non-matching and do not abort the search.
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
					// The viewport is obtained or created before activation, so the reused
					// document has a view to show in.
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
				XtraMessageBox.Show("Clamp open failed: " + ex.Message, Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The base cleanup runs first. Each item then loses its handler, is disposed, and its
		/// field is nulled.
		/// </summary>
		protected override void OnDispose()
		{
			base.OnDispose();

			m_OpenInFileExplorerMenuItem.Click -= M_OpenInFileExplorerMenuItem_Click;
			m_OpenInFileExplorerMenuItem.Dispose();
			m_OpenInFileExplorerMenuItem = null;

			m_FileInfoMenuItem.Click -= M_FileInfoMenuItem_Click;
			m_FileInfoMenuItem.Dispose();
			m_FileInfoMenuItem = null;

			m_ReplaceMenuItem.Click -= M_ReplaceMenuItem_Click;
			m_ReplaceMenuItem.Dispose();
			m_ReplaceMenuItem = null;

			m_OpenLtModelMenuItem.Click -= M_OpenLtModelMenuItem_Click;
			m_OpenLtModelMenuItem.Dispose();
			m_OpenLtModelMenuItem = null;
		}

		#endregion
	}
}

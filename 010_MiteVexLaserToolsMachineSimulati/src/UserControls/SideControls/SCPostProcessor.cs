/*
 * Side panel for a post-processor run command. It lists the manager's valid post processors in a
 * combo box and restores the active CAM setup's saved post name and XML parameters into a property
 * grid. When the button is clicked it asks for an output file, writes the chosen post and its
 * serialized parameters back to the CAM setup, and runs the post. The transform checkbox decides
 * whether the run gets a plain Frame or one built from six point inputs. If a compile is running
 * when the command is set, the panel stays disabled until CompileEnded fills the list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.PostProcessing;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands;
using Serilog;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	public class SCPostProcessor : CommandSideControlBase
	{
		private IContainer components = null;

		private CheckEdit m_CBTransform;

		private UserControlInputXYZ m_UCInputRoot;

		private UserControlInputXYZ m_UCInputRootNew;

		private UserControlInputXYZ m_UCInputOnXOld;

		private UserControlInputXYZ m_UCInputOnXNew;

		private UserControlInputXYZ m_UCInputOnYOld;

		private UserControlInputXYZ m_UCInputOnYNew;

		private LayoutControl m_Layout;

		private LayoutControlGroup Root;

		private ComboBoxEdit m_CBPostProcessor;

		private LayoutControlItem m_LCIPostSelect;

		private PropertyGridControl m_PostPropertyGrid;

		private LayoutControlItem m_LCIPropertyGrid;

		private SimpleButton m_ButtonRunPost;

		private LayoutControlItem m_LCIRunPost;

		private LayoutControlGroup m_LayoutGroupTransform;

		private LayoutControlItem m_LCIRootTransform;

		private LayoutControlItem m_LCIRootNew;

		private LayoutControlItem m_LCIOnX;

		private LayoutControlItem m_LCIOnXNew;

		private LayoutControlItem m_LCIOnY;

		private LayoutControlItem m_LCIOnYNew;

		private LayoutControlItem m_LCITransformCombo;

		private EmptySpaceItem emptySpaceItem1;

		private EmptySpaceItem emptySpaceItem2;

		/// <summary>
		/// The `as` cast yields null when m_Command is not a RunPostprocessorCommand, so the
		/// handlers below would throw inside their try blocks and only log.
		/// </summary>
		public RunPostprocessorCommand Command => base.m_Command as RunPostprocessorCommand;

		public SCPostProcessor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This runs after the compile that OnCommandSet waited on, and re-enables the panel that
		/// OnCommandSet disabled.
		/// </summary>
		private void Command_CompileEnded(object sender, EventArgs e)
		{
			FillPostCombobox();
			base.Enabled = true;
		}

		/// <summary>
		/// Builds two frames, each from an origin and the vectors from that origin to a point on X
		/// and to a point on Y, then returns the first frame passed through ToLocalFrame with the
		/// second. With the designer defaults, both origins are (0,0,0), both X vectors are
		/// (100,0,0) and both Y vectors are (0,100,0), so the two frames start out identical.
		/// </summary>
		private Frame ComputeOverrideFrame()
		{
			devDept.Geometry.Point3D origin = m_UCInputRoot.GetPoint();
			devDept.Geometry.Point3D p3D = m_UCInputOnXOld.GetPoint();
			devDept.Geometry.Point3D p3D2 = m_UCInputOnYOld.GetPoint();
			Frame frame = new Frame(origin, new devDept.Geometry.Vector3D(origin, p3D), new devDept.Geometry.Vector3D(origin, p3D2));
			devDept.Geometry.Point3D origin2 = m_UCInputRootNew.GetPoint();
			devDept.Geometry.Point3D p3D3 = m_UCInputOnXNew.GetPoint();
			devDept.Geometry.Point3D p3D4 = m_UCInputOnYNew.GetPoint();
			Frame frame2 = new Frame(origin2, new devDept.Geometry.Vector3D(origin2, p3D3), new devDept.Geometry.Vector3D(origin2, p3D4));
			return frame.ToLocalFrame(frame2);
		}

		private void FillPostCombobox()
		{
			try
			{
				// The list is cleared first, so each call shows every valid post once.
				m_CBPostProcessor.Properties.Items.Clear();
				foreach (PostProcessorScriptInfo validPostProcessor in Command.Manager.ValidPostProcessors)
				{
					m_CBPostProcessor.Properties.Items.Add(new PostProcessorComboItem(validPostProcessor));
				}
				// -1 means no saved post matched; xElement stays null unless a match also has
				// saved data.
				int savedIndex = -1;
				XElement xElement = null;
				CAMSetup activeCAMSetup = Command.ActiveProject.ActiveCAMSetup;
				if (activeCAMSetup != null && !string.IsNullOrEmpty(activeCAMSetup.PostProcessorName))
				{
					// The match is on PostName, and FirstOrDefault takes the first item if several
					// share a name.
					PostProcessorComboItem postProcessorComboItem = m_CBPostProcessor.Properties.Items.OfType<PostProcessorComboItem>().FirstOrDefault((PostProcessorComboItem i) => i.PostProcessorScriptInfo.PostName == activeCAMSetup.PostProcessorName);
					if (postProcessorComboItem != null)
					{
						savedIndex = m_CBPostProcessor.Properties.Items.IndexOf(postProcessorComboItem);
						if (activeCAMSetup.PostProcessorData != null)
						{
							xElement = activeCAMSetup.PostProcessorData;
						}
					}
					else
					{
						XtraMessageBox.Show("Post processor \"" + activeCAMSetup.PostProcessorName + "\" not found.");
					}
				}
				if (m_CBPostProcessor.Properties.Items.Count > 0)
				{
					// A saved post name that is not found leaves savedIndex at -1, so the first entry is
					// chosen; setting SelectedIndex fires SelectedIndexChanged, which creates the
					// ActivePostProcessor read below.
					m_CBPostProcessor.SelectedIndex = Math.Max(0, savedIndex);
				}
				// Short-circuit order matters here: xElement can be non-null only when a saved
				// item was selected, so ActivePostProcessor is read only after
				// SelectedIndexChanged has created it.
				if (xElement == null || Command.ActivePostProcessor.Parameters == null)
				{
					return;
				}
				try
				{
					using (XmlReader reader = xElement.CreateReader())
					{
						// The serializer is built from the runtime type of the fresh instance's
						// Parameters, so the stored XML must match that type or Deserialize
						// throws.
						XmlSerializer xmlSerializer = new XmlSerializer(Command.ActivePostProcessor.Parameters.GetType());
						object obj = xmlSerializer.Deserialize(reader);
						Command.ActivePostProcessor.Parameters = obj;
						// The grid is pointed at the restored object, so edits in the grid go to
						// the parameters the post will use.
						m_PostPropertyGrid.SelectedObject = obj;
					}
				}
				catch
				{
					// When restoring fails, the default parameters of the newly created instance
					// stay in place.
					XtraMessageBox.Show("Post processor settings could not be restored.");
				}
			}
			catch (Exception exception)
			{
				Log.Warning(exception, "UI initialization error occurred.");
			}
		}

		/// <summary>
		/// Returns the chosen file path, or null if the dialog is cancelled; any error is rethrown
		/// wrapped. For example, a stored output path of C:\out\part.nc opens the dialog in C:\out
		/// with the name part.
		/// </summary>
		private string GetProgramFilePath(string fileDialogFilter)
		{
			try
			{
				CAMSetup activeCAMSetup = Command.ActiveProject.ActiveCAMSetup;
				string initialDirectory = string.Empty;
				string text = string.Empty;
				// The stored output path comes first, then the document folder, then an empty
				// directory.
				if (!string.IsNullOrEmpty(activeCAMSetup?.NCProgramOutputPath))
				{
					initialDirectory = Path.GetDirectoryName(activeCAMSetup.NCProgramOutputPath);
					text = Path.GetFileNameWithoutExtension(activeCAMSetup.NCProgramOutputPath);
				}
				else if (!string.IsNullOrEmpty(Command.ActiveProject.Doc?.DocumentFolder))
				{
					initialDirectory = Command.ActiveProject.Doc.DocumentFolder;
				}
				else
				{
					initialDirectory = string.Empty;
				}
				if (string.IsNullOrEmpty(text))
				{
					// With no stored output path the file name falls back to the document name;
					// with no document the name is left empty.
					text = Path.GetFileNameWithoutExtension(Command.ActiveProject.Doc?.DocumentFilename) ?? string.Empty;
				}
				SaveFileDialog saveFileDialog = new SaveFileDialog
				{
					Filter = fileDialogFilter,
					InitialDirectory = initialDirectory,
					FileName = text
				};
				DialogResult dialogResult = saveFileDialog.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					return saveFileDialog.FileName;
				}
				return null;
			}
			catch (Exception exception)
			{
				throw new Exception("Error in GetProgramFilePath", exception);
			}
		}

		private void m_ButtonRunPost_Click(object sender, EventArgs e)
		{
			try
			{
				string programFilePath = GetProgramFilePath(Command.ActivePostProcessor.FileDialogFilter);
				// Cancelling the dialog leaves the CAM setup unchanged and runs nothing.
				if (programFilePath == null)
				{
					return;
				}
				CAMSetup activeCAMSetup = Command.ActiveProject.ActiveCAMSetup;
				if (activeCAMSetup != null)
				{
					// The path is stored before serialization, so it is kept even if saving the
					// parameters fails.
					activeCAMSetup.NCProgramOutputPath = programFilePath;
					try
					{
						using (MemoryStream stream = new MemoryStream())
						{
							// Parameters are serialized to memory and loaded as an XElement, the
							// same form that FillPostCombobox deserializes.
							XmlSerializer xmlSerializer = new XmlSerializer(Command.ActivePostProcessor.Parameters.GetType());
							xmlSerializer.Serialize(stream, Command.ActivePostProcessor.Parameters);
							stream.Flush();
							// Rewinding is needed because Serialize leaves the position at the
							// end, and XElement.Load reads from the current position.
							stream.Position = 0L;
							activeCAMSetup.PostProcessorData = XElement.Load(stream);
							// The name is set only after Load succeeds, so a serialization failure
							// leaves the previously saved name and data. That failure is swallowed
							// and the post still runs.
							activeCAMSetup.PostProcessorName = Command.ActivePostProcessor.Name;
						}
					}
					catch
					{
					}
				}
				// An unchecked transform box passes a default Frame; the six point inputs are read
				// only when it is checked.
				Frame overrideFrame = ((!m_CBTransform.Checked) ? new Frame() : ComputeOverrideFrame());
				Command.RunPostProcessor(overrideFrame, programFilePath);
			}
			catch (Exception exception)
			{
				Log.Warning(exception, "Postprocessing error occurred.");
			}
		}

		/// <summary>
		/// Each selection creates a new post instance, so grid edits made for the previously
		/// selected post are dropped. A SelectedItem that is not a PostProcessorComboItem gives
		/// null, and the resulting exception is logged.
		/// </summary>
		private void m_CBPostProcessor_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				PostProcessorComboItem postProcessorComboItem = m_CBPostProcessor.SelectedItem as PostProcessorComboItem;
				Command.ActivePostProcessor = postProcessorComboItem.PostProcessorScriptInfo.CreateInstace(Command.Manager);
				m_PostPropertyGrid.SelectedObject = Command.ActivePostProcessor.Parameters;
			}
			catch (Exception exception)
			{
				Log.Warning(exception, "Could not change post.");
			}
		}

		private void m_CBTransform_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void UserControlRunPostProcessorSide_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// If a compile is running, filling is deferred to CompileEnded and the panel is disabled
		/// meanwhile; otherwise the list is filled immediately.
		/// </summary>
		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			try
			{
				if (Command.CompileRunnning)
				{
					base.Enabled = false;
					Command.CompileEnded += Command_CompileEnded;
				}
				else
				{
					FillPostCombobox();
				}
			}
			catch (Exception exception)
			{
				Log.Debug(exception, "Error while updating postprocessors.");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the X and Y point inputs default to 100 on their own axis and the rest
		/// to 0, and the transform group starts collapsed.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiteVex.LaserTools.MachineSimulation.UserControls.SideControls.SCPostProcessor));
			this.m_UCInputRootNew = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_UCInputRoot = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_CBTransform = new DevExpress.XtraEditors.CheckEdit();
			this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
			this.m_ButtonRunPost = new DevExpress.XtraEditors.SimpleButton();
			this.m_PostPropertyGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.m_CBPostProcessor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.m_UCInputOnXOld = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_UCInputOnXNew = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_UCInputOnYOld = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.m_UCInputOnYNew = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIPostSelect = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIPropertyGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRunPost = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LayoutGroupTransform = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIRootTransform = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIRootNew = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIOnX = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIOnXNew = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIOnY = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIOnYNew = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCITransformCombo = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.m_CBTransform.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
			this.m_Layout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_PostPropertyGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBPostProcessor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIPostSelect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIPropertyGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRunPost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutGroupTransform)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRootTransform)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRootNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnXNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnYNew)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITransformCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// m_UCInputRootNew
			// 
			this.m_UCInputRootNew.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCInputRootNew.Appearance.Font")));
			this.m_UCInputRootNew.Appearance.Options.UseFont = true;
			this.m_UCInputRootNew.CoordinateX = 0D;
			this.m_UCInputRootNew.CoordinateY = 0D;
			this.m_UCInputRootNew.CoordinateZ = 0D;
			this.m_UCInputRootNew.ImmediateValueChangedEvents = false;
			this.m_UCInputRootNew.Increment = 1D;
			this.m_UCInputRootNew.LabelText1 = "layoutControlItem1";
			this.m_UCInputRootNew.LabelText2 = "layoutControlItem2";
			this.m_UCInputRootNew.LabelText3 = "layoutControlItem3";
			resources.ApplyResources(this.m_UCInputRootNew, "m_UCInputRootNew");
			this.m_UCInputRootNew.Name = "m_UCInputRootNew";
			this.m_UCInputRootNew.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.METRIC;
			// 
			// m_UCInputRoot
			// 
			this.m_UCInputRoot.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCInputRoot.Appearance.Font")));
			this.m_UCInputRoot.Appearance.Options.UseFont = true;
			this.m_UCInputRoot.CoordinateX = 0D;
			this.m_UCInputRoot.CoordinateY = 0D;
			this.m_UCInputRoot.CoordinateZ = 0D;
			this.m_UCInputRoot.ImmediateValueChangedEvents = false;
			this.m_UCInputRoot.Increment = 1D;
			this.m_UCInputRoot.LabelText1 = "layoutControlItem1";
			this.m_UCInputRoot.LabelText2 = "layoutControlItem2";
			this.m_UCInputRoot.LabelText3 = "layoutControlItem3";
			resources.ApplyResources(this.m_UCInputRoot, "m_UCInputRoot");
			this.m_UCInputRoot.Name = "m_UCInputRoot";
			this.m_UCInputRoot.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.METRIC;
			// 
			// m_CBTransform
			// 
			resources.ApplyResources(this.m_CBTransform, "m_CBTransform");
			this.m_CBTransform.Name = "m_CBTransform";
			this.m_CBTransform.StyleController = this.m_Layout;
			this.m_CBTransform.CheckedChanged += new System.EventHandler(this.m_CBTransform_CheckedChanged);
			// 
			// m_Layout
			// 
			this.m_Layout.Controls.Add(this.m_ButtonRunPost);
			this.m_Layout.Controls.Add(this.m_PostPropertyGrid);
			this.m_Layout.Controls.Add(this.m_CBPostProcessor);
			this.m_Layout.Controls.Add(this.m_CBTransform);
			this.m_Layout.Controls.Add(this.m_UCInputRoot);
			this.m_Layout.Controls.Add(this.m_UCInputRootNew);
			this.m_Layout.Controls.Add(this.m_UCInputOnXOld);
			this.m_Layout.Controls.Add(this.m_UCInputOnXNew);
			this.m_Layout.Controls.Add(this.m_UCInputOnYOld);
			this.m_Layout.Controls.Add(this.m_UCInputOnYNew);
			resources.ApplyResources(this.m_Layout, "m_Layout");
			this.m_Layout.Name = "m_Layout";
			this.m_Layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2597, 384, 814, 823);
			this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.m_Layout.Root = this.Root;
			// 
			// m_ButtonRunPost
			// 
			resources.ApplyResources(this.m_ButtonRunPost, "m_ButtonRunPost");
			this.m_ButtonRunPost.Name = "m_ButtonRunPost";
			this.m_ButtonRunPost.StyleController = this.m_Layout;
			this.m_ButtonRunPost.Click += new System.EventHandler(this.m_ButtonRunPost_Click);
			// 
			// m_PostPropertyGrid
			// 
			this.m_PostPropertyGrid.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.m_PostPropertyGrid, "m_PostPropertyGrid");
			this.m_PostPropertyGrid.Name = "m_PostPropertyGrid";
			this.m_PostPropertyGrid.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
			// 
			// m_CBPostProcessor
			// 
			resources.ApplyResources(this.m_CBPostProcessor, "m_CBPostProcessor");
			this.m_CBPostProcessor.Name = "m_CBPostProcessor";
			this.m_CBPostProcessor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBPostProcessor.Properties.Buttons"))))});
			this.m_CBPostProcessor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.m_CBPostProcessor.StyleController = this.m_Layout;
			this.m_CBPostProcessor.SelectedIndexChanged += new System.EventHandler(this.m_CBPostProcessor_SelectedIndexChanged);
			// 
			// m_UCInputOnXOld
			// 
			this.m_UCInputOnXOld.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCInputOnXOld.Appearance.Font")));
			this.m_UCInputOnXOld.Appearance.Options.UseFont = true;
			this.m_UCInputOnXOld.CoordinateX = 100D;
			this.m_UCInputOnXOld.CoordinateY = 0D;
			this.m_UCInputOnXOld.CoordinateZ = 0D;
			this.m_UCInputOnXOld.ImmediateValueChangedEvents = false;
			this.m_UCInputOnXOld.Increment = 1D;
			this.m_UCInputOnXOld.LabelText1 = "layoutControlItem1";
			this.m_UCInputOnXOld.LabelText2 = "layoutControlItem2";
			this.m_UCInputOnXOld.LabelText3 = "layoutControlItem3";
			resources.ApplyResources(this.m_UCInputOnXOld, "m_UCInputOnXOld");
			this.m_UCInputOnXOld.Name = "m_UCInputOnXOld";
			this.m_UCInputOnXOld.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.METRIC;
			// 
			// m_UCInputOnXNew
			// 
			this.m_UCInputOnXNew.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCInputOnXNew.Appearance.Font")));
			this.m_UCInputOnXNew.Appearance.Options.UseFont = true;
			this.m_UCInputOnXNew.CoordinateX = 100D;
			this.m_UCInputOnXNew.CoordinateY = 0D;
			this.m_UCInputOnXNew.CoordinateZ = 0D;
			this.m_UCInputOnXNew.ImmediateValueChangedEvents = false;
			this.m_UCInputOnXNew.Increment = 1D;
			this.m_UCInputOnXNew.LabelText1 = "layoutControlItem1";
			this.m_UCInputOnXNew.LabelText2 = "layoutControlItem2";
			this.m_UCInputOnXNew.LabelText3 = "layoutControlItem3";
			resources.ApplyResources(this.m_UCInputOnXNew, "m_UCInputOnXNew");
			this.m_UCInputOnXNew.Name = "m_UCInputOnXNew";
			this.m_UCInputOnXNew.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.METRIC;
			// 
			// m_UCInputOnYOld
			// 
			this.m_UCInputOnYOld.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCInputOnYOld.Appearance.Font")));
			this.m_UCInputOnYOld.Appearance.Options.UseFont = true;
			this.m_UCInputOnYOld.CoordinateX = 0D;
			this.m_UCInputOnYOld.CoordinateY = 100D;
			this.m_UCInputOnYOld.CoordinateZ = 0D;
			this.m_UCInputOnYOld.ImmediateValueChangedEvents = false;
			this.m_UCInputOnYOld.Increment = 1D;
			this.m_UCInputOnYOld.LabelText1 = "layoutControlItem1";
			this.m_UCInputOnYOld.LabelText2 = "layoutControlItem2";
			this.m_UCInputOnYOld.LabelText3 = "layoutControlItem3";
			resources.ApplyResources(this.m_UCInputOnYOld, "m_UCInputOnYOld");
			this.m_UCInputOnYOld.Name = "m_UCInputOnYOld";
			this.m_UCInputOnYOld.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.METRIC;
			// 
			// m_UCInputOnYNew
			// 
			this.m_UCInputOnYNew.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_UCInputOnYNew.Appearance.Font")));
			this.m_UCInputOnYNew.Appearance.Options.UseFont = true;
			this.m_UCInputOnYNew.CoordinateX = 0D;
			this.m_UCInputOnYNew.CoordinateY = 100D;
			this.m_UCInputOnYNew.CoordinateZ = 0D;
			this.m_UCInputOnYNew.ImmediateValueChangedEvents = false;
			this.m_UCInputOnYNew.Increment = 1D;
			this.m_UCInputOnYNew.LabelText1 = "layoutControlItem1";
			this.m_UCInputOnYNew.LabelText2 = "layoutControlItem2";
			this.m_UCInputOnYNew.LabelText3 = "layoutControlItem3";
			resources.ApplyResources(this.m_UCInputOnYNew, "m_UCInputOnYNew");
			this.m_UCInputOnYNew.Name = "m_UCInputOnYNew";
			this.m_UCInputOnYNew.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.METRIC;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPostSelect,
            this.m_LCIPropertyGrid,
            this.m_LCIRunPost,
            this.m_LayoutGroupTransform,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(488, 887);
			this.Root.TextVisible = false;
			// 
			// m_LCIPostSelect
			// 
			this.m_LCIPostSelect.Control = this.m_CBPostProcessor;
			this.m_LCIPostSelect.Location = new System.Drawing.Point(0, 0);
			this.m_LCIPostSelect.Name = "m_LCIPostSelect";
			this.m_LCIPostSelect.Size = new System.Drawing.Size(488, 24);
			resources.ApplyResources(this.m_LCIPostSelect, "m_LCIPostSelect");
			this.m_LCIPostSelect.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIPropertyGrid
			// 
			this.m_LCIPropertyGrid.Control = this.m_PostPropertyGrid;
			this.m_LCIPropertyGrid.Location = new System.Drawing.Point(0, 24);
			this.m_LCIPropertyGrid.Name = "m_LCIPropertyGrid";
			this.m_LCIPropertyGrid.Size = new System.Drawing.Size(488, 403);
			resources.ApplyResources(this.m_LCIPropertyGrid, "m_LCIPropertyGrid");
			this.m_LCIPropertyGrid.TextVisible = false;
			// 
			// m_LCIRunPost
			// 
			this.m_LCIRunPost.Control = this.m_ButtonRunPost;
			this.m_LCIRunPost.Location = new System.Drawing.Point(0, 467);
			this.m_LCIRunPost.Name = "m_LCIRunPost";
			this.m_LCIRunPost.Size = new System.Drawing.Size(488, 26);
			this.m_LCIRunPost.TextVisible = false;
			// 
			// m_LayoutGroupTransform
			// 
			this.m_LayoutGroupTransform.ExpandButtonVisible = true;
			this.m_LayoutGroupTransform.Expanded = false;
			this.m_LayoutGroupTransform.ExpandOnDoubleClick = true;
			this.m_LayoutGroupTransform.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIRootTransform,
            this.m_LCIRootNew,
            this.m_LCIOnX,
            this.m_LCIOnXNew,
            this.m_LCIOnY,
            this.m_LCIOnYNew,
            this.m_LCITransformCombo});
			this.m_LayoutGroupTransform.Location = new System.Drawing.Point(0, 437);
			this.m_LayoutGroupTransform.Name = "m_LayoutGroupTransform";
			this.m_LayoutGroupTransform.Size = new System.Drawing.Size(488, 30);
			resources.ApplyResources(this.m_LayoutGroupTransform, "m_LayoutGroupTransform");
			// 
			// m_LCIRootTransform
			// 
			this.m_LCIRootTransform.Control = this.m_UCInputRoot;
			this.m_LCIRootTransform.Location = new System.Drawing.Point(0, 95);
			this.m_LCIRootTransform.Name = "m_LCIRootTransform";
			this.m_LCIRootTransform.Size = new System.Drawing.Size(651, 95);
			resources.ApplyResources(this.m_LCIRootTransform, "m_LCIRootTransform");
			this.m_LCIRootTransform.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIRootNew
			// 
			this.m_LCIRootNew.Control = this.m_UCInputRootNew;
			this.m_LCIRootNew.Location = new System.Drawing.Point(0, 238);
			this.m_LCIRootNew.Name = "m_LCIRootNew";
			this.m_LCIRootNew.Size = new System.Drawing.Size(651, 95);
			resources.ApplyResources(this.m_LCIRootNew, "m_LCIRootNew");
			this.m_LCIRootNew.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIOnX
			// 
			this.m_LCIOnX.Control = this.m_UCInputOnXOld;
			this.m_LCIOnX.Location = new System.Drawing.Point(0, 487);
			this.m_LCIOnX.Name = "m_LCIOnX";
			this.m_LCIOnX.Size = new System.Drawing.Size(651, 95);
			resources.ApplyResources(this.m_LCIOnX, "m_LCIOnX");
			this.m_LCIOnX.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIOnXNew
			// 
			this.m_LCIOnXNew.Control = this.m_UCInputOnXNew;
			this.m_LCIOnXNew.Location = new System.Drawing.Point(0, 924);
			this.m_LCIOnXNew.Name = "m_LCIOnXNew";
			this.m_LCIOnXNew.Size = new System.Drawing.Size(651, 95);
			resources.ApplyResources(this.m_LCIOnXNew, "m_LCIOnXNew");
			this.m_LCIOnXNew.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIOnY
			// 
			this.m_LCIOnY.Control = this.m_UCInputOnYOld;
			this.m_LCIOnY.Location = new System.Drawing.Point(0, 1631);
			this.m_LCIOnY.Name = "m_LCIOnY";
			this.m_LCIOnY.Size = new System.Drawing.Size(651, 94);
			resources.ApplyResources(this.m_LCIOnY, "m_LCIOnY");
			this.m_LCIOnY.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCIOnYNew
			// 
			this.m_LCIOnYNew.Control = this.m_UCInputOnYNew;
			this.m_LCIOnYNew.Location = new System.Drawing.Point(0, 1725);
			this.m_LCIOnYNew.Name = "m_LCIOnYNew";
			this.m_LCIOnYNew.Size = new System.Drawing.Size(651, 95);
			resources.ApplyResources(this.m_LCIOnYNew, "m_LCIOnYNew");
			this.m_LCIOnYNew.TextSize = new System.Drawing.Size(72, 13);
			// 
			// m_LCITransformCombo
			// 
			this.m_LCITransformCombo.Control = this.m_CBTransform;
			this.m_LCITransformCombo.Location = new System.Drawing.Point(0, 493);
			this.m_LCITransformCombo.Name = "m_LCITransformCombo";
			this.m_LCITransformCombo.Size = new System.Drawing.Size(651, 95);
			resources.ApplyResources(this.m_LCITransformCombo, "m_LCITransformCombo");
			this.m_LCITransformCombo.TextSize = new System.Drawing.Size(72, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 427);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(488, 10);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 493);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(488, 394);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.m_Layout);
			this.Name = "SCPostProcessor";
			this.Load += new System.EventHandler(this.UserControlRunPostProcessorSide_Load);
			this.Controls.SetChildIndex(this.m_Layout, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_CBTransform.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
			this.m_Layout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_PostPropertyGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBPostProcessor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIPostSelect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIPropertyGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRunPost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutGroupTransform)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRootTransform)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIRootNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnXNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIOnYNew)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCITransformCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}

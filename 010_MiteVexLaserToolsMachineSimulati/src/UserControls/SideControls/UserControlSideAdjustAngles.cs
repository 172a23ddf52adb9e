/*
 * Lets the user choose up to two revolute machine axes, start and end angles, an interpolation
 * mode and a value mode, and writes each choice straight into the attached AdjustAnglesCommand,
 * which runs on Apply. It also keeps the edited line range in step between the embedded
 * line-selection control, the command's toolpath selection and the text editor's selection.
 * OnCommandSet fills both axis combo boxes and subscribes to toolpath selection changes. Load then
 * copies the editor selection, resets both axes to the first combo entry, hooks editor selection
 * changes and pushes the initial angle values into the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Interop;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ICSharpCode.AvalonEdit.Document;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.Commands.NcEdit;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Parser;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
	public class UserControlSideAdjustAngles : CommandSideControlBase
	{
		/// <summary>
		/// Re-entrancy guard shared by the toolpath handler, SetLinenumbersBySelection and both
		/// line-change handlers. While it is set, a line change caused by one side is not echoed
		/// back to the other.
		/// </summary>
		private bool m_UpdateLineSelection = false;

		private System.ComponentModel.IContainer components = null;
		private DoubleInputSpinEdit numberInputAxis1End;
		private DoubleInputSpinEdit numberInputAxis1Start;
		private ComboBoxEdit comboBoxAxis1Adress;
		private DoubleInputSpinEdit numberInputAxis2End;
		private DoubleInputSpinEdit numberInputAxis2Start;
		private ComboBoxEdit comboBoxAxis2Adress;
		private SimpleButton buttonAngleFromStartblockAxis1;
		private SimpleButton buttonAngleFromEndblockAxis1;
		private SimpleButton buttonAngleFromStartblockAxis2;
		private SimpleButton buttonAngleFromEndblockAxis2;
		private SimpleButton buttonApply;
		private LayoutControl layoutControl5;
		private LayoutControlGroup Root;
		private LayoutControlGroup layoutControlGroup6;
		private LayoutControlGroup layoutControlGroup10;
		private UserControlEditorLineSelection userControlEditorLineSelection;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlItem layoutControlItem19;
		private LayoutControl layoutControl6;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem20;
		private LayoutControlItem layoutControlItem8;
		private LayoutControlItem layoutControlItem7;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem9;
		private LayoutControlItem layoutControlItem10;
		private LayoutControlItem layoutControlItem1;
		private EmptySpaceItem emptySpaceItem5;
		private ComboBoxEdit m_CBInterpolationMode;
		private LayoutControlItem m_LCIInterpolationMode;
		private ComboBoxEdit m_CBValueMode;
		private LayoutControlItem m_LCIValueMode;
		private EmptySpaceItem emptySpaceItem3;

		/// <summary>
		/// Null when no command is set or when the set command is not an AdjustAnglesCommand.
		/// </summary>
		internal AdjustAnglesCommand Command
		{
			get
			{
				return m_Command as AdjustAnglesCommand;
			}
		}

		public UserControlSideAdjustAngles()
		{
			InitializeComponent();
		}

		protected override void OnCommandSet()
		{
			base.OnCommandSet();

			// The line-selection control gets the command even when it is null, so it is detached
			// as well.
			userControlEditorLineSelection.Command = Command;

			if (Command == null)
			{
				return;
			}

			//------------------------------------------------------
			//	get list of joints
			//------------------------------------------------------
			CAM.Kinematics.Machine machine = Command.ProgramOp.Project.Machine;
			if (machine == null)
			{
				MessageBox.Show("No machine in CAM Project. this should never happen.");
				Command.Cancel(false);
				return;
			}

			// Only revolute joints are offered as axes.
			var avaibleAxis = machine.KinematicModel.Joints.Where(j => j.Type == JointType.Revolute).ToList();

			// Removes everything except the first item, which comes from the designer resources,
			// so setting a command again does not duplicate the joint entries.
			while(comboBoxAxis1Adress.Properties.Items.Count>1)
				comboBoxAxis1Adress.Properties.Items.RemoveAt(1);
			while (comboBoxAxis2Adress.Properties.Items.Count > 1)
				comboBoxAxis2Adress.Properties.Items.RemoveAt(1);

			foreach(var axis in avaibleAxis)
			{
				ComboBoxItemExt item = null;
				// The second constructor argument is the NC axis name when one exists, otherwise
				// the joint name. The combo's Text is later used as the address prefix when angles
				// are read from code lines.
				if (!string.IsNullOrEmpty(axis.NCAxisName))
				{
					item = new ComboBoxItemExt(axis.Name, axis.NCAxisName, null);
				}
				else
				{
					item = new ComboBoxItemExt(axis.Name, axis.Name, null);
				}
				// The Joint travels in Tag and is read back in the SelectedIndexChanged handlers.
				// The same item instance is added to both combos.
				item.Tag = axis;
				comboBoxAxis1Adress.Properties.Items.Add(item);
				comboBoxAxis2Adress.Properties.Items.Add(item);
			}

			Command.ToolpathSelectionChanged += Command_ToolpathSelectionChanged;
		}

		/// <summary>
		/// Copies the command's picked toolpath lines into the line-selection control: the start
		/// line, the end line, or both for a feed-rate segment, depending on the selection mode.
		/// The guard stops the StartLineChanged and EndLineChanged handlers from writing these
		/// values back. Any exception is swallowed, and finally always clears the guard.
		/// </summary>
		private void Command_ToolpathSelectionChanged(object sender,EventArgs e)
		{
			if (m_UpdateLineSelection)
			{
				return;
			}
			try
			{
				m_UpdateLineSelection = true;
				if (Command.ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectStartSegment)
				{
					userControlEditorLineSelection.StartLine = Command.LineIndexSelectedToolpathStart;
				}
				else if (Command.ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectEndSegment)
				{
					userControlEditorLineSelection.EndLine = Command.LineIndexSelectedToolpathEnd;
				}
				else if (Command.ToolpathSelectionMode == NcEditCmdToolpathSelectionMode.SelectFeedRateSegment)
				{
					userControlEditorLineSelection.StartLine = Command.LineIndexSelectedToolpathStart;
					userControlEditorLineSelection.EndLine = Command.LineIndexSelectedToolpathEnd;
				}
				// A reversed range is ordered, so start 40 and end 12 become 12 to 40.
				if (userControlEditorLineSelection.EndLine < userControlEditorLineSelection.StartLine)
				{
					//swap lines
					int backupStart = userControlEditorLineSelection.StartLine;
					int backupEnd = userControlEditorLineSelection.EndLine;
					userControlEditorLineSelection.StartLine = backupEnd;
					userControlEditorLineSelection.EndLine = backupStart;
				}
			}
			catch
			{
				
			}
			finally
			{
				m_UpdateLineSelection = false;
			}
		}

		private void SetLinenumbersBySelection()
		{
			if(m_UpdateLineSelection)
			{
				return;
			}
			try
			{
				int startPosition = Command.Editor.TextArea.Selection.StartPosition.Line;
				int endPosition = Command.Editor.TextArea.Selection.EndPosition.Line;

				userControlEditorLineSelection.StartLine = Math.Min(startPosition, endPosition);
				userControlEditorLineSelection.EndLine = Math.Max(startPosition, endPosition);
			}
			catch (Exception ex)
			{
				throw new Exception("Error while setting line numbers by selection.", ex);
			}
		}

		/// <summary>
		/// iLine is 1-based, because the document's Lines list is indexed with iLine - 1.
		/// ParserHelper splits the line into parallel address and value arrays, and the first
		/// address that starts with axisAdress wins. For example, a line parsed as addresses X, B
		/// with values 10, -45 and axisAdress B returns -45. When no address matches, a message box
		/// is shown and 0 is returned.
		/// </summary>
		private double GetAngleFromCodeline(int iLine, string axisAdress)
		{
			double returnValue = 0;
			try
			{
				string nextLine = Command.Editor.Document.GetText(Command.Editor.Document.Lines[iLine - 1]);

				string[] addresses;
				double[] values;
				ParserHelper.GetCoordinates(nextLine, out addresses, out values);
				int index = -1;
				for (int i = 0; i < addresses.Length; i++)
				{
					if(addresses[i].StartsWith(axisAdress))
					{
						index = i;
						break;
					}
				}

				if(index==-1)
				{
					XtraMessageBox.Show("No coordinate value found!");
					return 0;
				}	

				returnValue = values[index];
			}
			catch (Exception ex)
			{
				throw new Exception("Error while getting angle from nc code line.", ex);
			}
			return returnValue;
		}

		/// <summary>
		/// Fills the start angle of axis 1 from the start line. Any failure is swallowed, so the
		/// field keeps its old value. The other three fetch handlers work the same way.
		/// </summary>
		private void buttonAngleFromStartblockAxis1_Click(object sender,EventArgs e)
		{
			try
			{
				numberInputAxis1Start.Value = GetAngleFromCodeline(userControlEditorLineSelection.StartLine,comboBoxAxis1Adress.Text);
			}
			catch(Exception ex)
			{

			}
		}

		private void buttonAngleFromEndblockAxis1_Click(object sender, EventArgs e)
		{
			try
			{
				numberInputAxis1End.Value = GetAngleFromCodeline(userControlEditorLineSelection.EndLine, comboBoxAxis1Adress.Text);
			}
			catch (Exception ex)
			{

			}
		}

		private void buttonAngleFromStartblockAxis2_Click(object sender, EventArgs e)
		{
			try
			{
				numberInputAxis2Start.Value = GetAngleFromCodeline(userControlEditorLineSelection.StartLine, comboBoxAxis2Adress.Text);
			}
			catch (Exception ex)
			{

			}
		}

		private void buttonAngleFromEndblockAxis2_Click(object sender, EventArgs e)
		{
			try
			{
				numberInputAxis2End.Value = GetAngleFromCodeline(userControlEditorLineSelection.EndLine, comboBoxAxis2Adress.Text);
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// The first combo entry is a plain resource string, not a ComboBoxItemExt, so selecting it
		/// sets Axis1 to null and disables the axis 1 controls.
		/// </summary>
		private void comboBoxAxis1Adress_SelectedIndexChanged(object sender,EventArgs e)
		{
			var item = comboBoxAxis1Adress.SelectedItem as ComboBoxItemExt;
			if (item == null)
			{
				Command.Axis1 = null;
			}
			else
			{
				Command.Axis1 = item.Tag as Joint;
			}

			SetAxis1Controls(Command.Axis1 != null);
		}

		private void comboBoxAxis2Adress_SelectedIndexChanged(object sender, EventArgs e)
		{
			var item = comboBoxAxis2Adress.SelectedItem as ComboBoxItemExt;
			if (item == null)
			{
				Command.Axis2 = null;
			}
			else
			{
				Command.Axis2 = item.Tag as Joint;
			}

			SetAxis2Controls(Command.Axis2 != null);
		}

		/// <summary>
		/// Turns the angle inputs and fetch buttons of axis 1 on or off together.
		/// </summary>
		private void SetAxis1Controls(bool value)
		{
			this.numberInputAxis1Start.Enabled = value;
			this.numberInputAxis1End.Enabled = value;
			this.buttonAngleFromStartblockAxis1.Enabled = value;
			this.buttonAngleFromEndblockAxis1.Enabled = value;
		}

		private void SetAxis2Controls(bool value)
		{
			this.numberInputAxis2Start.Enabled = value;
			this.numberInputAxis2End.Enabled = value;
			this.buttonAngleFromStartblockAxis2.Enabled = value;
			this.buttonAngleFromEndblockAxis2.Enabled = value;
		}

		/// <summary>
		/// Each angle edit is written to the command at once, so Apply always uses the values
		/// currently shown.
		/// </summary>
		private void numberInputAxis1Start_ValueChanged(object sender,EventArgs e)
		{
			Command.Axis1StartValue = numberInputAxis1Start.Value;
		}

		private void numberInputAxis1End_ValueChanged(object sender, EventArgs e)
		{
			Command.Axis1EndValue = numberInputAxis1End.Value;
		}

		private void numberInputAxis2Start_ValueChanged(object sender, EventArgs e)
		{
			Command.Axis2StartValue = numberInputAxis2Start.Value;
		}

		private void numberInputAxis2End_ValueChanged(object sender, EventArgs e)
		{
			Command.Axis2EndValue = numberInputAxis2End.Value;
		}

		/// <summary>
		/// The order matters here. The editor selection is copied first, before the selection
		/// handler is hooked. Index 0 then clears both axes and disables their controls.
		/// </summary>
		private void UserControlSideAdjustAngles_Load(object sender,EventArgs e)
		{
			SetLinenumbersBySelection();

			comboBoxAxis1Adress.SelectedIndex = 0;
			comboBoxAxis2Adress.SelectedIndex = 0;
			
			Command.Editor.TextArea.SelectionChanged += TextArea_SelectionChanged;

			// The designer sets Value to 10 before it attaches ValueChanged, so the command would
			// never get these starting values without these direct calls.
			numberInputAxis1Start_ValueChanged(this, null);
			numberInputAxis1End_ValueChanged(this, null);
			numberInputAxis2Start_ValueChanged(this, null);
			numberInputAxis2End_ValueChanged(this, null);
		}

		/// <summary>
		/// Each segment overwrites the start and end lines, so with several segments the last
		/// segment's lines remain.
		/// </summary>
		private void TextArea_SelectionChanged(object sender, EventArgs e)
		{
			var selection = Command.Editor.TextArea.Selection.Segments;
			TextDocument document = Command.Editor.TextArea.Document;
			foreach (var line in selection)
			{
				userControlEditorLineSelection.StartLine = document.GetLineByOffset(line.StartOffset).LineNumber;
				userControlEditorLineSelection.EndLine = document.GetLineByOffset(line.EndOffset).LineNumber;
			}
		}

		/// <summary>
		/// Runs the adjustment with the axes, angles and modes already pushed into the command.
		/// </summary>
		private void buttonApply_Click(object sender,EventArgs e)
		{
			Command.AdjustAngles();
		}

		/// <summary>
		/// The select handlers only start a pick in the command. The picked lines come back through
		/// Command_ToolpathSelectionChanged.
		/// </summary>
		private void userControlEditorLineSelection_SelectAllClick(object sender, EventArgs e)
		{
			Command.SelectAll();
		}

		private void userControlEditorLineSelection_SelectEndClick(object sender, EventArgs e)
		{
			Command.SelectEndEntity();
		}

		private void userControlEditorLineSelection_SelectPathClick(object sender, EventArgs e)
		{
			Command.SelectFeedRateSegment();
		}

		private void userControlEditorLineSelection_SelectStartClick(object sender, EventArgs e)
		{
			Command.SelectStartEntity();
		}

		/// <summary>
		/// Sets the guard so that the command's toolpath-change echo of this start line is ignored.
		/// </summary>
		private void userControlEditorLineSelection_StartLineChanged(object sender, EventArgs e)
		{
			if (m_UpdateLineSelection)
			{
				return;
			}
			m_UpdateLineSelection = true;
			try
			{
				Command.LineIndexSelectedToolpathStart = userControlEditorLineSelection.StartLine;
			}
			catch
			{

			}
			finally
			{
				m_UpdateLineSelection = false;
			}
		}

		/// <summary>
		/// Same guarded write as the start line handler, for the end line.
		/// </summary>
		private void userControlEditorLineSelection_EndLineChanged(object sender, EventArgs e)
		{
			if (m_UpdateLineSelection)
			{
				return;
			}
			m_UpdateLineSelection = true;
			try
			{
				Command.LineIndexSelectedToolpathEnd = userControlEditorLineSelection.EndLine;
			}
			catch
			{

			}
			finally
			{
				m_UpdateLineSelection = false;
			}
		}

		/// <summary>
		/// Only index 1 turns on feed-rate-segment interpolation. Index 0, or no selection (-1),
		/// turns it off.
		/// </summary>
		private void m_CBInterpolationMode_SelectedIndexChanged(object sender,EventArgs e)
		{
			Command.InterpolateByFeedRateSegment = m_CBInterpolationMode.SelectedIndex == 1;
		}

		/// <summary>
		/// Only index 1 turns on additive mode. Any other index gives absolute values.
		/// </summary>
		private void m_CBValueMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			Command.AdditiveMode = m_CBValueMode.SelectedIndex == 1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Each angle input is set to 10 before its ValueChanged handler is attached. Each axis
		/// combo starts with a single resource entry, which OnCommandSet keeps.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideAdjustAngles));
			this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
			this.m_CBValueMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.m_CBInterpolationMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
			this.buttonAngleFromEndblockAxis2 = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAngleFromStartblockAxis2 = new DevExpress.XtraEditors.SimpleButton();
			this.numberInputAxis2End = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.comboBoxAxis2Adress = new DevExpress.XtraEditors.ComboBoxEdit();
			this.numberInputAxis2Start = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.buttonAngleFromEndblockAxis1 = new DevExpress.XtraEditors.SimpleButton();
			this.numberInputAxis1End = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.userControlEditorLineSelection = new UserControlEditorLineSelection();
			this.numberInputAxis1Start = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.buttonAngleFromStartblockAxis1 = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxAxis1Adress = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.m_LCIInterpolationMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIValueMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
			this.layoutControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_CBValueMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBInterpolationMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
			this.layoutControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2End.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis2Adress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2Start.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1End.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1Start.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis1Adress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInterpolationMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIValueMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonApply
			// 
			this.buttonApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonApply.AutoWidthInLayoutControl = true;
			resources.ApplyResources(this.buttonApply, "buttonApply");
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.StyleController = this.layoutControl5;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// layoutControl5
			// 
			this.layoutControl5.Controls.Add(this.m_CBValueMode);
			this.layoutControl5.Controls.Add(this.m_CBInterpolationMode);
			this.layoutControl5.Controls.Add(this.layoutControl6);
			this.layoutControl5.Controls.Add(this.buttonApply);
			this.layoutControl5.Controls.Add(this.buttonAngleFromEndblockAxis1);
			this.layoutControl5.Controls.Add(this.numberInputAxis1End);
			this.layoutControl5.Controls.Add(this.userControlEditorLineSelection);
			this.layoutControl5.Controls.Add(this.numberInputAxis1Start);
			this.layoutControl5.Controls.Add(this.buttonAngleFromStartblockAxis1);
			this.layoutControl5.Controls.Add(this.comboBoxAxis1Adress);
			resources.ApplyResources(this.layoutControl5, "layoutControl5");
			this.layoutControl5.Name = "layoutControl5";
			this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1607, 126, 975, 600);
			this.layoutControl5.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
			this.layoutControl5.Root = this.Root;
			// 
			// m_CBValueMode
			// 
			resources.ApplyResources(this.m_CBValueMode, "m_CBValueMode");
			this.m_CBValueMode.Name = "m_CBValueMode";
			this.m_CBValueMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBValueMode.Properties.Buttons"))))});
			this.m_CBValueMode.Properties.Items.AddRange(new object[] {
			resources.GetString("m_CBValueMode.Properties.Items"),
			resources.GetString("m_CBValueMode.Properties.Items1")});
			this.m_CBValueMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.m_CBValueMode.StyleController = this.layoutControl5;
			this.m_CBValueMode.SelectedIndexChanged += new System.EventHandler(this.m_CBValueMode_SelectedIndexChanged);
			// 
			// m_CBInterpolationMode
			// 
			resources.ApplyResources(this.m_CBInterpolationMode, "m_CBInterpolationMode");
			this.m_CBInterpolationMode.Name = "m_CBInterpolationMode";
			this.m_CBInterpolationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBInterpolationMode.Properties.Buttons"))))});
			this.m_CBInterpolationMode.Properties.Items.AddRange(new object[] {
			resources.GetString("m_CBInterpolationMode.Properties.Items"),
			resources.GetString("m_CBInterpolationMode.Properties.Items1")});
			this.m_CBInterpolationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.m_CBInterpolationMode.StyleController = this.layoutControl5;
			this.m_CBInterpolationMode.SelectedIndexChanged += new System.EventHandler(this.m_CBInterpolationMode_SelectedIndexChanged);
			// 
			// layoutControl6
			// 
			this.layoutControl6.Controls.Add(this.buttonAngleFromEndblockAxis2);
			this.layoutControl6.Controls.Add(this.buttonAngleFromStartblockAxis2);
			this.layoutControl6.Controls.Add(this.numberInputAxis2End);
			this.layoutControl6.Controls.Add(this.comboBoxAxis2Adress);
			this.layoutControl6.Controls.Add(this.numberInputAxis2Start);
			resources.ApplyResources(this.layoutControl6, "layoutControl6");
			this.layoutControl6.Name = "layoutControl6";
			this.layoutControl6.Root = this.layoutControlGroup1;
			// 
			// buttonAngleFromEndblockAxis2
			// 
			this.buttonAngleFromEndblockAxis2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonAngleFromEndblockAxis2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonAngleFromEndblockAxis2, "buttonAngleFromEndblockAxis2");
			this.buttonAngleFromEndblockAxis2.Name = "buttonAngleFromEndblockAxis2";
			this.buttonAngleFromEndblockAxis2.StyleController = this.layoutControl6;
			this.buttonAngleFromEndblockAxis2.Click += new System.EventHandler(this.buttonAngleFromEndblockAxis2_Click);
			// 
			// buttonAngleFromStartblockAxis2
			// 
			this.buttonAngleFromStartblockAxis2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonAngleFromStartblockAxis2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonAngleFromStartblockAxis2, "buttonAngleFromStartblockAxis2");
			this.buttonAngleFromStartblockAxis2.Name = "buttonAngleFromStartblockAxis2";
			this.buttonAngleFromStartblockAxis2.StyleController = this.layoutControl6;
			this.buttonAngleFromStartblockAxis2.Click += new System.EventHandler(this.buttonAngleFromStartblockAxis2_Click);
			// 
			// numberInputAxis2End
			// 
			this.numberInputAxis2End.AllowFormulaEdit = false;
			this.numberInputAxis2End.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis2End, "numberInputAxis2End");
			this.numberInputAxis2End.MaxValue = 0D;
			this.numberInputAxis2End.MinValue = 0D;
			this.numberInputAxis2End.Name = "numberInputAxis2End";
			this.numberInputAxis2End.NeedSelectAll = false;
			this.numberInputAxis2End.Parameters = null;
			this.numberInputAxis2End.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis2End.Properties.Appearance.Font")));
			this.numberInputAxis2End.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis2End.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis2End.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis2End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis2End.Properties.Buttons"))))});
			this.numberInputAxis2End.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis2End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2End.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis2End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2End.SpeedInput = false;
			this.numberInputAxis2End.StyleController = this.layoutControl6;
			this.numberInputAxis2End.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.numberInputAxis2End.Value = 10D;
			this.numberInputAxis2End.ValueChanged += new System.EventHandler(this.numberInputAxis2End_ValueChanged);
			// 
			// comboBoxAxis2Adress
			// 
			resources.ApplyResources(this.comboBoxAxis2Adress, "comboBoxAxis2Adress");
			this.comboBoxAxis2Adress.Name = "comboBoxAxis2Adress";
			this.comboBoxAxis2Adress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAxis2Adress.Properties.Buttons"))))});
			this.comboBoxAxis2Adress.Properties.Items.AddRange(new object[] {
			resources.GetString("comboBoxAxis2Adress.Properties.Items")});
			this.comboBoxAxis2Adress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxAxis2Adress.StyleController = this.layoutControl6;
			this.comboBoxAxis2Adress.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxis2Adress_SelectedIndexChanged);
			// 
			// numberInputAxis2Start
			// 
			this.numberInputAxis2Start.AllowFormulaEdit = false;
			this.numberInputAxis2Start.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis2Start, "numberInputAxis2Start");
			this.numberInputAxis2Start.MaxValue = 0D;
			this.numberInputAxis2Start.MinValue = 0D;
			this.numberInputAxis2Start.Name = "numberInputAxis2Start";
			this.numberInputAxis2Start.NeedSelectAll = false;
			this.numberInputAxis2Start.Parameters = null;
			this.numberInputAxis2Start.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis2Start.Properties.Appearance.Font")));
			this.numberInputAxis2Start.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis2Start.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis2Start.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis2Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis2Start.Properties.Buttons"))))});
			this.numberInputAxis2Start.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis2Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2Start.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis2Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2Start.SpeedInput = false;
			this.numberInputAxis2Start.StyleController = this.layoutControl6;
			this.numberInputAxis2Start.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.numberInputAxis2Start.Value = 10D;
			this.numberInputAxis2Start.ValueChanged += new System.EventHandler(this.numberInputAxis2Start_ValueChanged);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.ExpandButtonVisible = true;
			this.layoutControlGroup1.ExpandOnDoubleClick = true;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem20,
			this.emptySpaceItem3,
			this.layoutControlItem8,
			this.layoutControlItem7,
			this.layoutControlItem6,
			this.layoutControlItem11});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(259, 109);
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.comboBoxAxis2Adress;
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(257, 24);
			resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
			this.layoutControlItem20.TextSize = new System.Drawing.Size(63, 13);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem8.Control = this.numberInputAxis2Start;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(171, 26);
			resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
			this.layoutControlItem8.TextSize = new System.Drawing.Size(63, 13);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem7.Control = this.numberInputAxis2End;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(171, 26);
			resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
			this.layoutControlItem7.TextSize = new System.Drawing.Size(63, 13);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.buttonAngleFromStartblockAxis2;
			this.layoutControlItem6.Location = new System.Drawing.Point(171, 24);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(86, 26);
			this.layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.buttonAngleFromEndblockAxis2;
			this.layoutControlItem11.Location = new System.Drawing.Point(171, 50);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(86, 26);
			this.layoutControlItem11.TextVisible = false;
			// 
			// buttonAngleFromEndblockAxis1
			// 
			this.buttonAngleFromEndblockAxis1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonAngleFromEndblockAxis1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonAngleFromEndblockAxis1, "buttonAngleFromEndblockAxis1");
			this.buttonAngleFromEndblockAxis1.Name = "buttonAngleFromEndblockAxis1";
			this.buttonAngleFromEndblockAxis1.StyleController = this.layoutControl5;
			this.buttonAngleFromEndblockAxis1.Click += new System.EventHandler(this.buttonAngleFromEndblockAxis1_Click);
			// 
			// numberInputAxis1End
			// 
			this.numberInputAxis1End.AllowFormulaEdit = false;
			this.numberInputAxis1End.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis1End, "numberInputAxis1End");
			this.numberInputAxis1End.MaxValue = 0D;
			this.numberInputAxis1End.MinValue = 0D;
			this.numberInputAxis1End.Name = "numberInputAxis1End";
			this.numberInputAxis1End.NeedSelectAll = false;
			this.numberInputAxis1End.Parameters = null;
			this.numberInputAxis1End.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis1End.Properties.Appearance.Font")));
			this.numberInputAxis1End.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.numberInputAxis1End.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis1End.Properties.Appearance.Options.UseForeColor = true;
			this.numberInputAxis1End.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis1End.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis1End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis1End.Properties.Buttons"))))});
			this.numberInputAxis1End.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis1End.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1End.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis1End.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1End.SpeedInput = false;
			this.numberInputAxis1End.StyleController = this.layoutControl5;
			this.numberInputAxis1End.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.numberInputAxis1End.Value = 10D;
			this.numberInputAxis1End.ValueChanged += new System.EventHandler(this.numberInputAxis1End_ValueChanged);
			// 
			// userControlEditorLineSelection
			// 
			this.userControlEditorLineSelection.Command = null;
			this.userControlEditorLineSelection.EndLine = 0;
			resources.ApplyResources(this.userControlEditorLineSelection, "userControlEditorLineSelection");
			this.userControlEditorLineSelection.Name = "userControlEditorLineSelection";
			this.userControlEditorLineSelection.SelectAllVisible = true;
			this.userControlEditorLineSelection.SelectPathVisible = true;
			this.userControlEditorLineSelection.StartLine = 0;
			this.userControlEditorLineSelection.SelectStartClick += new System.EventHandler(this.userControlEditorLineSelection_SelectStartClick);
			this.userControlEditorLineSelection.SelectEndClick += new System.EventHandler(this.userControlEditorLineSelection_SelectEndClick);
			this.userControlEditorLineSelection.SelectPathClick += new System.EventHandler(this.userControlEditorLineSelection_SelectPathClick);
			this.userControlEditorLineSelection.SelectAllClick += new System.EventHandler(this.userControlEditorLineSelection_SelectAllClick);
			this.userControlEditorLineSelection.StartLineChanged += new System.EventHandler(this.userControlEditorLineSelection_StartLineChanged);
			this.userControlEditorLineSelection.EndLineChanged += new System.EventHandler(this.userControlEditorLineSelection_EndLineChanged);
			// 
			// numberInputAxis1Start
			// 
			this.numberInputAxis1Start.AllowFormulaEdit = false;
			this.numberInputAxis1Start.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis1Start, "numberInputAxis1Start");
			this.numberInputAxis1Start.MaxValue = 0D;
			this.numberInputAxis1Start.MinValue = 0D;
			this.numberInputAxis1Start.Name = "numberInputAxis1Start";
			this.numberInputAxis1Start.NeedSelectAll = false;
			this.numberInputAxis1Start.Parameters = null;
			this.numberInputAxis1Start.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis1Start.Properties.Appearance.Font")));
			this.numberInputAxis1Start.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.numberInputAxis1Start.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis1Start.Properties.Appearance.Options.UseForeColor = true;
			this.numberInputAxis1Start.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis1Start.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis1Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis1Start.Properties.Buttons"))))});
			this.numberInputAxis1Start.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis1Start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1Start.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis1Start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1Start.SpeedInput = false;
			this.numberInputAxis1Start.StyleController = this.layoutControl5;
			this.numberInputAxis1Start.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
			this.numberInputAxis1Start.Value = 10D;
			this.numberInputAxis1Start.ValueChanged += new System.EventHandler(this.numberInputAxis1Start_ValueChanged);
			// 
			// buttonAngleFromStartblockAxis1
			// 
			this.buttonAngleFromStartblockAxis1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonAngleFromStartblockAxis1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonAngleFromStartblockAxis1, "buttonAngleFromStartblockAxis1");
			this.buttonAngleFromStartblockAxis1.Name = "buttonAngleFromStartblockAxis1";
			this.buttonAngleFromStartblockAxis1.StyleController = this.layoutControl5;
			this.buttonAngleFromStartblockAxis1.Click += new System.EventHandler(this.buttonAngleFromStartblockAxis1_Click);
			// 
			// comboBoxAxis1Adress
			// 
			resources.ApplyResources(this.comboBoxAxis1Adress, "comboBoxAxis1Adress");
			this.comboBoxAxis1Adress.Name = "comboBoxAxis1Adress";
			this.comboBoxAxis1Adress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAxis1Adress.Properties.Buttons"))))});
			this.comboBoxAxis1Adress.Properties.Items.AddRange(new object[] {
			resources.GetString("comboBoxAxis1Adress.Properties.Items")});
			this.comboBoxAxis1Adress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxAxis1Adress.StyleController = this.layoutControl5;
			this.comboBoxAxis1Adress.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxis1Adress_SelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup6,
			this.layoutControlGroup10,
			this.layoutControlItem10,
			this.layoutControlItem1,
			this.emptySpaceItem5,
			this.m_LCIInterpolationMode,
			this.m_LCIValueMode});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.Root.Size = new System.Drawing.Size(267, 643);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroup6
			// 
			resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
			this.layoutControlGroup6.ExpandButtonVisible = true;
			this.layoutControlGroup6.ExpandOnDoubleClick = true;
			this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem18});
			this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup6.Size = new System.Drawing.Size(263, 187);
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.Control = this.userControlEditorLineSelection;
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new System.Drawing.Size(257, 160);
			this.layoutControlItem18.TextVisible = false;
			// 
			// layoutControlGroup10
			// 
			resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");
			this.layoutControlGroup10.ExpandButtonVisible = true;
			this.layoutControlGroup10.ExpandOnDoubleClick = true;
			this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem19,
			this.layoutControlItem5,
			this.layoutControlItem3,
			this.layoutControlItem2,
			this.layoutControlItem9});
			this.layoutControlGroup10.Location = new System.Drawing.Point(0, 235);
			this.layoutControlGroup10.Name = "layoutControlGroup10";
			this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup10.Size = new System.Drawing.Size(263, 103);
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.comboBoxAxis1Adress;
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(257, 24);
			resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
			this.layoutControlItem19.TextSize = new System.Drawing.Size(91, 13);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem5.Control = this.numberInputAxis1Start;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(181, 26);
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.TextSize = new System.Drawing.Size(91, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem3.Control = this.numberInputAxis1End;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(181, 26);
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.TextSize = new System.Drawing.Size(91, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.buttonAngleFromStartblockAxis1;
			this.layoutControlItem2.Location = new System.Drawing.Point(181, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(76, 26);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.buttonAngleFromEndblockAxis1;
			this.layoutControlItem9.Location = new System.Drawing.Point(181, 50);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(76, 26);
			this.layoutControlItem9.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.layoutControl6;
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 338);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(263, 113);
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.buttonApply;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 451);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(263, 26);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 477);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(263, 162);
			// 
			// m_LCIInterpolationMode
			// 
			this.m_LCIInterpolationMode.Control = this.m_CBInterpolationMode;
			this.m_LCIInterpolationMode.Location = new System.Drawing.Point(0, 187);
			this.m_LCIInterpolationMode.Name = "m_LCIInterpolationMode";
			this.m_LCIInterpolationMode.Size = new System.Drawing.Size(263, 24);
			resources.ApplyResources(this.m_LCIInterpolationMode, "m_LCIInterpolationMode");
			this.m_LCIInterpolationMode.TextSize = new System.Drawing.Size(91, 13);
			// 
			// m_LCIValueMode
			// 
			this.m_LCIValueMode.Control = this.m_CBValueMode;
			this.m_LCIValueMode.Location = new System.Drawing.Point(0, 211);
			this.m_LCIValueMode.Name = "m_LCIValueMode";
			this.m_LCIValueMode.Size = new System.Drawing.Size(263, 24);
			resources.ApplyResources(this.m_LCIValueMode, "m_LCIValueMode");
			this.m_LCIValueMode.TextSize = new System.Drawing.Size(91, 13);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 76);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(257, 10);
			// 
			// UserControlSideAdjustAngles
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Buttons = MiteVex.LaserTools.Core.UI.CommandSideControlButtons.Close;
			this.Controls.Add(this.layoutControl5);
			this.Name = "UserControlSideAdjustAngles";
			this.Load += new System.EventHandler(this.UserControlSideAdjustAngles_Load);
			this.Controls.SetChildIndex(this.layoutControl5, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
			this.layoutControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_CBValueMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_CBInterpolationMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
			this.layoutControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2End.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis2Adress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2Start.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1End.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1Start.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis1Adress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInterpolationMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIValueMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

/*
 * Side panel for a mesh loop-closing command. When a command is set, or its mesh selection
 * changes, it lists each boundary loop of the command's mesh as a MeshLoopNode in a bound tree.
 * Checking, focusing or threshold-selecting rows sends those loops to the command's preview
 * methods. The Apply button passes the whole node list to Command.CloseLoops. The slider works in
 * thousandths, so integer positions can express fractional loop lengths.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using g3;
using MiteVex.LaserTools.Commands.Meshes;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVex.LaserTools.UserControls.SideControls
{
	public class SCMeshCloseLoops : CommandSideControlBase
	{
		#region member variables

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set while FillLoopTree rebuilds the list, so node events raised during the rebuild do
		/// not trigger previews.
		/// </summary>
		private bool m_IsTreeUpdate;
		/// <summary>
		/// Longest loop perimeter seen; it sets the slider maximum and is only ever raised through
		/// Math.Max.
		/// </summary>
		private double m_MaxLoopLength;
		/// <summary>
		/// Data source of m_TreeListLoops; other methods index it with a tree node's Id or
		/// position, so list order must match the tree rows.
		/// </summary>
		private BindingList<MeshLoopNode> m_Nodes;

		private DevExpress.XtraEditors.SimpleButton buttonApply;
		private DevExpress.XtraEditors.ZoomTrackBarControl m_SliderMaxLoopLength;
		private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlEdheLengthIncrement;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraTreeList.TreeList m_TreeListLoops;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCText;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCCloseMode;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCSmoothEdges;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCConstraintToHole;
		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		#endregion member variables

		#region constructors

		public SCMeshCloseLoops()
		{
			InitializeComponent();

			m_Nodes = new BindingList<MeshLoopNode>();
			m_TreeListLoops.DataSource = m_Nodes;
		}

		#endregion constructors

		#region overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnCommandSet()
		{
			base.OnCommandSet();

			// Command is read from m_Command, so the subscription waits until a command is set;
			// each new mesh selection then rebuilds the list.
			Command.MeshSelected += Command_MeshSelected;

			FillLoopTree();
		}

		#endregion overrides

		#region properties

		public MeshCloseLoops Command
		{
			get => m_Command as MeshCloseLoops;
		}

		#endregion properties

		#region methods

		/// <summary>
		/// Clears all checks and the old preview, then checks and previews every loop strictly
		/// shorter than maxLength. Example: lengths 1.2, 3.0 and 0.8 with maxLength 1.5 check the
		/// first and third rows.
		/// </summary>
		public void SelectLoopsWithMaxLength(double maxLength)
		{
			if (m_Nodes is null || m_Nodes.Count == 0)
			{
				return;
			}

			m_TreeListLoops.UncheckAll();

			var i = 0;

			Command.ClearLoopPreview();

			foreach (var node in m_Nodes)
			{
				if (node.LoopLength < maxLength)
				{
					m_TreeListLoops.Nodes[i].Checked = true;
					var currentNode = m_Nodes[m_TreeListLoops.Nodes[i].Id];
					if (currentNode is not null)
					{
						Command.UpdateEdgeLoopPreviewOnHover(currentNode, false);
					}
				}
				i++;
			}
		}

		private void FillLoopTree()
		{
			// Locking batches the clear and refill, so the bound tree reloads once, at
			// UnlockReloadNodes in the finally block.
			m_TreeListLoops.LockReloadNodes();

			m_IsTreeUpdate = true;
			try
			{
				m_TreeListLoops.Nodes.Clear();
				m_Nodes.Clear();

				// Each boundary loop becomes one row numbered from 1, with CloseSmooth and
				// Constraint2Hole on and EdgeLoopSmooth off by default.
				var edgeLoopsVertex = new MeshBoundaryLoops(Command.DMesh, true);
				int loopNumber = 1;
				foreach (var loop in edgeLoopsVertex)
				{
					var text = $"{Resources.Resources.sLoop}{loopNumber}";
					MeshLoopNode node = new MeshLoopNode(loop, loopNumber)
					{
						Text = text,
						CloseSmooth = true,
						EdgeLoopSmooth = false,
						Constraint2Hole = true
					};
					m_Nodes.Add(node);

					loopNumber++;
					m_MaxLoopLength = Math.Max(m_MaxLoopLength, node.LoopLength);
				}

				// Scales to thousandths and truncates, so a longest loop of 12.345 gives a Maximum
				// of 12345.
				m_SliderMaxLoopLength.Properties.Maximum = (int)(m_MaxLoopLength * 1000.0);
			}
			catch
			{
			}
			finally
			{
				m_IsTreeUpdate = false;
				m_TreeListLoops.UnlockReloadNodes();
			}
		}

		/// <summary>
		/// Previews the loop of a focused or checked node with the hover flag set; it does nothing
		/// while FillLoopTree is rebuilding.
		/// </summary>
		private void HighlightCurrentNode(TreeListNode node)
		{
			if (m_IsTreeUpdate)
			{ return; }

			if (node is not null && m_Nodes is not null && m_Nodes.Count >= node.Id)
			{
				var currentNode = m_Nodes[node.Id];
				if (currentNode is not null)
				{
					Command.UpdateEdgeLoopPreviewOnHover(currentNode, true);
				}
			}
		}

		#endregion methods

		#region event handlers

		private void ButtonApply_Click(object sender, EventArgs e)
		{
			Command.CloseLoops(m_Nodes);
		}

		private void Command_MeshSelected(object sender, EventArgs e)
		{
			FillLoopTree();
		}

		private void m_SliderMaxLoopLength_ValueChanged(object sender, EventArgs e)
		{
			// Turns the integer position back into a length, so position 2500 selects loops
			// shorter than 2.5.
			SelectLoopsWithMaxLength((double)m_SliderMaxLoopLength.Value * 0.001);
		}

		/// <summary>
		/// Besides previewing, this copies the tree check state into the matching MeshLoopNode's
		/// IsNodeChecked.
		/// </summary>
		private void m_TreeListLoops_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			HighlightCurrentNode(e.Node);

			if (e.Node is not null && m_Nodes is not null && m_Nodes.Count >= e.Node.Id)
			{
				var currentNode = m_Nodes[e.Node.Id];
				currentNode.IsNodeChecked = e.Node.Checked;
			}
		}

		private void m_TreeListLoops_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			HighlightCurrentNode(e.Node);
		}

		private void UserControlSideMeshCloseLoops_Load(object sender, EventArgs e)
		{
		}

		#endregion event handlers

		#region designer

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(SCMeshCloseLoops));
			numberInputControlEdheLengthIncrement = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			m_TreeListLoops = new DevExpress.XtraTreeList.TreeList();
			m_TLCText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			m_TLCCloseMode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			m_TLCSmoothEdges = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			m_TLCConstraintToHole = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			userControlSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
			buttonApply = new DevExpress.XtraEditors.SimpleButton();
			m_SliderMaxLoopLength = new DevExpress.XtraEditors.ZoomTrackBarControl();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
			((System.ComponentModel.ISupportInitialize)numberInputControlEdheLengthIncrement.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
			layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)m_TreeListLoops).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_SliderMaxLoopLength).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_SliderMaxLoopLength.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
			SuspendLayout();
			// 
			// numberInputControlEdheLengthIncrement
			// 
			resources.ApplyResources(numberInputControlEdheLengthIncrement, "numberInputControlEdheLengthIncrement");
			numberInputControlEdheLengthIncrement.MaxValue = 0.0;
			numberInputControlEdheLengthIncrement.MinValue = 0.0;
			numberInputControlEdheLengthIncrement.Name = "numberInputControlEdheLengthIncrement";
			numberInputControlEdheLengthIncrement.NeedSelectAll = false;
			numberInputControlEdheLengthIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			numberInputControlEdheLengthIncrement.StyleController = layoutControl3;
			numberInputControlEdheLengthIncrement.UsedUnit = UnitTypes.None;
			numberInputControlEdheLengthIncrement.Value = 1.0;
			// 
			// layoutControl3
			// 
			layoutControl3.Controls.Add(m_TreeListLoops);
			layoutControl3.Controls.Add(userControlSelectionSequence);
			layoutControl3.Controls.Add(buttonApply);
			layoutControl3.Controls.Add(m_SliderMaxLoopLength);
			layoutControl3.Controls.Add(numberInputControlEdheLengthIncrement);
			resources.ApplyResources(layoutControl3, "layoutControl3");
			layoutControl3.Name = "layoutControl3";
			layoutControl3.Root = Root;
			// 
			// m_TreeListLoops
			// 
			m_TreeListLoops.CheckBoxFieldName = "CloseLoop";
			m_TreeListLoops.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { m_TLCText, m_TLCCloseMode, m_TLCSmoothEdges, m_TLCConstraintToHole });
			m_TreeListLoops.CustomizationFormBounds = new System.Drawing.Rectangle(429, 537, 377, 383);
			m_TreeListLoops.FixedLineWidth = 1;
			resources.ApplyResources(m_TreeListLoops, "m_TreeListLoops");
			m_TreeListLoops.MinWidth = 24;
			m_TreeListLoops.Name = "m_TreeListLoops";
			m_TreeListLoops.BeginUnboundLoad();
			m_TreeListLoops.AppendNode(new object[4], -1);
			m_TreeListLoops.EndUnboundLoad();
			m_TreeListLoops.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.False;
			m_TreeListLoops.OptionsMenu.ShowAutoFilterRowItem = false;
			m_TreeListLoops.OptionsMenu.ShowExpandCollapseItems = false;
			m_TreeListLoops.OptionsSelection.MultiSelect = true;
			m_TreeListLoops.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			m_TreeListLoops.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
			m_TreeListLoops.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.False;
			m_TreeListLoops.OptionsView.ShowIndicator = false;
			m_TreeListLoops.AfterCheckNode += m_TreeListLoops_AfterCheckNode;
			m_TreeListLoops.FocusedNodeChanged += m_TreeListLoops_FocusedNodeChanged;
			// 
			// m_TLCText
			// 
			resources.ApplyResources(m_TLCText, "m_TLCText");
			m_TLCText.FieldName = "Text";
			m_TLCText.Name = "m_TLCText";
			// 
			// m_TLCCloseMode
			// 
			resources.ApplyResources(m_TLCCloseMode, "m_TLCCloseMode");
			m_TLCCloseMode.FieldName = "CloseSmooth";
			m_TLCCloseMode.Name = "m_TLCCloseMode";
			// 
			// m_TLCSmoothEdges
			// 
			resources.ApplyResources(m_TLCSmoothEdges, "m_TLCSmoothEdges");
			m_TLCSmoothEdges.FieldName = "EdgeLoopSmooth";
			m_TLCSmoothEdges.Name = "m_TLCSmoothEdges";
			// 
			// m_TLCConstraintToHole
			// 
			resources.ApplyResources(m_TLCConstraintToHole, "m_TLCConstraintToHole");
			m_TLCConstraintToHole.FieldName = "Constraint2Hole";
			m_TLCConstraintToHole.Name = "m_TLCConstraintToHole";
			// 
			// userControlSelectionSequence
			// 
			resources.ApplyResources(userControlSelectionSequence, "userControlSelectionSequence");
			userControlSelectionSequence.Name = "userControlSelectionSequence";
			userControlSelectionSequence.Sequence = null;
			userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// buttonApply
			// 
			buttonApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(buttonApply, "buttonApply");
			buttonApply.Name = "buttonApply";
			buttonApply.StyleController = layoutControl3;
			buttonApply.Click += ButtonApply_Click;
			// 
			// m_SliderMaxLoopLength
			// 
			resources.ApplyResources(m_SliderMaxLoopLength, "m_SliderMaxLoopLength");
			m_SliderMaxLoopLength.Name = "m_SliderMaxLoopLength";
			m_SliderMaxLoopLength.StyleController = layoutControl3;
			m_SliderMaxLoopLength.ValueChanged += m_SliderMaxLoopLength_ValueChanged;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8, layoutControlGroup1, layoutControlItem9, layoutControlItem5, layoutControlItem3 });
			Root.Name = "Root";
			Root.Size = new System.Drawing.Size(476, 1070);
			Root.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.Control = numberInputControlEdheLengthIncrement;
			layoutControlItem8.Location = new System.Drawing.Point(0, 477);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(456, 32);
			resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
			layoutControlItem8.TextSize = new System.Drawing.Size(120, 19);
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.ExpandButtonVisible = true;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Size = new System.Drawing.Size(456, 477);
			resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = userControlSelectionSequence;
			layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(432, 421);
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			layoutControlItem9.Control = m_SliderMaxLoopLength;
			layoutControlItem9.Location = new System.Drawing.Point(0, 509);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(456, 25);
			resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
			layoutControlItem9.TextSize = new System.Drawing.Size(120, 19);
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = buttonApply;
			layoutControlItem5.Location = new System.Drawing.Point(0, 1014);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(456, 36);
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = m_TreeListLoops;
			layoutControlItem3.Location = new System.Drawing.Point(0, 534);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(456, 480);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// SCMeshCloseLoops
			// 
			Appearance.Font = (System.Drawing.Font)resources.GetObject("UserControlSideMeshCloseLoops.Appearance.Font");
			Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl3);
			Name = "UserControlSideMeshCloseLoops";
			Load += UserControlSideMeshCloseLoops_Load;
			Controls.SetChildIndex(layoutControl3, 0);
			((System.ComponentModel.ISupportInitialize)numberInputControlEdheLengthIncrement.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
			layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)m_TreeListLoops).EndInit();
			((System.ComponentModel.ISupportInitialize)m_SliderMaxLoopLength.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)m_SliderMaxLoopLength).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion designer

	}

	/// <summary>
	/// Tree row for one boundary loop; Text, CloseSmooth, EdgeLoopSmooth and Constraint2Hole are
	/// the tree's column fields.
	/// </summary>
	public class MeshLoopNode : DevExpress.XtraTreeList.Nodes.TreeListNode, INotifyPropertyChanged
	{
		private string m_Text;

		/// <summary>
		/// Sums the distances between consecutive vertices, then adds the closing edge from the
		/// last vertex back to the first. Example: a unit square with 4 vertices gives 3, plus 1,
		/// for a total of 4.
		/// </summary>
		public MeshLoopNode(EdgeLoop loop, int iLoop) : base()
		{
			EdgeLoop = loop;
			LoopLength = 0.0;

			var pos1 = loop.Mesh.GetVertex(loop.Vertices[0]);
			for (int i = 1; i < loop.VertexCount; i++)
			{
				var pos2 = loop.Mesh.GetVertex(loop.Vertices[i]);
				LoopLength += pos2.Distance(pos1);
				pos1 = pos2;
			}
			var pos3 = loop.Mesh.GetVertex(loop.Vertices[0]);
			LoopLength += pos3.Distance(pos1);
		}

		#region handle ui updates

		public event PropertyChangedEventHandler PropertyChanged;

		protected override void OnCheckedChanged(CheckState prevState, CheckState newState)
		{
			// Keeps IsNodeChecked in step with Checked before the base handler runs.
			IsNodeChecked = Checked;

			base.OnCheckedChanged(prevState, newState);
		}

		#endregion handle ui updates

		#region properties

		public bool CloseSmooth
		{
			get;
			set;
		}

		public bool Constraint2Hole
		{
			get;
			set;
		}

		public EdgeLoop EdgeLoop
		{
			get;
		}

		public bool EdgeLoopSmooth
		{
			get;
			set;
		}

		public bool IsNodeChecked
		{
			get;
			set;
		}

		public double LoopLength
		{
			get;
		}

		public string Text
		{
			get => m_Text;
			set
			{
				m_Text = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text)));
			}
		}

		#endregion properties
	}
}

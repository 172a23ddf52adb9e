/*
 * Side panel for the defeature command: it lists the command's Features array as a flat,
 * single-column tree and keeps one chosen entry in sync with the command and its definition.
 * OnCommandSet binds the selection-sequence control and subscribes to SelectionChanged, and every
 * change rebuilds the list through FillTree. Focusing a row stores its index in
 * Command.SelectedFeatureIndices and previews that feature, while hovering previews the row under
 * the mouse. Leaving the list or rebuilding it returns the preview to the focused entry. FillTree
 * also trims the definition's FeatureIndices to at most one value and overwrites it with the
 * current choice.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using static devDept.Eyeshot.Entities.Brep;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Resources;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepDefeatureSC : CommandSideControlBase
	{
		/// <summary>
		/// Set once ConfigureTree has run, so the options, the column and the event handlers are
		/// applied only once even though FillTree calls it on every refill.
		/// </summary>
		private bool m_TreeConfigured;
		private DevExpress.XtraTreeList.Columns.TreeListColumn m_ColFeature;
		private IContainer components;
		private LayoutControl m_LayoutControl;
		private UCSelectionSequence m_UCSelectionSequence;
		private LayoutControlGroup Root;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlGroup layoutControlGroup1;
		private UserControlInputXYZ m_UCScaleCenter;
		private TreeList m_TLFeatures;
		private LayoutControlItem layoutControlItem2;
		private SimpleButton m_SBRemoveSelectedFeature;
		private LayoutControlItem layoutControlItem3;
		private EmptySpaceItem emptySpaceItem1;

		public BrepDefeatureSC() : base()
		{
			InitializeComponent();
		}

		public BrepDefeatureCommand Command => m_Command as BrepDefeatureCommand;

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			// The sequence control and the tree are both refreshed whenever a command is assigned.
			// A null command leaves an empty list.
			m_UCSelectionSequence.Sequence = Command?.SelectionSequence;
			if (Command != null)
			{
				Command.SelectionChanged += Command_SelectionChanged;
			}
			FillTree();
		}

		private void Command_SelectionChanged(object sender, EventArgs e)
		{
			FillTree();
		}

		private void ConfigureTree()
		{
			if (m_TLFeatures == null || m_TreeConfigured)
				return;

			// Behavior
			m_TLFeatures.OptionsBehavior.Editable = false;
			m_TLFeatures.OptionsBehavior.AllowRecursiveNodeChecking = false;
			m_TLFeatures.OptionsBehavior.AutoPopulateColumns = false;
			m_TLFeatures.OptionsBehavior.EnableFiltering = false;

			// Appearance / visual
			m_TLFeatures.OptionsView.ShowColumns = true;
			m_TLFeatures.OptionsView.ShowIndicator = false;
			m_TLFeatures.OptionsView.ShowVertLines = false;
			m_TLFeatures.OptionsView.ShowHorzLines = false;
			m_TLFeatures.OptionsView.ShowBands = false;
			m_TLFeatures.OptionsView.ShowCheckBoxes = false;
			m_TLFeatures.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
			m_TLFeatures.OptionsSelection.EnableAppearanceFocusedCell = false;
			m_TLFeatures.OptionsSelection.UseIndicatorForSelection = false;
			m_TLFeatures.OptionsSelection.MultiSelect = false; // single selection is what we want

			// Menus / popups
			m_TLFeatures.OptionsCustomization.AllowFilter = false;
			m_TLFeatures.OptionsCustomization.AllowSort = false;
			m_TLFeatures.OptionsFilter.AllowFilterEditor = false;
			m_TLFeatures.OptionsMenu.EnableColumnMenu = false;
			m_TLFeatures.OptionsMenu.EnableFooterMenu = false;
			m_TLFeatures.OptionsMenu.ShowAutoFilterRowItem = false;

			// Create single column once
			if (m_ColFeature == null)
			{
				// The column is added by hand because AutoPopulateColumns is off. It shows the
				// display string that FillTree appends for each node.
				m_ColFeature = m_TLFeatures.Columns.Add();
				m_ColFeature.Caption = "Feature";
				m_ColFeature.FieldName = "FeatureName"; // data is read-only; FieldName used for display
				m_ColFeature.Visible = true;
				m_ColFeature.VisibleIndex = 0;
				m_ColFeature.OptionsColumn.AllowEdit = false;
				m_ColFeature.OptionsColumn.ReadOnly = true;
				m_ColFeature.OptionsColumn.AllowMove = false;
				m_ColFeature.OptionsColumn.AllowSort = false;
				m_ColFeature.OptionsColumn.AllowSize = true;
			}

			// events
			m_TLFeatures.FocusedNodeChanged += M_TLFeatures_FocusedNodeChanged;
			m_TLFeatures.MouseMove += M_TLFeatures_MouseMove;
			m_TLFeatures.MouseLeave += M_TLFeatures_MouseLeave;

			m_TreeConfigured = true;
		}

		private void M_TLFeatures_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			if (Command == null)
				return;

			// Stays -1 when focus is cleared, which empties the selection and clears the preview.
			int newIndex = -1;
			if (e.Node != null)
			{
				// Use TreeList.Nodes.IndexOf(...) because VisibleIndex is not reliable here.
				newIndex = m_TLFeatures.Nodes.IndexOf(e.Node);
			}

			// Update Command's selected index collection (single selection)
			Command.SelectedFeatureIndices.Clear();
			if (newIndex >= 0)
			{
				Command.SelectedFeatureIndices.Add(newIndex);
			}

			// Bounds are checked against the current Features array. A missing node or an
			// out-of-range index falls back to clearing the preview.
			if (newIndex >= 0 && Command.Features != null && newIndex < Command.Features.Length)
			{
				var feature = Command.Features[newIndex];
				if (feature is TopologyElement te)
				{
					try
					{
						// Exceptions from the preview are swallowed, so a failed display leaves
						// the selection change above in place.
						Command.DisplayFeature(te);
					}
					catch
					{
					}
				}
			}
			else
			{
				ClearPreview();
			}
		}

		// hover handling to preview hovered row while selection remains the single preview
		TreeListNode m_CurrentHoverNode;
		DateTime m_LastHoverInvoke = DateTime.MinValue;
		/// <summary>
		/// Minimum gap between hover previews. A new row reached less than 40 ms after the last
		/// preview (for example, 25 ms later) is not previewed.
		/// </summary>
		readonly TimeSpan m_HoverThrottle = TimeSpan.FromMilliseconds(40);

		private void M_TLFeatures_MouseMove(object sender, MouseEventArgs e)
		{
			if (Command?.Features == null) return;

			var hit = m_TLFeatures.CalcHitInfo(e.Location);
			var node = hit?.Node;

			if (node == m_CurrentHoverNode)
				return;

			m_CurrentHoverNode = node;

			// If hovering a new node -> preview it.
			if (node == null)
			{
				// restore preview to current selection (or clear)
				RestoreSelectedHighlight();
				return;
			}

			// Throttle rapid invokes
			if (DateTime.UtcNow - m_LastHoverInvoke < m_HoverThrottle)
				return;
			m_LastHoverInvoke = DateTime.UtcNow;

			// Tag holds the feature object that FillTree placed there. Rows whose feature is not a
			// TopologyElement get no preview.
			if (node.Tag is TopologyElement te)
			{
				try
				{
					Command.DisplayFeature(te);
				}
				catch
				{
				}
			}
		}

		private void M_TLFeatures_MouseLeave(object sender, EventArgs e)
		{
			m_CurrentHoverNode = null;
			// Restore preview to the currently selected row (if any)
			RestoreSelectedHighlight();
		}

		/// <summary>
		/// Previews only the first selected index, which is the single-selection slot. With nothing
		/// selected, the temporary entities are removed instead.
		/// </summary>
		private void RestoreSelectedHighlight()
		{
			if (Command == null)
				return;

			if (Command.SelectedFeatureIndices.Count == 0)
			{
				ClearPreview();
				return;
			}

			int idx = Command.SelectedFeatureIndices[0];
			if (Command.Features != null && idx >= 0 && idx < Command.Features.Length)
			{
				var feature = Command.Features[idx];
				if (feature is TopologyElement te)
				{
					try
					{
						Command.DisplayFeature(te);
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Clears every temporary entity in the viewport, not only this panel's preview, and then
		/// repaints.
		/// </summary>
		private void ClearPreview()
		{
			if (Command?.Viewport != null)
			{
				try
				{
					Command.Viewport.TempEntities.Clear();
					Command.Viewport.Invalidate();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Rebuilds the list from Command.Features and reconciles the selection: it drops
		/// out-of-range indices, keeps one, copies it into the definition, then focuses and
		/// previews that row.
		/// </summary>
		private void FillTree()
		{
			// If the tree control isn't available yet, return.
			if (m_TLFeatures == null)
				return;

			// If control handle not created yet or cross-thread call, marshal to UI thread.
			if (m_TLFeatures.InvokeRequired)
			{
				// Re-queues the whole method on the tree's UI thread and exits, so the work below
				// always runs on that thread.
				m_TLFeatures.BeginInvoke(new Action(FillTree));
				return;
			}

			// Ensure visual configuration
			ConfigureTree();

			// Null checks
			if (Command?.Features == null)
			{
				// With no features, the list is emptied and the preview is cleared.
				m_TLFeatures.BeginUpdate();
				try
				{
					m_TLFeatures.Nodes.Clear();
				}
				finally
				{
					m_TLFeatures.EndUpdate();
				}

				ClearPreview();
				return;
			}

			// Validate existing selection indices from command and clear invalid ones
			for (int i = Command.SelectedFeatureIndices.Count - 1; i >= 0; i--)
			{
				// The loop walks backwards so RemoveAt does not shift indices still to be checked.
				// For example, with Features length 4, the indices [2, 6] become [2].
				int idx = Command.SelectedFeatureIndices[i];
				if (idx < 0 || idx >= Command.Features.Length)
				{
					Command.SelectedFeatureIndices.RemoveAt(i);
				}
			}

			// Enforce single-selection semantics in code: keep at most first element.
			if (Command.SelectedFeatureIndices.Count > 1)
			{
				int keep = Command.SelectedFeatureIndices[0];
				Command.SelectedFeatureIndices.Clear();
				Command.SelectedFeatureIndices.Add(keep);
			}

			// Mirror SelectedFeatureIndices into Definition.FeatureIndices so commit sees single index
			try
			{
				if (Command.Definition?.FeatureIndices != null)
				{
					// Remove extra elements leaving at most one
					while (Command.Definition.FeatureIndices.Data.Count > 1)
					{
						// Trims from the end so the first stored index survives; for example, [3,
						// 5] becomes [3].
						Command.Definition.FeatureIndices.Data.RemoveAt(Command.Definition.FeatureIndices.Data.Count - 1);
					}

					// If command has a selection, mirror it so the user's choice replaces the stored one
					if (Command.SelectedFeatureIndices.Count == 1)
					{
						// A current choice replaces the stored index. With no choice, the trimmed
						// stored index remains, so reopening the feature keeps an earlier pick.
						Command.Definition.FeatureIndices.Data.Clear();
						Command.Definition.FeatureIndices.Data.Add(Command.SelectedFeatureIndices[0]);
					}
				}
			}
			catch
			{
				// ignore if structure inaccessible (shouldn't happen in normal use)
			}

			// Determine which index (if any) to highlight after fill: prefer Definition first then Command
			int selectedIndexToHighlight = -1;
			try
			{
				if (Command.Definition?.FeatureIndices != null && Command.Definition.FeatureIndices.Data.Count > 0)
				{
					// After the mirroring above, this equals the command's choice when one exists
					// and the stored index otherwise.
					selectedIndexToHighlight = Command.Definition.FeatureIndices.Data[0];
				}
				else if (Command.SelectedFeatureIndices.Count > 0)
				{
					selectedIndexToHighlight = Command.SelectedFeatureIndices[0];
				}
			}
			catch
			{
				// ignore
			}

			// Populate nodes
			m_TLFeatures.BeginUpdate();
			try
			{
				m_TLFeatures.Nodes.Clear();

				for (int i = 0; i < Command.Features.Length; i++)
				{
					var f = Command.Features[i];
					string display = GetFeatureDisplayName(f);
					// Nodes are appended at root level in Features order, so a node's position
					// equals its feature index, which the focus handler relies on through
					// Nodes.IndexOf.
					var node = m_TLFeatures.AppendNode(new object[] { display }, (TreeListNode)null);
					node.Tag = f; // keep reference to original object
				}
			}
			finally
			{
				m_TLFeatures.EndUpdate();
			}

			// Restore highlight for the selected index
			if (selectedIndexToHighlight >= 0 && selectedIndexToHighlight < m_TLFeatures.Nodes.Count)
			{
				// A stored index beyond the rebuilt list is not shown, and no row is left focused.
				var nodeToSelect = m_TLFeatures.Nodes[selectedIndexToHighlight];
				m_TLFeatures.FocusedNode = nodeToSelect;
				m_TLFeatures.ClearSelection();
				m_TLFeatures.SelectNode(nodeToSelect);
			}
			else
			{
				m_TLFeatures.FocusedNode = null;
				m_TLFeatures.ClearSelection();
			}

			// Ensure preview is consistent with selection (update preview)
			m_CurrentHoverNode = null;
			// Hover state was reset just before this, so the next MouseMove previews again, and
			// the preview is returned to the kept selection.
			RestoreSelectedHighlight();
		}

		/// <summary>
		/// Builds a row label by reflection. The first candidate property that exists and returns a
		/// non-null value gives "Name: value"; for example, an object with no Name but a Label of
		/// Fillet shows "Label: Fillet". A getter that throws skips that candidate, and if none is
		/// usable, ToString is returned.
		/// </summary>
		private string GetFeatureDisplayName(object feature)
		{
			if (feature == null) return "<null>";
			var t = feature.GetType();

			// common property names to try
			string[] candidates = new[] { "Name", "Label", "Type", "ElementType", "Kind", "Index" };
			foreach (var name in candidates)
			{
				var pi = t.GetProperty(name);
				if (pi != null)
				{
					try
					{
						var v = pi.GetValue(feature);
						if (v != null)
							return $"{name}: {v}";
					}
					catch { }
				}
			}

			// fallback
			return feature.ToString();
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
		/// Designer layout: the selection-sequence bar sits at the top, followed by a collapsible
		/// group holding the feature tree and the Remove button, which starts hidden, with empty
		/// space below.
		/// </summary>
		private void InitializeComponent()
		{
			m_LayoutControl = new LayoutControl();
			m_SBRemoveSelectedFeature = new SimpleButton();
			m_TLFeatures = new TreeList();
			m_UCSelectionSequence = new UCSelectionSequence();
			Root = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			m_UCScaleCenter = new UserControlInputXYZ();
			emptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)m_LayoutControl).BeginInit();
			m_LayoutControl.SuspendLayout();
			((ISupportInitialize)m_TLFeatures).BeginInit();
			((ISupportInitialize)Root).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			// 
			// m_LayoutControl
			// 
			m_LayoutControl.Controls.Add(m_SBRemoveSelectedFeature);
			m_LayoutControl.Controls.Add(m_TLFeatures);
			m_LayoutControl.Controls.Add(m_UCSelectionSequence);
			m_LayoutControl.Dock = DockStyle.Fill;
			m_LayoutControl.Location = new System.Drawing.Point(0, 0);
			m_LayoutControl.Margin = new System.Windows.Forms.Padding(2);
			m_LayoutControl.Name = "m_LayoutControl";
			m_LayoutControl.OptionsView.AutoSizeInLayoutControl = AutoSizeModes.ResizeToMinSize;
			m_LayoutControl.Root = Root;
			m_LayoutControl.Size = new System.Drawing.Size(315, 607);
			m_LayoutControl.TabIndex = 2;
			m_LayoutControl.Text = "layoutControl1";
			// 
			// m_SBRemoveSelectedFeature
			// 
			m_SBRemoveSelectedFeature.Location = new System.Drawing.Point(5, 500);
			m_SBRemoveSelectedFeature.Margin = new System.Windows.Forms.Padding(2);
			m_SBRemoveSelectedFeature.Name = "m_SBRemoveSelectedFeature";
			m_SBRemoveSelectedFeature.Size = new System.Drawing.Size(305, 22);
			m_SBRemoveSelectedFeature.StyleController = m_LayoutControl;
			m_SBRemoveSelectedFeature.TabIndex = 6;
			m_SBRemoveSelectedFeature.Text = "Remove";
			m_SBRemoveSelectedFeature.Visible = false;
			// 
			// m_TLFeatures
			// 
			m_TLFeatures.FixedLineWidth = 1;
			m_TLFeatures.HorzScrollStep = 2;
			m_TLFeatures.Location = new System.Drawing.Point(5, 47);
			m_TLFeatures.Margin = new System.Windows.Forms.Padding(2);
			m_TLFeatures.MinWidth = 16;
			m_TLFeatures.Name = "m_TLFeatures";
			m_TLFeatures.OptionsBehavior.AllowExpandOnDblClick = false;
			m_TLFeatures.OptionsDragAndDrop.ExpandNodeOnDrag = false;
			m_TLFeatures.OptionsDragAndDrop.InsertNodesInSelectionOrder = false;
			m_TLFeatures.OptionsFilter.AllowAutoFilterConditionChange = DefaultBoolean.False;
			m_TLFeatures.OptionsFilter.AllowFilterEditor = false;
			m_TLFeatures.OptionsFilter.AllowMRUFilterList = false;
			m_TLFeatures.OptionsFind.AllowFindPanel = false;
			m_TLFeatures.OptionsFind.AllowMruItems = false;
			m_TLFeatures.OptionsFind.ClearFindOnClose = false;
			m_TLFeatures.OptionsFind.HighlightFindResults = false;
			m_TLFeatures.OptionsFind.ShowClearButton = false;
			m_TLFeatures.OptionsFind.ShowCloseButton = false;
			m_TLFeatures.OptionsFind.ShowFindButton = false;
			m_TLFeatures.OptionsFind.ShowSearchNavButtons = false;
			m_TLFeatures.OptionsMenu.EnableColumnMenu = false;
			m_TLFeatures.OptionsMenu.EnableFooterMenu = false;
			m_TLFeatures.OptionsMenu.EnableNodeMenu = false;
			m_TLFeatures.OptionsMenu.ShowAutoFilterRowItem = false;
			m_TLFeatures.OptionsMenu.ShowExpandCollapseItems = false;
			m_TLFeatures.Size = new System.Drawing.Size(305, 449);
			m_TLFeatures.TabIndex = 5;
			m_TLFeatures.TreeLevelWidth = 12;
			// 
			// m_UCSelectionSequence
			// 
			m_UCSelectionSequence.AutoScroll = true;
			m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
			m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
			m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			m_UCSelectionSequence.Sequence = null;
			m_UCSelectionSequence.Size = new System.Drawing.Size(315, 21);
			m_UCSelectionSequence.TabIndex = 4;
			m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// Root
			// 
			Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlGroup1 });
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(315, 607);
			Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = m_UCSelectionSequence;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlItem1.Size = new System.Drawing.Size(315, 21);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.ExpandButtonVisible = true;
			layoutControlGroup1.ExpandOnDoubleClick = true;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3 });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 21);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(315, 506);
			layoutControlGroup1.Text = "Defeaturing structure";
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = m_TLFeatures;
			layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(309, 453);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = m_SBRemoveSelectedFeature;
			layoutControlItem3.Location = new System.Drawing.Point(0, 453);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(309, 26);
			layoutControlItem3.TextVisible = false;
			// 
			// m_UCScaleCenter
			// 
			m_UCScaleCenter.CoordinateX = 0d;
			m_UCScaleCenter.CoordinateY = 0d;
			m_UCScaleCenter.CoordinateZ = 0d;
			m_UCScaleCenter.ImmediateValueChangedEvents = false;
			m_UCScaleCenter.Increment = 1d;
			m_UCScaleCenter.LabelText1 = "X-Coordinate:";
			m_UCScaleCenter.LabelText2 = "Y-Coordinate:";
			m_UCScaleCenter.LabelText3 = "Z-Coordinate";
			m_UCScaleCenter.Location = new System.Drawing.Point(24, 415);
			m_UCScaleCenter.Margin = new System.Windows.Forms.Padding(0);
			m_UCScaleCenter.MaximumSize = new System.Drawing.Size(0, 200);
			m_UCScaleCenter.MinimumSize = new System.Drawing.Size(0, 110);
			m_UCScaleCenter.Name = "m_UCScaleCenter";
			m_UCScaleCenter.Size = new System.Drawing.Size(803, 139);
			m_UCScaleCenter.TabIndex = 3;
			m_UCScaleCenter.UsedUnit = UnitTypes.Length;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.Location = new System.Drawing.Point(0, 527);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(315, 80);
			// 
			// BrepDefeatureSC
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(m_LayoutControl);
			Name = "BrepDefeatureSC";
			Size = new System.Drawing.Size(315, 637);
			Controls.SetChildIndex(m_LayoutControl, 0);
			((ISupportInitialize)m_LayoutControl).EndInit();
			m_LayoutControl.ResumeLayout(false);
			((ISupportInitialize)m_TLFeatures).EndInit();
			((ISupportInitialize)Root).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

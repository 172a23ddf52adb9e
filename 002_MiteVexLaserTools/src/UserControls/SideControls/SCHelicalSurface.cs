/*
 * Side panel for the helical surface command: a grid lists the helix input features of the
 * command's feature, each with an editable revolution offset, and buttons and the Delete key
 * reorder, reverse or remove them. Order changes are made on the first group of the command's
 * selection sequence, not on the grid. FillGrid then rebuilds the rows from
 * Command.Feature.InputFeatures and HelixRevolutionOffsets. OnCommandSet does the first fill and
 * subscribes to selection changes so that later changes to the sequence also refill the grid.
 * m_SelectedFeature follows the focused row so that a refill can reselect it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Commands.Modeling;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace MiteVex.LaserTools.UserControls.SideControls
{
	public class SCHelicalSurface : CommandSideControlBase
	{
		/// <summary>
		/// Just a wrapper for the data displayed in the grid.
		/// </summary>

		BindingList<HelixFeatureGridRow> m_GridContent;
		/// <summary>
		/// Holds the feature of the focused grid row, or null. FillGrid clears it when that feature
		/// is no longer listed.
		/// </summary>
		AFeature m_SelectedFeature;

		#region Designer

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl m_GridInputFeatures;
		private DevExpress.XtraGrid.Views.Grid.GridView m_GridViewInputFeatures;
		private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIInputFeatures;
		private DevExpress.XtraEditors.SimpleButton m_SBUp;
		private DevExpress.XtraEditors.SimpleButton m_SBDown;
		private DevExpress.XtraEditors.SimpleButton m_SBReverse;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIReverse;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIDown;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIUp;
		private DevExpress.XtraGrid.Columns.GridColumn m_GCInputName;
		private DevExpress.XtraGrid.Columns.GridColumn m_GCInputRevOffset;

		#endregion // Designer

		public SCHelicalSurface()
		{
			this.InitializeComponent();

			// The grid stays bound to this one list for the control's lifetime. FillGrid clears
			// and refills it rather than replacing it.
			m_GridContent = new BindingList<HelixFeatureGridRow>();
			m_GridInputFeatures.DataSource = m_GridContent;
		}

		/// <summary>
		/// Just a shortcut to have the strongly type command.
		/// </summary>
		public MiteVex.LaserTools.Commands.Modeling.HelicalSurface Command
		{
			// This is null if the assigned command is of another type.
			get { return m_Command as MiteVex.LaserTools.Commands.Modeling.HelicalSurface; }
		}

		#region Interface

		/// <summary>
		/// Rebuilds the rows in input order, skipping non-helix inputs, so idx counts grid rows. A
		/// feature missing from HelixRevolutionOffsets shows 0. Example: with inputs A, B, C and B
		/// selected, selRow ends at 1 and row 1 is reselected.
		/// </summary>
		private void FillGrid()
		{
			m_GridContent.Clear();
			int idx = -1;
			int selRow = -1;

			foreach (var entry in Command.Feature.InputFeatures.OfType<HelixFeature>())
			{
				idx++;
				if (!Command.Feature.HelixRevolutionOffsets.TryGetValue(entry, out int value))
				{
					value = 0;
				}
				m_GridContent.Add(new HelixFeatureGridRow(entry, value));

				if (entry == m_SelectedFeature)
					selRow = idx;
			}

			if (selRow != -1)
				m_GridViewInputFeatures.SelectRow(selRow);
			else
				m_SelectedFeature = null;
		}

		private void MoveItem(int oldIdx, int newIdx)
		{
			// Detaching the handler keeps any selection-change notification raised during the
			// rebuild from reaching FillGrid. The single FillGrid call below replaces it.
			Command.SelectionSequence.OnSelectionChanged -= SelectionSequence_OnSelectionChanged;

			// The moved item is rebuilt from m_SelectedFeature's reference stack and its first
			// entity, not taken from the removed list entry.
			SelectedItem target = new SelectedItem(m_SelectedFeature.GetReferenceStack(null), m_SelectedFeature.Entities.GetEntityByIndex(0));
			// The feature's index in InputFeatures is used as its position in this copy. Example:
			// [A,B,C] moving 0 to 1 removes A to give [B,C], then inserts at 1 to give [B,A,C].
			var list = Command.SelectionSequence[0].Selection.ToList();
			
			// Remove target
			list.RemoveAt(oldIdx);

			// Insert at new position
			list.Insert(newIdx, target);

			// Update selection sequence
			Command.SelectionSequence[0].Clear();
			for (int i = 0; i < list.Count; i++)
			{
				Command.SelectionSequence[0].Add(list[i]);
			}

			// refill grid
			FillGrid();
			Command.Viewport.Invalidate();

			Command.SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
		}

		private void m_SBDown_Click(object sender, EventArgs e)
		{
			if (m_SelectedFeature == null)
				return;

			int old0 = Command.Feature.InputFeatures.IndexOf(m_SelectedFeature);
			// The last item cannot move down.
			if (old0 == Command.Feature.InputFeatures.Count - 1) // means last one
				return;

			// Move
			MoveItem(old0, old0 + 1);

			// Update selected row
			int grdRow = m_GridViewInputFeatures.GetRowHandle(old0 + 1);
			// Focus follows the moved feature to its new row index.
			m_GridViewInputFeatures.FocusedRowHandle = grdRow;
		}

		private void m_SBUp_Click(object sender, EventArgs e)
		{
			if (m_SelectedFeature == null)
				return;

			int old0 = Command.Feature.InputFeatures.IndexOf(m_SelectedFeature);
			// This also returns when the feature is not found, because IndexOf gives -1.
			if (old0 <= 0) // means first one
				return;

			// Move
			MoveItem(old0, old0 - 1);

			// Update selected row
			int grdRow = m_GridViewInputFeatures.GetRowHandle(old0 - 1);
			m_GridViewInputFeatures.FocusedRowHandle = grdRow;
		}

		private void m_SBReverse_Click(object sender, EventArgs e)
		{
			Command.SelectionSequence.OnSelectionChanged -= SelectionSequence_OnSelectionChanged;

			var list = Command.SelectionSequence[0].Selection.ToList();

			// Update selection sequence
			Command.SelectionSequence[0].Clear();
			// Re-adds the copied items last to first, so [A,B,C] becomes [C,B,A].
			for (int i = list.Count - 1; i >= 0; i--)
				Command.SelectionSequence[0].Add(list[i]);

			// refill grid
			FillGrid();
			Command.Viewport.Invalidate();

			Command.SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
		}

		#endregion // Interface

		#region Overrides

		private void SelectionSequence_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
		{
			// Any change to the command's selection sequence refills the grid.
			FillGrid();
		}

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			FillGrid();

			// Subscribed after the first fill. MoveItem and m_SBReverse_Click detach and reattach
			// this same handler.
			Command.SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;
		}

		#endregion // Overrides



		#region Events

		private void m_GridViewInputFeatures_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Maps the view's row handle to an index in m_GridContent. A negative index, as when
			// no row is focused, clears the selection.
			int index = m_GridViewInputFeatures.GetDataSourceRowIndex(e.FocusedRowHandle);

			if (index >= 0)
				m_SelectedFeature = m_GridContent[index].Feature;
			else
				m_SelectedFeature = null;
		}

		private void m_GridInputFeatures_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Delete)
				return;

			if (m_SelectedFeature == null)
				return;

			// The feature's index in InputFeatures is taken as the position of the item to remove
			// from the first selection group.
			int index = Command.Feature.InputFeatures.IndexOf(m_SelectedFeature);

			if (index == Command.Feature.InputFeatures.Count - 1) // means last one (Ignore closing)
				return;

			// remove from selection sequence
			Command.SelectionSequence[0].Remove(Command.SelectionSequence[0].Selection[index]);

			// refill grid
			FillGrid();

			// Redraws the viewport after the sequence changes.
			Command.Viewport.Invalidate();
		}

		private void m_GridViewInputFeatures_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Only the offset column is handled, since the name column is read-only.
			if (e.Column != m_GCInputRevOffset)
				return;

			try
			{
				// Writes the new offset into HelixRevolutionOffsets, adding the key if it is
				// missing, and then regenerates the preview. Any exception, such as a value that
				// is not an int, is swallowed, and the feature keeps its previous offset.
				HelixFeatureGridRow row = m_GridContent[m_GridViewInputFeatures.GetDataSourceRowIndex(e.RowHandle)];

				// get current offset
				int offset = (int)e.Value;

				// update
				Command.Feature.HelixRevolutionOffsets[row.Feature] = offset;

				Command.UpdatePreview();
			}
			catch { }
		}

		#endregion // Events





		#region Designer section

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCHelicalSurface));
			this.m_GridInputFeatures = new DevExpress.XtraGrid.GridControl();
			this.m_GridViewInputFeatures = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.m_GCInputName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_GCInputRevOffset = new DevExpress.XtraGrid.Columns.GridColumn();
			this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.m_SBUp = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBDown = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBReverse = new DevExpress.XtraEditors.SimpleButton();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCIInputFeatures = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIReverse = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIDown = new DevExpress.XtraLayout.LayoutControlItem();
			this.m_LCIUp = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.m_GridInputFeatures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GridViewInputFeatures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
			this.m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInputFeatures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIReverse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIUp)).BeginInit();
			this.SuspendLayout();
			// 
			// m_GridInputFeatures
			// 
			resources.ApplyResources(this.m_GridInputFeatures, "m_GridInputFeatures");
			this.m_GridInputFeatures.MainView = this.m_GridViewInputFeatures;
			this.m_GridInputFeatures.Name = "m_GridInputFeatures";
			this.m_GridInputFeatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_GridViewInputFeatures});
			this.m_GridInputFeatures.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_GridInputFeatures_KeyUp);
			// 
			// m_GridViewInputFeatures
			// 
			this.m_GridViewInputFeatures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.m_GCInputName,
            this.m_GCInputRevOffset});
			this.m_GridViewInputFeatures.GridControl = this.m_GridInputFeatures;
			this.m_GridViewInputFeatures.Name = "m_GridViewInputFeatures";
			this.m_GridViewInputFeatures.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.m_GridViewInputFeatures.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.m_GridViewInputFeatures.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
			this.m_GridViewInputFeatures.OptionsBehavior.AutoPopulateColumns = false;
			this.m_GridViewInputFeatures.OptionsDetail.AllowZoomDetail = false;
			this.m_GridViewInputFeatures.OptionsDetail.ShowDetailTabs = false;
			this.m_GridViewInputFeatures.OptionsFilter.AllowFilterEditor = false;
			this.m_GridViewInputFeatures.OptionsFind.ShowClearButton = false;
			this.m_GridViewInputFeatures.OptionsFind.ShowCloseButton = false;
			this.m_GridViewInputFeatures.OptionsFind.ShowFindButton = false;
			this.m_GridViewInputFeatures.OptionsFind.ShowSearchNavButtons = false;
			this.m_GridViewInputFeatures.OptionsView.AllowHtmlDrawGroups = false;
			this.m_GridViewInputFeatures.OptionsView.ShowGroupPanel = false;
			this.m_GridViewInputFeatures.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.m_GridViewInputFeatures_FocusedRowChanged);
			this.m_GridViewInputFeatures.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.m_GridViewInputFeatures_CellValueChanged);
			// 
			// m_GCInputName
			// 
			resources.ApplyResources(this.m_GCInputName, "m_GCInputName");
			this.m_GCInputName.FieldName = "Name";
			this.m_GCInputName.Name = "m_GCInputName";
			this.m_GCInputName.OptionsColumn.ReadOnly = true;
			this.m_GCInputName.OptionsColumn.ShowInExpressionEditor = false;
			this.m_GCInputName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
			// 
			// m_GCInputRevOffset
			// 
			resources.ApplyResources(this.m_GCInputRevOffset, "m_GCInputRevOffset");
			this.m_GCInputRevOffset.FieldName = "RevolutionOffset";
			this.m_GCInputRevOffset.Name = "m_GCInputRevOffset";
			// 
			// m_LayoutControl
			// 
			this.m_LayoutControl.Controls.Add(this.m_SBUp);
			this.m_LayoutControl.Controls.Add(this.m_SBDown);
			this.m_LayoutControl.Controls.Add(this.m_SBReverse);
			this.m_LayoutControl.Controls.Add(this.m_GridInputFeatures);
			resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
			this.m_LayoutControl.Name = "m_LayoutControl";
			this.m_LayoutControl.Root = this.Root;
			// 
			// m_SBUp
			// 
			resources.ApplyResources(this.m_SBUp, "m_SBUp");
			this.m_SBUp.Name = "m_SBUp";
			this.m_SBUp.StyleController = this.m_LayoutControl;
			this.m_SBUp.Click += new System.EventHandler(this.m_SBUp_Click);
			// 
			// m_SBDown
			// 
			resources.ApplyResources(this.m_SBDown, "m_SBDown");
			this.m_SBDown.Name = "m_SBDown";
			this.m_SBDown.StyleController = this.m_LayoutControl;
			this.m_SBDown.Click += new System.EventHandler(this.m_SBDown_Click);
			// 
			// m_SBReverse
			// 
			resources.ApplyResources(this.m_SBReverse, "m_SBReverse");
			this.m_SBReverse.Name = "m_SBReverse";
			this.m_SBReverse.StyleController = this.m_LayoutControl;
			this.m_SBReverse.Click += new System.EventHandler(this.m_SBReverse_Click);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIInputFeatures,
            this.m_LCIReverse,
            this.m_LCIDown,
            this.m_LCIUp});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(417, 643);
			this.Root.TextVisible = false;
			// 
			// m_LCIInputFeatures
			// 
			this.m_LCIInputFeatures.Control = this.m_GridInputFeatures;
			this.m_LCIInputFeatures.Location = new System.Drawing.Point(0, 0);
			this.m_LCIInputFeatures.Name = "m_LCIInputFeatures";
			this.m_LCIInputFeatures.Size = new System.Drawing.Size(397, 597);
			this.m_LCIInputFeatures.TextSize = new System.Drawing.Size(0, 0);
			this.m_LCIInputFeatures.TextVisible = false;
			// 
			// m_LCIReverse
			// 
			this.m_LCIReverse.Control = this.m_SBReverse;
			this.m_LCIReverse.Location = new System.Drawing.Point(0, 597);
			this.m_LCIReverse.Name = "m_LCIReverse";
			this.m_LCIReverse.Size = new System.Drawing.Size(132, 26);
			this.m_LCIReverse.TextSize = new System.Drawing.Size(0, 0);
			this.m_LCIReverse.TextVisible = false;
			// 
			// m_LCIDown
			// 
			this.m_LCIDown.Control = this.m_SBDown;
			this.m_LCIDown.Location = new System.Drawing.Point(264, 597);
			this.m_LCIDown.Name = "m_LCIDown";
			this.m_LCIDown.Size = new System.Drawing.Size(133, 26);
			this.m_LCIDown.TextSize = new System.Drawing.Size(0, 0);
			this.m_LCIDown.TextVisible = false;
			// 
			// m_LCIUp
			// 
			this.m_LCIUp.Control = this.m_SBUp;
			this.m_LCIUp.Location = new System.Drawing.Point(132, 597);
			this.m_LCIUp.Name = "m_LCIUp";
			this.m_LCIUp.Size = new System.Drawing.Size(132, 26);
			this.m_LCIUp.TextSize = new System.Drawing.Size(0, 0);
			this.m_LCIUp.TextVisible = false;
			// 
			// SCHelicalSurface
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_LayoutControl);
			this.Name = "SCHelicalSurface";
			this.Controls.SetChildIndex(this.m_LayoutControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.m_GridInputFeatures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_GridViewInputFeatures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
			this.m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIInputFeatures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIReverse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCIUp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion // Designer section
	}


	/// <summary>
	/// One grid row: the helix feature, its name as it was when the row was built, and its
	/// revolution offset.
	/// </summary>
	public class HelixFeatureGridRow
	{
		public HelixFeatureGridRow(HelixFeature f, int revOffset)
		{
			Feature = f;
			Name = f.Name;
			RevolutionOffset = revOffset;
		}

		public HelixFeature Feature { get; }
		public string Name { get; }
		/// <summary>
		/// This is settable so that the grid can edit it. The command takes the new value from the
		/// CellValueChanged event instead of from this property.
		/// </summary>
		public int RevolutionOffset { get; set; }
	}
}

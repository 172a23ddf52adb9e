/*
 * Side panel for a body-deletion command that shows only the command's selection sequence. The
 * designer code puts a UCSelectionSequence in the top half of a borderless layout, with empty
 * space below it, and OnCommandSet binds that control to the command's SelectionSequence.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.UserControls.SideControls
{
	public class SCDeleteBodies : CommandSideControlBase
	{
		private IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraLayout.LayoutControlGroup Root;

		private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;

		private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		public SCDeleteBodies()
		{
			InitializeComponent();
		}

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			// This runs after base.OnCommandSet so that m_Command is already assigned. Until then
			// the control's Sequence stays null, as the designer sets it.
			m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(230, 444);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "m_LayoutControl";
			// 
			// m_UCSelectionSequence
			// 
			this.m_UCSelectionSequence.AutoScroll = true;
			this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_UCSelectionSequence.Location = new System.Drawing.Point(2, 2);
			this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
			this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			this.m_UCSelectionSequence.Sequence = null;
			this.m_UCSelectionSequence.Size = new System.Drawing.Size(226, 218);
			this.m_UCSelectionSequence.TabIndex = 4;
			this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelection,
            this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(230, 444);
			this.Root.TextVisible = false;
			// 
			// m_LCISelection
			// 
			this.m_LCISelection.Control = this.m_UCSelectionSequence;
			this.m_LCISelection.Location = new System.Drawing.Point(0, 0);
			this.m_LCISelection.Name = "m_LCISelection";
			this.m_LCISelection.Size = new System.Drawing.Size(230, 222);
			this.m_LCISelection.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 222);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(230, 222);
			// 
			// SCDeleteBodies
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "SCDeleteBodies";
			this.Size = new System.Drawing.Size(230, 474);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

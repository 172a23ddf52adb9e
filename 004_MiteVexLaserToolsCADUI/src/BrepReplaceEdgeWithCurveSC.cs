/*
 * Provides the side panel for the edge-to-curve command, set as that command's SideControlType. It
 * hosts one selection-sequence control that shows the command's face, edge and curve steps once
 * the command is assigned. InitializeComponent builds the layout in code, with the sequence
 * control at the top of a borderless layout group and empty space below it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.UI.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepReplaceEdgeWithCurveSC : CommandSideControlBase
	{
		public BrepReplaceEdgeWithCurveSC()
		{
			InitializeComponent();
		}

		public BrepReplaceEdgeWithCurveCommand Command => m_Command as BrepReplaceEdgeWithCurveCommand;

		protected override void OnCommandSet()
		{
			base.OnCommandSet();

			// Binding happens in OnCommandSet because the command, and with it the sequence, is
			// only available once it has been set.
			m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
		}

		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only on an explicit dispose, not from a
			// finalizer.
			if (disposing && (components != null))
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
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(315, 611);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// m_UCSelectionSequence
			// 
			this.m_UCSelectionSequence.AutoScroll = true;
			this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.m_UCSelectionSequence.Location = new System.Drawing.Point(3, 3);
			this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
			this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			this.m_UCSelectionSequence.Sequence = null;
			this.m_UCSelectionSequence.Size = new System.Drawing.Size(309, 450);
			this.m_UCSelectionSequence.TabIndex = 7;
			this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.emptySpaceItem1});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(315, 611);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.m_UCSelectionSequence;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(315, 456);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 456);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(315, 155);
			// 
			// BrepReplaceEdgeWithCurveSC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControl1);
			this.Name = "BrepReplaceEdgeWithCurveSC";
			this.Size = new System.Drawing.Size(315, 637);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
	}
}

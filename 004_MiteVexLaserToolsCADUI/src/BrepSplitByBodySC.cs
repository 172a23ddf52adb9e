/*
 * Side panel for the split command that holds only a selection-sequence control filling its
 * layout, bound to the command's sequence once the command is set.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepSplitByBodySC : CommandSideControlBase	
	{
		private System.ComponentModel.IContainer components;
		private LayoutControl m_LayoutControl;
		private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
		private LayoutControlGroup Root;
		private LayoutControlItem layoutControlItem1;

		public BrepSplitByBodySC()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Null when the assigned command is not a BrepSplitByBodyCommand.
		/// </summary>
		public BrepSplitByBodyCommand Command => m_Command as BrepSplitByBodyCommand;

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			// The designer leaves Sequence null; binding it here lets the panel show the command's
			// trim and tool steps.
			m_UCSelectionSequence.Sequence = Command.SelectionSequence;
		} 

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			m_LayoutControl = new LayoutControl();
			m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
			Root = new LayoutControlGroup();
			layoutControlItem1 = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
			m_LayoutControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			SuspendLayout();
			m_LayoutControl.Controls.Add(m_UCSelectionSequence);
			m_LayoutControl.Dock = DockStyle.Fill;
			m_LayoutControl.Location = new System.Drawing.Point(0, 0);
			m_LayoutControl.Margin = new Padding(2);
			m_LayoutControl.Name = "m_LayoutControl";
			m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
			m_LayoutControl.Root = Root;
			m_LayoutControl.Size = new System.Drawing.Size(315, 611);
			m_LayoutControl.TabIndex = 2;
			m_LayoutControl.Text = "layoutControl1";
			m_UCSelectionSequence.AutoScroll = true;
			m_UCSelectionSequence.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			m_UCSelectionSequence.Location = new System.Drawing.Point(1, 1);
			m_UCSelectionSequence.Margin = new Padding(0);
			m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			m_UCSelectionSequence.Sequence = null;
			m_UCSelectionSequence.Size = new System.Drawing.Size(313, 609);
			m_UCSelectionSequence.TabIndex = 4;
			m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(315, 611);
			Root.TextVisible = false;
			layoutControlItem1.Control = m_UCSelectionSequence;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(315, 611);
			layoutControlItem1.TextVisible = false;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(m_LayoutControl);
			Name = "BrepSplitByBodySC";
			Size = new System.Drawing.Size(315, 637);
			Controls.SetChildIndex(m_LayoutControl, 0);
			((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
			m_LayoutControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

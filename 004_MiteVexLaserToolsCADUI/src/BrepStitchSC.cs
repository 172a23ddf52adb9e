/*
 * Side panel for the stitch command that shows the command's selection sequence, a stitch
 * tolerance editor and two check boxes. It loads their values from the command definition when the
 * command is set and writes each edit straight back to the definition. Choosing the system
 * tolerance disables the tolerance editor and fills it with Constants.BrepSystemTolerance.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
	public class BrepStitchSC : CommandSideControlBase 
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private Core.UI.Controls.DoubleInputSpinEdit m_DIStitchTolerance;
		private DevExpress.XtraLayout.LayoutControlItem m_LCIStitchTolerance;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.CheckEdit m_CEFixTopology;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.CheckEdit m_CEUseSystemTolerance;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		public BrepStitchSC()
		{
			InitializeComponent();
		}

		public BrepStitchCommand Command => m_Command as BrepStitchCommand;

		protected override void OnCommandSet()
		{
			base.OnCommandSet();
			m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
			m_DIStitchTolerance.Value = (double)Command.Definition.StitchTolerance;
			m_CEFixTopology.Checked = (bool)Command.Definition.FixTopology;
			m_CEUseSystemTolerance.Checked = Command.Definition.UseSystemTolerance.Value;
			// The designer starts the tolerance item disabled, and assigning Checked raises no
			// CheckedChanged when the value does not change, so the enabled state is synced
			// explicitly here.
			UpdateUI();
		}

		private void UpdateUI()
		{
			// Example: with the system tolerance checked the item is disabled; when it is
			// unchecked the item becomes editable.
			m_LCIStitchTolerance.Enabled = !m_CEUseSystemTolerance.Checked;
		}

		private void m_DIStitchTolerance_EditValueChanged(object sender, EventArgs e)
		{
			Command.Definition.StitchTolerance.Value = m_DIStitchTolerance.Value;
		}

		private void m_CEFixTopology_CheckedChanged(object sender, EventArgs e)
		{
			Command.Definition.FixTopology.Value = m_CEFixTopology.Checked;
		}

		private void m_CEUseSystemTolerance_CheckedChanged(object sender, EventArgs e)
		{
			UpdateUI();
			// Unchecking keeps the value already shown, so the user starts editing from the system
			// tolerance.
			if (m_CEUseSystemTolerance.Checked)
			{
				m_DIStitchTolerance.Value = Constants.BrepSystemTolerance;
			}
			Command.Definition.UseSystemTolerance.Value = m_CEUseSystemTolerance.Checked;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrepStitchSC));
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			m_CEUseSystemTolerance = new DevExpress.XtraEditors.CheckEdit();
			m_CEFixTopology = new DevExpress.XtraEditors.CheckEdit();
			m_DIStitchTolerance = new Core.UI.Controls.DoubleInputSpinEdit();
			m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
			Root = new DevExpress.XtraLayout.LayoutControlGroup();
			m_LCIStitchTolerance = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)m_CEUseSystemTolerance.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_CEFixTopology.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_DIStitchTolerance.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)Root).BeginInit();
			((System.ComponentModel.ISupportInitialize)m_LCIStitchTolerance).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			layoutControl1.Controls.Add(m_CEUseSystemTolerance);
			layoutControl1.Controls.Add(m_CEFixTopology);
			layoutControl1.Controls.Add(m_DIStitchTolerance);
			layoutControl1.Controls.Add(m_UCSelectionSequence);
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
			layoutControl1.Root = Root;
			resources.ApplyResources(m_CEUseSystemTolerance, "m_CEUseSystemTolerance");
			m_CEUseSystemTolerance.Name = "m_CEUseSystemTolerance";
			m_CEUseSystemTolerance.Properties.Caption = resources.GetString("m_CEUseSystemTolerance.Properties.Caption");
			m_CEUseSystemTolerance.StyleController = layoutControl1;
			m_CEUseSystemTolerance.CheckedChanged += new System.EventHandler(m_CEUseSystemTolerance_CheckedChanged);
			resources.ApplyResources(m_CEFixTopology, "m_CEFixTopology");
			m_CEFixTopology.Name = "m_CEFixTopology";
			m_CEFixTopology.Properties.Caption = resources.GetString("m_CEFixTopology.Properties.Caption");
			m_CEFixTopology.StyleController = layoutControl1;
			m_CEFixTopology.CheckedChanged += new System.EventHandler(m_CEFixTopology_CheckedChanged);
			m_DIStitchTolerance.AllowFormulaEdit = false;
			m_DIStitchTolerance.AngleDecimals = 3;
			m_DIStitchTolerance.CustomSuffix = "";
			resources.ApplyResources(m_DIStitchTolerance, "m_DIStitchTolerance");
			m_DIStitchTolerance.LengthDecimals = 6;
			m_DIStitchTolerance.MaxValue = 999D;
			m_DIStitchTolerance.MinValue = 0D;
			m_DIStitchTolerance.Name = "m_DIStitchTolerance";
			m_DIStitchTolerance.NeedSelectAll = false;
			m_DIStitchTolerance.Parameters = null;
			m_DIStitchTolerance.Properties.Appearance.Options.UseTextOptions = true;
			m_DIStitchTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			m_DIStitchTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			m_DIStitchTolerance.Properties.DisplayFormat.FormatString = "0.###### mm";
			m_DIStitchTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			m_DIStitchTolerance.Properties.EditFormat.FormatString = "0.###### mm";
			m_DIStitchTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			m_DIStitchTolerance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			m_DIStitchTolerance.Properties.MaxValue = new decimal(new int[] {
                999,
                0,
                0,
                0});
			m_DIStitchTolerance.SpeedInput = false;
			m_DIStitchTolerance.StyleController = layoutControl1;
			m_DIStitchTolerance.UsedUnit = Core.UI.UnitTypes.Millimeter;
			m_DIStitchTolerance.Value = 0.01D;
			m_DIStitchTolerance.EditValueChanged += new System.EventHandler(m_DIStitchTolerance_EditValueChanged);
			resources.ApplyResources(m_UCSelectionSequence, "m_UCSelectionSequence");
			m_UCSelectionSequence.Name = "m_UCSelectionSequence";
			m_UCSelectionSequence.Sequence = null;
			m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
			Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			Root.GroupBordersVisible = false;
			Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				m_LCIStitchTolerance,
				layoutControlGroup1,
				layoutControlItem2,
				layoutControlItem3,
				emptySpaceItem1});
			Root.Name = "Root";
			Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			Root.Size = new System.Drawing.Size(315, 607);
			Root.TextVisible = false;
			m_LCIStitchTolerance.Control = m_DIStitchTolerance;
			m_LCIStitchTolerance.Enabled = false;
			m_LCIStitchTolerance.Location = new System.Drawing.Point(0, 565);
			m_LCIStitchTolerance.Name = "m_LCIStitchTolerance";
			m_LCIStitchTolerance.Size = new System.Drawing.Size(315, 24);
			resources.ApplyResources(m_LCIStitchTolerance, "m_LCIStitchTolerance");
			m_LCIStitchTolerance.TextSize = new System.Drawing.Size(46, 13);
			layoutControlGroup1.ExpandButtonVisible = true;
			layoutControlGroup1.ExpandOnDoubleClick = true;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(315, 517);
			resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
			layoutControlItem1.Control = m_UCSelectionSequence;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(309, 490);
			layoutControlItem1.TextVisible = false;
			layoutControlItem2.Control = m_CEFixTopology;
			layoutControlItem2.Location = new System.Drawing.Point(0, 517);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(315, 24);
			layoutControlItem2.TextVisible = false;
			layoutControlItem3.Control = m_CEUseSystemTolerance;
			layoutControlItem3.Location = new System.Drawing.Point(0, 541);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(315, 24);
			layoutControlItem3.TextVisible = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 589);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(315, 18);
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			Controls.Add(layoutControl1);
			Name = "BrepStitchSC";
			Controls.SetChildIndex(layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)m_CEUseSystemTolerance.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)m_CEFixTopology.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)m_DIStitchTolerance.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)Root).EndInit();
			((System.ComponentModel.ISupportInitialize)m_LCIStitchTolerance).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

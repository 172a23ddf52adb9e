using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.UI.Controls;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
  partial class BrepBlendFaceSC
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.m_TBCEdge2 = new DevExpress.XtraEditors.TrackBarControl();
      this.m_TBCEdge1 = new DevExpress.XtraEditors.TrackBarControl();
      this.m_DIEdge2Influence = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DIEdge1Influence = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup1 = new MiteVex.LaserTools.Core.UI.Controls.LayoutControlGroupCheckable();
      this.m_LCIWeightA = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIWeightB = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_CEReverse = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIEdge2Influence.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIEdge1Influence.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeightA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeightB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEReverse.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.m_CEReverse);
      this.layoutControl1.Controls.Add(this.m_TBCEdge2);
      this.layoutControl1.Controls.Add(this.m_TBCEdge1);
      this.layoutControl1.Controls.Add(this.m_DIEdge2Influence);
      this.layoutControl1.Controls.Add(this.m_DIEdge1Influence);
      this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(472, 912);
      this.layoutControl1.TabIndex = 8;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // m_TBCEdge2
      // 
      this.m_TBCEdge2.EditValue = 25;
      this.m_TBCEdge2.Location = new System.Drawing.Point(128, 154);
      this.m_TBCEdge2.Name = "m_TBCEdge2";
      this.m_TBCEdge2.Properties.AutoSize = false;
      this.m_TBCEdge2.Properties.LabelAppearance.Options.UseTextOptions = true;
      this.m_TBCEdge2.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.m_TBCEdge2.Properties.Maximum = 200;
      this.m_TBCEdge2.Properties.Minimum = 25;
      this.m_TBCEdge2.Properties.TickFrequency = 25;
      this.m_TBCEdge2.Size = new System.Drawing.Size(250, 28);
      this.m_TBCEdge2.StyleController = this.layoutControl1;
      this.m_TBCEdge2.TabIndex = 10;
      this.m_TBCEdge2.Value = 25;
      this.m_TBCEdge2.EditValueChanged += new System.EventHandler(this.m_TBCEdge2_EditValueChanged);
      // 
      // m_TBCEdge1
      // 
      this.m_TBCEdge1.EditValue = 25;
      this.m_TBCEdge1.Location = new System.Drawing.Point(128, 120);
      this.m_TBCEdge1.Name = "m_TBCEdge1";
      this.m_TBCEdge1.Properties.AutoSize = false;
      this.m_TBCEdge1.Properties.LabelAppearance.Options.UseTextOptions = true;
      this.m_TBCEdge1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.m_TBCEdge1.Properties.Maximum = 200;
      this.m_TBCEdge1.Properties.Minimum = 25;
      this.m_TBCEdge1.Properties.TickFrequency = 25;
      this.m_TBCEdge1.Size = new System.Drawing.Size(250, 28);
      this.m_TBCEdge1.StyleController = this.layoutControl1;
      this.m_TBCEdge1.TabIndex = 9;
      this.m_TBCEdge1.Value = 25;
      this.m_TBCEdge1.EditValueChanged += new System.EventHandler(this.m_TBCEdge1_EditValueChanged);
      // 
      // m_DIEdge2Influence
      // 
      this.m_DIEdge2Influence.AllowFormulaEdit = false;
      this.m_DIEdge2Influence.AngleDecimals = 3;
      this.m_DIEdge2Influence.CustomSuffix = "";
      this.m_DIEdge2Influence.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.m_DIEdge2Influence.LengthDecimals = 4;
      this.m_DIEdge2Influence.Location = new System.Drawing.Point(384, 154);
      this.m_DIEdge2Influence.MaxValue = 0D;
      this.m_DIEdge2Influence.MinValue = 0D;
      this.m_DIEdge2Influence.Name = "m_DIEdge2Influence";
      this.m_DIEdge2Influence.NeedSelectAll = false;
      this.m_DIEdge2Influence.Parameters = null;
      this.m_DIEdge2Influence.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIEdge2Influence.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIEdge2Influence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.m_DIEdge2Influence.Properties.DisplayFormat.FormatString = "0.####";
      this.m_DIEdge2Influence.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIEdge2Influence.Properties.EditFormat.FormatString = "0.####";
      this.m_DIEdge2Influence.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIEdge2Influence.Size = new System.Drawing.Size(81, 28);
      this.m_DIEdge2Influence.SpeedInput = false;
      this.m_DIEdge2Influence.StyleController = this.layoutControl1;
      this.m_DIEdge2Influence.TabIndex = 8;
      this.m_DIEdge2Influence.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIEdge2Influence.Value = 0D;
      this.m_DIEdge2Influence.EditValueChanged += new System.EventHandler(this.m_DIEdge2Influence_EditValueChanged);
      // 
      // m_DIEdge1Influence
      // 
      this.m_DIEdge1Influence.AllowFormulaEdit = false;
      this.m_DIEdge1Influence.AngleDecimals = 3;
      this.m_DIEdge1Influence.CustomSuffix = "";
      this.m_DIEdge1Influence.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.m_DIEdge1Influence.LengthDecimals = 4;
      this.m_DIEdge1Influence.Location = new System.Drawing.Point(384, 120);
      this.m_DIEdge1Influence.MaxValue = 0D;
      this.m_DIEdge1Influence.MinValue = 0D;
      this.m_DIEdge1Influence.Name = "m_DIEdge1Influence";
      this.m_DIEdge1Influence.NeedSelectAll = false;
      this.m_DIEdge1Influence.Parameters = null;
      this.m_DIEdge1Influence.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIEdge1Influence.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIEdge1Influence.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.m_DIEdge1Influence.Properties.DisplayFormat.FormatString = "0.####";
      this.m_DIEdge1Influence.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIEdge1Influence.Properties.EditFormat.FormatString = "0.####";
      this.m_DIEdge1Influence.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIEdge1Influence.Size = new System.Drawing.Size(81, 28);
      this.m_DIEdge1Influence.SpeedInput = false;
      this.m_DIEdge1Influence.StyleController = this.layoutControl1;
      this.m_DIEdge1Influence.TabIndex = 7;
      this.m_DIEdge1Influence.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIEdge1Influence.Value = 0D;
      this.m_DIEdge1Influence.EditValueChanged += new System.EventHandler(this.m_DIEdge1Influence_EditValueChanged);
      // 
      // m_UCSelectionSequence
      // 
      this.m_UCSelectionSequence.AutoScroll = true;
      this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
      this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
      this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      this.m_UCSelectionSequence.Sequence = null;
      this.m_UCSelectionSequence.Size = new System.Drawing.Size(472, 48);
      this.m_UCSelectionSequence.TabIndex = 6;
      this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup1,
            this.emptySpaceItem1});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.Root.Size = new System.Drawing.Size(472, 912);
      this.Root.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.m_UCSelectionSequence;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlItem1.Size = new System.Drawing.Size(472, 48);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.Checked = false;
      this.layoutControlGroup1.CheckOptionVisible = true;
      this.layoutControlGroup1.ExpandButtonVisible = true;
      this.layoutControlGroup1.ExpandOnDoubleClick = true;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIWeightA,
            this.layoutControlItem2,
            this.m_LCIWeightB,
            this.layoutControlItem3,
            this.layoutControlItem4});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 48);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(472, 141);
      this.layoutControlGroup1.Text = "Blend options";
      // 
      // m_LCIWeightA
      // 
      this.m_LCIWeightA.Control = this.m_TBCEdge1;
      this.m_LCIWeightA.Location = new System.Drawing.Point(0, 33);
      this.m_LCIWeightA.Name = "m_LCIWeightA";
      this.m_LCIWeightA.Size = new System.Drawing.Size(377, 34);
      this.m_LCIWeightA.Text = "Edge A weight";
      this.m_LCIWeightA.TextLocation = DevExpress.Utils.Locations.Left;
      this.m_LCIWeightA.TextSize = new System.Drawing.Size(103, 19);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.m_DIEdge1Influence;
      this.layoutControlItem2.Location = new System.Drawing.Point(377, 33);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(87, 34);
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem2.TextVisible = false;
      // 
      // m_LCIWeightB
      // 
      this.m_LCIWeightB.Control = this.m_TBCEdge2;
      this.m_LCIWeightB.Location = new System.Drawing.Point(0, 67);
      this.m_LCIWeightB.Name = "m_LCIWeightB";
      this.m_LCIWeightB.Size = new System.Drawing.Size(377, 34);
      this.m_LCIWeightB.Text = "Edge B weight";
      this.m_LCIWeightB.TextLocation = DevExpress.Utils.Locations.Left;
      this.m_LCIWeightB.TextSize = new System.Drawing.Size(103, 19);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.m_DIEdge2Influence;
      this.layoutControlItem3.Location = new System.Drawing.Point(377, 67);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(87, 34);
      this.layoutControlItem3.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 189);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(472, 723);
      // 
      // m_CEReverse
      // 
      this.m_CEReverse.Location = new System.Drawing.Point(7, 87);
      this.m_CEReverse.Name = "m_CEReverse";
      this.m_CEReverse.Properties.Caption = "Reverse";
      this.m_CEReverse.Size = new System.Drawing.Size(458, 27);
      this.m_CEReverse.StyleController = this.layoutControl1;
      this.m_CEReverse.TabIndex = 11;
      this.m_CEReverse.CheckedChanged += new System.EventHandler(this.m_CEReverse_CheckedChanged);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.m_CEReverse;
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(464, 33);
      this.layoutControlItem4.TextVisible = false;
      // 
      // BrepBlendFaceSC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.layoutControl1);
      this.Margin = new System.Windows.Forms.Padding(9, 9, 9, 9);
      this.Name = "BrepBlendFaceSC";
      this.Size = new System.Drawing.Size(472, 956);
      this.Controls.SetChildIndex(this.layoutControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TBCEdge1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIEdge2Influence.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIEdge1Influence.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeightA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeightB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_CEReverse.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private TrackBarControl m_TBCEdge1;
    private DoubleInputSpinEdit m_DIEdge2Influence;
    private DoubleInputSpinEdit m_DIEdge1Influence;
    private LayoutControlGroupCheckable layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIWeightA;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private TrackBarControl m_TBCEdge2;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIWeightB;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.CheckEdit m_CEReverse;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
  }
}

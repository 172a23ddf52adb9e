namespace MiteVex.LaserTools.CAD.UI
{
  partial class BrepSplitFaceByCurveSC
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(315, 611);
      this.layoutControl1.TabIndex = 1;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // m_UCSelectionSequence
      // 
      this.m_UCSelectionSequence.AutoScroll = true;
      this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.m_UCSelectionSequence.Location = new System.Drawing.Point(1, 1);
      this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
      this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      this.m_UCSelectionSequence.Sequence = null;
      this.m_UCSelectionSequence.Size = new System.Drawing.Size(313, 609);
      this.m_UCSelectionSequence.TabIndex = 6;
      this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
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
      this.layoutControlItem1.Size = new System.Drawing.Size(315, 611);
      this.layoutControlItem1.TextVisible = false;
      // 
      // BrepSplitFaceByCurveSC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.layoutControl1);
      this.Name = "BrepSplitFaceByCurveSC";
      this.Size = new System.Drawing.Size(315, 637);
      this.Controls.SetChildIndex(this.layoutControl1, 0);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
  }
}

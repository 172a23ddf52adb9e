using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI {
  partial class BrepTrimFacesByFacesSC {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)m_LayoutControl).BeginInit();
      m_LayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
      SuspendLayout();
      // 
      // m_LayoutControl
      // 
      m_LayoutControl.Controls.Add(m_UCSelectionSequence);
      m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      m_LayoutControl.Location = new System.Drawing.Point(0, 0);
      m_LayoutControl.Margin = new System.Windows.Forms.Padding(2);
      m_LayoutControl.Name = "m_LayoutControl";
      m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndMaxSize;
      m_LayoutControl.Root = Root;
      m_LayoutControl.Size = new System.Drawing.Size(315, 611);
      m_LayoutControl.TabIndex = 2;
      m_LayoutControl.Text = "layoutControl1";
      // 
      // m_UCSelectionSequence
      // 
      m_UCSelectionSequence.AutoScroll = true;
      m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      m_UCSelectionSequence.Location = new System.Drawing.Point(1, 1);
      m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
      m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      m_UCSelectionSequence.Sequence = null;
      m_UCSelectionSequence.Size = new System.Drawing.Size(313, 609);
      m_UCSelectionSequence.TabIndex = 4;
      m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
      Root.Name = "Root";
      Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      Root.Size = new System.Drawing.Size(315, 611);
      Root.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = m_UCSelectionSequence;
      layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new System.Drawing.Size(315, 611);
      layoutControlItem1.TextVisible = false;
      // 
      // BrepTrimFacesByFacesSC
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      Controls.Add(m_LayoutControl);
      Name = "BrepTrimFacesByFacesSC";
      Size = new System.Drawing.Size(315, 637);
      Controls.SetChildIndex(m_LayoutControl, 0);
      ((System.ComponentModel.ISupportInitialize)m_LayoutControl).EndInit();
      m_LayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)Root).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
    private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
  }
}

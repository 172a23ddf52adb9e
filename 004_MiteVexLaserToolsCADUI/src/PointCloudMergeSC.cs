/*
 * Side panel for the merge command, filled by a single selection-sequence control inside a layout.
 * The control's Sequence starts as null in the designer code and is bound to the command's
 * selection sequence once a command is assigned. From then on the panel shows the same steps the
 * command drives.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
  /// <summary>
  /// Represents the side-control for the <see cref="PointCloudMergeCommand"/>-Command.
  /// </summary>
  [System.ComponentModel.ToolboxItem(false)]
  public partial class PointCloudMergeSC : CommandSideControlBase
  {
    #region Construction
    public PointCloudMergeSC()
    {
      InitializeComponent();
    }
    #endregion

    #region Properties
    /// <summary>
    /// The as-cast yields null if the assigned command is not a PointCloudMergeCommand.
    /// </summary>
    public PointCloudMergeCommand Command => m_Command as PointCloudMergeCommand;
    #endregion

    #region Methoden
    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      // This binding is the only place the control gets its sequence, so it stays empty until a
      // command is set.
      m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Owned components are released only on an explicit dispose; base.Dispose runs in both
      // cases.
      if (disposing)
      {
        if (this.components != null)
          this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
      Root = new DevExpress.XtraLayout.LayoutControlGroup();
      m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
      this.m_LayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
      SuspendLayout();
      //
      // m_LayoutControl
      //
      this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
      this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
      this.m_LayoutControl.Name = "m_LayoutControl";
      this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
      this.m_LayoutControl.Root = this.Root;
      this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
      this.m_LayoutControl.TabIndex = 1;
      this.m_LayoutControl.Text = "layoutControl1";
      //
      // m_UCSelectionSequence
      //
      this.m_UCSelectionSequence.AutoScroll = true;
      this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.m_UCSelectionSequence.Location = new System.Drawing.Point(2, 2);
      this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
      this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      this.m_UCSelectionSequence.Sequence = null;
      this.m_UCSelectionSequence.Size = new System.Drawing.Size(311, 603);
      this.m_UCSelectionSequence.TabIndex = 4;
      this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      //
      // Root
      //
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.m_LCISelectionSequence});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
      this.Root.Size = new System.Drawing.Size(315, 607);
      this.Root.TextVisible = false;
      //
      // m_LCISelectionSequence
      //
      this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
      this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
      this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
      this.m_LCISelectionSequence.Size = new System.Drawing.Size(315, 607);
      this.m_LCISelectionSequence.TextVisible = false;
      //
      // PointCloudMergeSC
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.m_LayoutControl);
      this.Name = "PointCloudMergeSC";
      this.Size = new System.Drawing.Size(315, 637);
      this.Controls.SetChildIndex(this.m_LayoutControl, 0);
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
      this.m_LayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion

    #region Controls
    /// <summary>
    /// Stays null because the designer code never creates it, which is why Dispose checks for null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
    #endregion
  }
}

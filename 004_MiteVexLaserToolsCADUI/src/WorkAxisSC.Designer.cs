using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI
{
  public partial class WorkAxisSC : CommandSideControlBase
  {
    private IContainer components;
    private LayoutControl m_Layout;
    private LayoutControlGroup Root;
    private UCPoint3DEdit m_EditFixedAxisDir;
    private TabbedControlGroup m_TabGroupCommandMode;
    private LayoutControlGroup m_LCTabFixedAxis;
    private LayoutControlItem m_LCIFixedAxisDir;
    private LayoutControlGroup m_LCTabAxisDynamic;
    private EmptySpaceItem emptySpaceItem1;
    private ToggleSwitch m_ToggleAxisByTwoPointsInvert;
    private LayoutControlItem m_LCIAxisByTwoPointsInvert;
    private UCPoint3DEdit m_EditFixedRoot;
    private LayoutControlItem m_LCIFixedRoot;
    private EmptySpaceItem emptySpaceItem2;

    public WorkAxisSC()
    {
      InitializeComponent();
    }

    public WorkAxisCommand Command
    {
      get => m_Command as WorkAxisCommand;
    }

    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      var command = Command;
      switch (command.Mode)
      {
        case WorkAxisCommand.WorkAxisCommandModes.Dynamic:
          m_TabGroupCommandMode.SelectedTabPage = m_LCTabAxisDynamic;
          break;
        default:
        case WorkAxisCommand.WorkAxisCommandModes.FixedAxis:
          m_TabGroupCommandMode.SelectedTabPage = m_LCTabFixedAxis;
          break;
      }

      m_EditFixedRoot.Point = ((Components.FixedPointComponent)command.FixedAxisComponent.Root).Position.Value;
      m_EditFixedAxisDir.Point = ((Components.FixedDirectionComponent)command.FixedAxisComponent.Dir).Direction.Value.AsPoint;

      m_EditFixedAxisDir.Command = command;
      m_EditFixedRoot.Command = command;
      command.FixedAxisComponent.Changed += FixedAxisComponent_Changed;
    }

    private void FixedAxisComponent_Changed(object sender, EventArgs e)
    {
      var command = Command;
      m_EditFixedRoot.Point = ((Components.FixedPointComponent)command.FixedAxisComponent.Root).Position.Value;
      m_EditFixedAxisDir.Point = ((Components.FixedDirectionComponent)command.FixedAxisComponent.Dir).Direction.Value.AsPoint;
    }

    private void m_TabGroupCommandMode_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
    {
      var command = Command;
      if (m_TabGroupCommandMode.SelectedTabPage == m_LCTabFixedAxis)
      {
        command.Mode = WorkAxisCommand.WorkAxisCommandModes.FixedAxis;
      }
      else if(m_TabGroupCommandMode.SelectedTabPage == m_LCTabAxisDynamic)
      {
        command.Mode = WorkAxisCommand.WorkAxisCommandModes.Dynamic;
      }
    }

    private void m_EditFixedRoot_ValuesChanged(object sender, EventArgs e)
    {
      var command = Command;
      command.FixedAxisComponent.Root = new Components.FixedPointComponent(m_EditFixedRoot.Point.Copy());
      command.UpdateManipulator();
    }

    private void m_EditFixedAxisDir_ValuesChanged(object sender, EventArgs e)
    {
      var command = Command;
      command.FixedAxisComponent.Dir = new Components.FixedDirectionComponent(m_EditFixedAxisDir.Point.AsVector);
      command.UpdateManipulator();
    }

    private void m_ToggleAxisByTwoPointsInvert_Toggled(object sender, EventArgs e)
    {
      // The toggle sits on the dynamic tab, whose axis component is the definition's axis then.
      Command.Feature.Definition.Axis.Invert.Value = m_ToggleAxisByTwoPointsInvert.IsOn;
    }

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
      this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
      this.m_EditFixedRoot = new MiteVex.LaserTools.Core.UI.Controls.UCPoint3DEdit();
      this.m_ToggleAxisByTwoPointsInvert = new DevExpress.XtraEditors.ToggleSwitch();
      this.m_EditFixedAxisDir = new MiteVex.LaserTools.Core.UI.Controls.UCPoint3DEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_TabGroupCommandMode = new DevExpress.XtraLayout.TabbedControlGroup();
      this.m_LCTabFixedAxis = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIFixedRoot = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCIFixedAxisDir = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCTabAxisDynamic = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.m_LCIAxisByTwoPointsInvert = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
      this.m_Layout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleAxisByTwoPointsInvert.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TabGroupCommandMode)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCTabFixedAxis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFixedRoot)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFixedAxisDir)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCTabAxisDynamic)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisByTwoPointsInvert)).BeginInit();
      this.SuspendLayout();
      // 
      // m_Layout
      // 
      this.m_Layout.Controls.Add(this.m_EditFixedRoot);
      this.m_Layout.Controls.Add(this.m_ToggleAxisByTwoPointsInvert);
      this.m_Layout.Controls.Add(this.m_EditFixedAxisDir);
      this.m_Layout.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_Layout.Location = new System.Drawing.Point(0, 0);
      this.m_Layout.Name = "m_Layout";
      this.m_Layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2790, 327, 1043, 723);
      this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.GrowAndShrink;
      this.m_Layout.Root = this.Root;
      this.m_Layout.Size = new System.Drawing.Size(359, 476);
      this.m_Layout.TabIndex = 1;
      this.m_Layout.Text = "layoutControl1";
      // 
      // m_EditFixedRoot
      // 
      this.m_EditFixedRoot.Location = new System.Drawing.Point(14, 53);
      this.m_EditFixedRoot.MaximumSize = new System.Drawing.Size(0, 72);
      this.m_EditFixedRoot.MinimumSize = new System.Drawing.Size(120, 72);
      this.m_EditFixedRoot.Name = "m_EditFixedRoot";
      this.m_EditFixedRoot.Size = new System.Drawing.Size(331, 72);
      this.m_EditFixedRoot.TabIndex = 9;
      this.m_EditFixedRoot.Vertical = false;
      this.m_EditFixedRoot.ValuesChanged += new System.EventHandler(this.m_EditFixedRoot_ValuesChanged);
      // 
      // m_ToggleAxisByTwoPointsInvert
      // 
      this.m_ToggleAxisByTwoPointsInvert.Location = new System.Drawing.Point(68, 37);
      this.m_ToggleAxisByTwoPointsInvert.Name = "m_ToggleAxisByTwoPointsInvert";
      this.m_ToggleAxisByTwoPointsInvert.Properties.OffText = "No";
      this.m_ToggleAxisByTwoPointsInvert.Properties.OnText = "Yes";
      this.m_ToggleAxisByTwoPointsInvert.Size = new System.Drawing.Size(277, 18);
      this.m_ToggleAxisByTwoPointsInvert.StyleController = this.m_Layout;
      this.m_ToggleAxisByTwoPointsInvert.TabIndex = 8;
      this.m_ToggleAxisByTwoPointsInvert.Toggled += new System.EventHandler(this.m_ToggleAxisByTwoPointsInvert_Toggled);
      // 
      // m_EditFixedAxisDir
      // 
      this.m_EditFixedAxisDir.Location = new System.Drawing.Point(14, 145);
      this.m_EditFixedAxisDir.Margin = new System.Windows.Forms.Padding(5);
      this.m_EditFixedAxisDir.MaximumSize = new System.Drawing.Size(0, 138);
      this.m_EditFixedAxisDir.MinimumSize = new System.Drawing.Size(120, 138);
      this.m_EditFixedAxisDir.Name = "m_EditFixedAxisDir";
      this.m_EditFixedAxisDir.Size = new System.Drawing.Size(331, 138);
      this.m_EditFixedAxisDir.TabIndex = 5;
      this.m_EditFixedAxisDir.Vertical = true;
      this.m_EditFixedAxisDir.ValuesChanged += new System.EventHandler(this.m_EditFixedAxisDir_ValuesChanged);
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_TabGroupCommandMode});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.Root.Size = new System.Drawing.Size(359, 476);
      this.Root.TextVisible = false;
      // 
      // m_TabGroupCommandMode
      // 
      this.m_TabGroupCommandMode.Location = new System.Drawing.Point(0, 0);
      this.m_TabGroupCommandMode.Name = "m_TabGroupCommandMode";
      this.m_TabGroupCommandMode.SelectedTabPage = this.m_LCTabFixedAxis;
      this.m_TabGroupCommandMode.Size = new System.Drawing.Size(359, 476);
      this.m_TabGroupCommandMode.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCTabFixedAxis,
            this.m_LCTabAxisDynamic});
      this.m_TabGroupCommandMode.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.m_TabGroupCommandMode_SelectedPageChanged);
      // 
      // m_LCTabFixedAxis
      // 
      this.m_LCTabFixedAxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFixedRoot,
            this.emptySpaceItem2,
            this.m_LCIFixedAxisDir});
      this.m_LCTabFixedAxis.Location = new System.Drawing.Point(0, 0);
      this.m_LCTabFixedAxis.Name = "m_LCTabFixedAxis";
      this.m_LCTabFixedAxis.Size = new System.Drawing.Size(335, 429);
      this.m_LCTabFixedAxis.Text = "Fixed axis";
      // 
      // m_LCIFixedRoot
      // 
      this.m_LCIFixedRoot.Control = this.m_EditFixedRoot;
      this.m_LCIFixedRoot.Location = new System.Drawing.Point(0, 0);
      this.m_LCIFixedRoot.Name = "m_LCIFixedRoot";
      this.m_LCIFixedRoot.Size = new System.Drawing.Size(335, 92);
      this.m_LCIFixedRoot.Text = "Root";
      this.m_LCIFixedRoot.TextLocation = DevExpress.Utils.Locations.Top;
      this.m_LCIFixedRoot.TextSize = new System.Drawing.Size(42, 13);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 184);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(335, 245);
      // 
      // m_LCIFixedAxisDir
      // 
      this.m_LCIFixedAxisDir.Control = this.m_EditFixedAxisDir;
      this.m_LCIFixedAxisDir.Location = new System.Drawing.Point(0, 92);
      this.m_LCIFixedAxisDir.MaxSize = new System.Drawing.Size(0, 92);
      this.m_LCIFixedAxisDir.MinSize = new System.Drawing.Size(124, 92);
      this.m_LCIFixedAxisDir.Name = "m_LCIFixedAxisDir";
      this.m_LCIFixedAxisDir.Size = new System.Drawing.Size(335, 92);
      this.m_LCIFixedAxisDir.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.m_LCIFixedAxisDir.Text = "Direction";
      this.m_LCIFixedAxisDir.TextLocation = DevExpress.Utils.Locations.Top;
      this.m_LCIFixedAxisDir.TextSize = new System.Drawing.Size(42, 13);
      // 
      // m_LCTabAxisDynamic
      // 
      this.m_LCTabAxisDynamic.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.m_LCIAxisByTwoPointsInvert});
      this.m_LCTabAxisDynamic.Location = new System.Drawing.Point(0, 0);
      this.m_LCTabAxisDynamic.Name = "m_LCTabAxisByTwoPoints";
      this.m_LCTabAxisDynamic.Size = new System.Drawing.Size(335, 429);
      this.m_LCTabAxisDynamic.Text = "Dynamic";
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 22);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(335, 407);
      // 
      // m_LCIAxisByTwoPointsInvert
      // 
      this.m_LCIAxisByTwoPointsInvert.Control = this.m_ToggleAxisByTwoPointsInvert;
      this.m_LCIAxisByTwoPointsInvert.Location = new System.Drawing.Point(0, 0);
      this.m_LCIAxisByTwoPointsInvert.Name = "m_LCIAxisByTwoPointsInvert";
      this.m_LCIAxisByTwoPointsInvert.Size = new System.Drawing.Size(335, 22);
      this.m_LCIAxisByTwoPointsInvert.Text = "Invert";
      this.m_LCIAxisByTwoPointsInvert.TextSize = new System.Drawing.Size(42, 13);
      // 
      // WorkAxisSC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.m_Layout);
      this.Name = "WorkAxisSC";
      this.Size = new System.Drawing.Size(359, 506);
      this.Controls.SetChildIndex(this.m_Layout, 0);
      ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
      this.m_Layout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleAxisByTwoPointsInvert.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_TabGroupCommandMode)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCTabFixedAxis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFixedRoot)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIFixedAxisDir)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCTabAxisDynamic)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisByTwoPointsInvert)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}

namespace MiteVex.LaserTools.CAD.UI
{
  partial class TransformBodiesSC
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.m_SBSelectFromFrame = new DevExpress.XtraEditors.SimpleButton();
      this.m_UCFrameEditRotationCenter = new Core.UI.Controls.UCFrameEditor();
      this.m_ToggleGridSettings = new DevExpress.XtraEditors.ToggleSwitch();
      this.m_DIAngularSnapSetting = new Core.UI.Controls.DoubleInputSpinEdit();
      this.m_DILinearSnapSetting = new Core.UI.Controls.DoubleInputSpinEdit();
      this.m_UCRelativeFrame = new Core.UI.Controls.UCFrameEditor();
      this.m_ToggleCustomRotationCenter = new DevExpress.XtraEditors.ToggleSwitch();
      this.m_ToggleCopyBodies = new DevExpress.XtraEditors.ToggleSwitch();
      this.m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCICopyBodies = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGRotationCenter = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCICustomRotationCenter = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIRotationCenterEdit = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISelectFromFrame = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIRelativeFrame = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGGridSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCILinearSnapSetting = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAngularSnapSetting = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIToggleGrid = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
      this.m_LayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleGridSettings.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAngularSnapSetting.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DILinearSnapSetting.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCustomRotationCenter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCopyBodies.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCICopyBodies)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGRotationCenter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCICustomRotationCenter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationCenterEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectFromFrame)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIRelativeFrame)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGGridSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCILinearSnapSetting)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngularSnapSetting)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIToggleGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      this.SuspendLayout();
      // 
      // m_LayoutControl
      // 
      this.m_LayoutControl.Controls.Add(this.m_SBSelectFromFrame);
      this.m_LayoutControl.Controls.Add(this.m_UCFrameEditRotationCenter);
      this.m_LayoutControl.Controls.Add(this.m_ToggleGridSettings);
      this.m_LayoutControl.Controls.Add(this.m_DIAngularSnapSetting);
      this.m_LayoutControl.Controls.Add(this.m_DILinearSnapSetting);
      this.m_LayoutControl.Controls.Add(this.m_UCRelativeFrame);
      this.m_LayoutControl.Controls.Add(this.m_ToggleCustomRotationCenter);
      this.m_LayoutControl.Controls.Add(this.m_ToggleCopyBodies);
      this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
      this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
      this.m_LayoutControl.Margin = new System.Windows.Forms.Padding(0);
      this.m_LayoutControl.Name = "m_LayoutControl";
      this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
      this.m_LayoutControl.Root = this.Root;
      this.m_LayoutControl.Size = new System.Drawing.Size(394, 721);
      this.m_LayoutControl.TabIndex = 1;
      this.m_LayoutControl.Text = "layoutControl1";
      // 
      // m_SBSelectFromFrame
      // 
      this.m_SBSelectFromFrame.Location = new System.Drawing.Point(5, 318);
      this.m_SBSelectFromFrame.Name = "m_SBSelectFromFrame";
      this.m_SBSelectFromFrame.Size = new System.Drawing.Size(384, 22);
      this.m_SBSelectFromFrame.StyleController = this.m_LayoutControl;
      this.m_SBSelectFromFrame.TabIndex = 13;
      this.m_SBSelectFromFrame.Text = "Select on geometry";
      this.m_SBSelectFromFrame.Click += new System.EventHandler(this.m_SBSelectFromFrame_Click);
      // 
      // m_UCFrameEditRotationCenter
      // 
      this.m_UCFrameEditRotationCenter.AutoApply = true;
      this.m_UCFrameEditRotationCenter.EditFrame = null;
      this.m_UCFrameEditRotationCenter.GlobalParentFrame = null;
      this.m_UCFrameEditRotationCenter.Link = null;
      this.m_UCFrameEditRotationCenter.Location = new System.Drawing.Point(5, 80);
      this.m_UCFrameEditRotationCenter.Margin = new System.Windows.Forms.Padding(0);
      this.m_UCFrameEditRotationCenter.Name = "m_UCFrameEditRotationCenter";
      this.m_UCFrameEditRotationCenter.RotationAngleDisplay = Core.UI.Controls.UCFrameEditor.RotationAngleDisplayModes.XYZ;
      this.m_UCFrameEditRotationCenter.ShowStepButtons = false;
      this.m_UCFrameEditRotationCenter.Size = new System.Drawing.Size(384, 234);
      this.m_UCFrameEditRotationCenter.TabIndex = 12;
      this.m_UCFrameEditRotationCenter.Transformable = null;
      this.m_UCFrameEditRotationCenter.FrameChanged += new System.EventHandler(this.m_UCFrameEditRotationCenter_FrameChanged);
      // 
      // m_ToggleGridSettings
      // 
      this.m_ToggleGridSettings.Location = new System.Drawing.Point(5, 607);
      this.m_ToggleGridSettings.Name = "m_ToggleGridSettings";
      this.m_ToggleGridSettings.Properties.OffText = "Off";
      this.m_ToggleGridSettings.Properties.OnText = "On";
      this.m_ToggleGridSettings.Size = new System.Drawing.Size(384, 18);
      this.m_ToggleGridSettings.StyleController = this.m_LayoutControl;
      this.m_ToggleGridSettings.TabIndex = 11;
      this.m_ToggleGridSettings.Toggled += new System.EventHandler(this.m_ToggleGridSettings_Toggled);
      // 
      // m_DIAngularSnapSetting
      // 
      this.m_DIAngularSnapSetting.AllowFormulaEdit = false;
      this.m_DIAngularSnapSetting.CustomSuffix = "";
      this.m_DIAngularSnapSetting.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.m_DIAngularSnapSetting.Location = new System.Drawing.Point(128, 653);
      this.m_DIAngularSnapSetting.MaxValue = 0D;
      this.m_DIAngularSnapSetting.MinValue = 0D;
      this.m_DIAngularSnapSetting.Name = "m_DIAngularSnapSetting";
      this.m_DIAngularSnapSetting.NeedSelectAll = false;
      this.m_DIAngularSnapSetting.Parameters = null;
      this.m_DIAngularSnapSetting.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIAngularSnapSetting.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIAngularSnapSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
      this.m_DIAngularSnapSetting.Properties.DisplayFormat.FormatString = "0.### °";
      this.m_DIAngularSnapSetting.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIAngularSnapSetting.Properties.EditFormat.FormatString = "0.### °";
      this.m_DIAngularSnapSetting.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIAngularSnapSetting.Size = new System.Drawing.Size(261, 20);
      this.m_DIAngularSnapSetting.SpeedInput = false;
      this.m_DIAngularSnapSetting.StyleController = this.m_LayoutControl;
      this.m_DIAngularSnapSetting.TabIndex = 10;
      this.m_DIAngularSnapSetting.UsedUnit = Core.UI.UnitTypes.Angle;
      this.m_DIAngularSnapSetting.Value = 0D;
      this.m_DIAngularSnapSetting.EditValueChanged += new System.EventHandler(this.m_DIAngularSnapSetting_EditValueChanged);
      // 
      // m_DILinearSnapSetting
      // 
      this.m_DILinearSnapSetting.AllowFormulaEdit = false;
      this.m_DILinearSnapSetting.CustomSuffix = "";
      this.m_DILinearSnapSetting.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.m_DILinearSnapSetting.Location = new System.Drawing.Point(128, 629);
      this.m_DILinearSnapSetting.MaxValue = 0D;
      this.m_DILinearSnapSetting.MinValue = 0D;
      this.m_DILinearSnapSetting.Name = "m_DILinearSnapSetting";
      this.m_DILinearSnapSetting.NeedSelectAll = false;
      this.m_DILinearSnapSetting.Parameters = null;
      this.m_DILinearSnapSetting.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DILinearSnapSetting.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DILinearSnapSetting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
      this.m_DILinearSnapSetting.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DILinearSnapSetting.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DILinearSnapSetting.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DILinearSnapSetting.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DILinearSnapSetting.Size = new System.Drawing.Size(261, 20);
      this.m_DILinearSnapSetting.SpeedInput = false;
      this.m_DILinearSnapSetting.StyleController = this.m_LayoutControl;
      this.m_DILinearSnapSetting.TabIndex = 9;
      this.m_DILinearSnapSetting.UsedUnit = Core.UI.UnitTypes.Distance;
      this.m_DILinearSnapSetting.Value = 0D;
      this.m_DILinearSnapSetting.EditValueChanged += new System.EventHandler(this.m_DILinearSnapSetting_EditValueChanged);
      // 
      // m_UCRelativeFrame
      // 
      this.m_UCRelativeFrame.AutoApply = true;
      this.m_UCRelativeFrame.EditFrame = null;
      this.m_UCRelativeFrame.GlobalParentFrame = null;
      this.m_UCRelativeFrame.Link = null;
      this.m_UCRelativeFrame.Location = new System.Drawing.Point(0, 345);
      this.m_UCRelativeFrame.Margin = new System.Windows.Forms.Padding(0);
      this.m_UCRelativeFrame.Name = "m_UCRelativeFrame";
      this.m_UCRelativeFrame.RotationAngleDisplay = Core.UI.Controls.UCFrameEditor.RotationAngleDisplayModes.XYZ;
      this.m_UCRelativeFrame.ShowStepButtons = false;
      this.m_UCRelativeFrame.Size = new System.Drawing.Size(394, 236);
      this.m_UCRelativeFrame.TabIndex = 8;
      this.m_UCRelativeFrame.Transformable = null;
      this.m_UCRelativeFrame.FrameChanged += new System.EventHandler(this.m_UCRelativeFrame_FrameChanged);
      // 
      // m_ToggleCustomRotationCenter
      // 
      this.m_ToggleCustomRotationCenter.Location = new System.Drawing.Point(128, 58);
      this.m_ToggleCustomRotationCenter.Name = "m_ToggleCustomRotationCenter";
      this.m_ToggleCustomRotationCenter.Properties.OffText = "No";
      this.m_ToggleCustomRotationCenter.Properties.OnText = "Yes";
      this.m_ToggleCustomRotationCenter.Size = new System.Drawing.Size(261, 18);
      this.m_ToggleCustomRotationCenter.StyleController = this.m_LayoutControl;
      this.m_ToggleCustomRotationCenter.TabIndex = 6;
      this.m_ToggleCustomRotationCenter.Toggled += new System.EventHandler(this.m_ToggleCustomRotationCenter_Toggled);
      // 
      // m_ToggleCopyBodies
      // 
      this.m_ToggleCopyBodies.Location = new System.Drawing.Point(125, 680);
      this.m_ToggleCopyBodies.Name = "m_ToggleCopyBodies";
      this.m_ToggleCopyBodies.Properties.OffText = "No";
      this.m_ToggleCopyBodies.Properties.OnText = "Yes";
      this.m_ToggleCopyBodies.Size = new System.Drawing.Size(267, 18);
      this.m_ToggleCopyBodies.StyleController = this.m_LayoutControl;
      this.m_ToggleCopyBodies.TabIndex = 5;
      this.m_ToggleCopyBodies.Toggled += new System.EventHandler(this.m_ToggleCopyBodies_Toggled);
      // 
      // m_UCSelectionSequence
      // 
      this.m_UCSelectionSequence.AutoScroll = true;
      this.m_UCSelectionSequence.Location = new System.Drawing.Point(0, 0);
      this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
      this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      this.m_UCSelectionSequence.Sequence = null;
      this.m_UCSelectionSequence.Size = new System.Drawing.Size(394, 32);
      this.m_UCSelectionSequence.TabIndex = 4;
      this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectionSequence,
            this.m_LCICopyBodies,
            this.m_LCGRotationCenter,
            this.m_LCIRelativeFrame,
            this.m_LCGGridSettings,
            this.emptySpaceItem1});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.Root.Size = new System.Drawing.Size(394, 721);
      this.Root.TextVisible = false;
      // 
      // m_LCISelectionSequence
      // 
      this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
      this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
      this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
      this.m_LCISelectionSequence.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCISelectionSequence.Size = new System.Drawing.Size(394, 32);
      this.m_LCISelectionSequence.TextVisible = false;
      // 
      // m_LCICopyBodies
      // 
      this.m_LCICopyBodies.Control = this.m_ToggleCopyBodies;
      this.m_LCICopyBodies.Location = new System.Drawing.Point(0, 678);
      this.m_LCICopyBodies.Name = "m_LCICopyBodies";
      this.m_LCICopyBodies.Size = new System.Drawing.Size(394, 22);
      this.m_LCICopyBodies.Text = "Copy bodies";
      this.m_LCICopyBodies.TextSize = new System.Drawing.Size(111, 13);
      // 
      // m_LCGRotationCenter
      // 
      this.m_LCGRotationCenter.ExpandButtonVisible = true;
      this.m_LCGRotationCenter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCICustomRotationCenter,
            this.m_LCIRotationCenterEdit,
            this.m_LCISelectFromFrame});
      this.m_LCGRotationCenter.Location = new System.Drawing.Point(0, 32);
      this.m_LCGRotationCenter.Name = "m_LCGRotationCenter";
      this.m_LCGRotationCenter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGRotationCenter.Size = new System.Drawing.Size(394, 313);
      this.m_LCGRotationCenter.Text = "Rotation center";
      // 
      // m_LCICustomRotationCenter
      // 
      this.m_LCICustomRotationCenter.Control = this.m_ToggleCustomRotationCenter;
      this.m_LCICustomRotationCenter.Location = new System.Drawing.Point(0, 0);
      this.m_LCICustomRotationCenter.Name = "m_LCICustomRotationCenter";
      this.m_LCICustomRotationCenter.Size = new System.Drawing.Size(388, 22);
      this.m_LCICustomRotationCenter.Text = "Custom rotation center";
      this.m_LCICustomRotationCenter.TextSize = new System.Drawing.Size(111, 13);
      // 
      // m_LCIRotationCenterEdit
      // 
      this.m_LCIRotationCenterEdit.Control = this.m_UCFrameEditRotationCenter;
      this.m_LCIRotationCenterEdit.Enabled = false;
      this.m_LCIRotationCenterEdit.Location = new System.Drawing.Point(0, 22);
      this.m_LCIRotationCenterEdit.Name = "m_LCIRotationCenterEdit";
      this.m_LCIRotationCenterEdit.Size = new System.Drawing.Size(388, 238);
      this.m_LCIRotationCenterEdit.TextVisible = false;
      // 
      // m_LCISelectFromFrame
      // 
      this.m_LCISelectFromFrame.Control = this.m_SBSelectFromFrame;
      this.m_LCISelectFromFrame.Location = new System.Drawing.Point(0, 260);
      this.m_LCISelectFromFrame.Name = "m_LCISelectFromFrame";
      this.m_LCISelectFromFrame.Size = new System.Drawing.Size(388, 26);
      this.m_LCISelectFromFrame.TextVisible = false;
      // 
      // m_LCIRelativeFrame
      // 
      this.m_LCIRelativeFrame.Control = this.m_UCRelativeFrame;
      this.m_LCIRelativeFrame.Location = new System.Drawing.Point(0, 345);
      this.m_LCIRelativeFrame.Name = "m_LCIRelativeFrame";
      this.m_LCIRelativeFrame.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCIRelativeFrame.Size = new System.Drawing.Size(394, 236);
      this.m_LCIRelativeFrame.TextVisible = false;
      // 
      // m_LCGGridSettings
      // 
      this.m_LCGGridSettings.ExpandButtonVisible = true;
      this.m_LCGGridSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILinearSnapSetting,
            this.m_LCIAngularSnapSetting,
            this.m_LCIToggleGrid});
      this.m_LCGGridSettings.Location = new System.Drawing.Point(0, 581);
      this.m_LCGGridSettings.Name = "m_LCGGridSettings";
      this.m_LCGGridSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.m_LCGGridSettings.Size = new System.Drawing.Size(394, 97);
      this.m_LCGGridSettings.Text = "Grid settings";
      // 
      // m_LCILinearSnapSetting
      // 
      this.m_LCILinearSnapSetting.Control = this.m_DILinearSnapSetting;
      this.m_LCILinearSnapSetting.Enabled = false;
      this.m_LCILinearSnapSetting.Location = new System.Drawing.Point(0, 22);
      this.m_LCILinearSnapSetting.Name = "m_LCILinearSnapSetting";
      this.m_LCILinearSnapSetting.Size = new System.Drawing.Size(388, 24);
      this.m_LCILinearSnapSetting.Text = "Linear";
      this.m_LCILinearSnapSetting.TextSize = new System.Drawing.Size(111, 13);
      // 
      // m_LCIAngularSnapSetting
      // 
      this.m_LCIAngularSnapSetting.Control = this.m_DIAngularSnapSetting;
      this.m_LCIAngularSnapSetting.Enabled = false;
      this.m_LCIAngularSnapSetting.Location = new System.Drawing.Point(0, 46);
      this.m_LCIAngularSnapSetting.Name = "m_LCIAngularSnapSetting";
      this.m_LCIAngularSnapSetting.Size = new System.Drawing.Size(388, 24);
      this.m_LCIAngularSnapSetting.Text = "Angular";
      this.m_LCIAngularSnapSetting.TextSize = new System.Drawing.Size(111, 13);
      // 
      // m_LCIToggleGrid
      // 
      this.m_LCIToggleGrid.Control = this.m_ToggleGridSettings;
      this.m_LCIToggleGrid.Location = new System.Drawing.Point(0, 0);
      this.m_LCIToggleGrid.Name = "m_LCIToggleGrid";
      this.m_LCIToggleGrid.Size = new System.Drawing.Size(388, 22);
      this.m_LCIToggleGrid.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 700);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(394, 21);
      // 
      // TransformBodiesSC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.m_LayoutControl);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "TransformBodiesSC";
      this.Size = new System.Drawing.Size(394, 751);
      this.Controls.SetChildIndex(this.m_LayoutControl, 0);
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
      this.m_LayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleGridSettings.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DIAngularSnapSetting.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_DILinearSnapSetting.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCustomRotationCenter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ToggleCopyBodies.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCICopyBodies)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGRotationCenter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCICustomRotationCenter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationCenterEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectFromFrame)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIRelativeFrame)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCGGridSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCILinearSnapSetting)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngularSnapSetting)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIToggleGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
    private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.ToggleSwitch m_ToggleCopyBodies;
    private DevExpress.XtraLayout.LayoutControlItem m_LCICopyBodies;
    private DevExpress.XtraEditors.ToggleSwitch m_ToggleCustomRotationCenter;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGRotationCenter;
    private DevExpress.XtraLayout.LayoutControlItem m_LCICustomRotationCenter;
    private Core.UI.Controls.UCFrameEditor m_UCRelativeFrame;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIRelativeFrame;
    private Core.UI.Controls.DoubleInputSpinEdit m_DIAngularSnapSetting;
    private Core.UI.Controls.DoubleInputSpinEdit m_DILinearSnapSetting;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGGridSettings;
    private DevExpress.XtraLayout.LayoutControlItem m_LCILinearSnapSetting;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIAngularSnapSetting;
    private DevExpress.XtraEditors.ToggleSwitch m_ToggleGridSettings;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIToggleGrid;
    private Core.UI.Controls.UCFrameEditor m_UCFrameEditRotationCenter;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIRotationCenterEdit;
    private DevExpress.XtraEditors.SimpleButton m_SBSelectFromFrame;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelectFromFrame;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
  }
}

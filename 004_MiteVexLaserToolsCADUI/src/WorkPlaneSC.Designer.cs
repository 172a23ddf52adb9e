using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAD.UI
{
    partial class WorkPlaneSC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_CEInvert = new DevExpress.XtraEditors.CheckEdit();
            this.m_SEWPPointcloudMinPoints = new DevExpress.XtraEditors.SpinEdit();
            this.m_SBWBPointcloudPointSelect = new DevExpress.XtraEditors.SimpleButton();
            this.m_CheckWPPointcloudAutoMode = new DevExpress.XtraEditors.CheckEdit();
            this.m_UCPointSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_UCObjectManipulator = new MiteVex.LaserTools.Core.UI.Controls.UCObjectManipulator();
            this.m_DIOffset = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_TCGWorkplaneOptions = new DevExpress.XtraLayout.TabbedControlGroup();
            this.m_LCIWorkplaneFixed = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIWPFixedManipulator = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWorkplane3Points = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGWorkplanePointcloud = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCWPPointCloudSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWBPointcloudAutoMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWPPointcloudMinPoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWBPointcloudPointSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_ESIWBPointcloud = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CEInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEWPPointcloudMinPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckWPPointcloudAutoMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TCGWorkplaneOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkplaneFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWPFixedManipulator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkplane3Points)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkplanePointcloud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCWPPointCloudSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWBPointcloudAutoMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWPPointcloudMinPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWBPointcloudPointSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ESIWBPointcloud)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_CEInvert);
            this.m_LayoutControl.Controls.Add(this.m_SEWPPointcloudMinPoints);
            this.m_LayoutControl.Controls.Add(this.m_SBWBPointcloudPointSelect);
            this.m_LayoutControl.Controls.Add(this.m_CheckWPPointcloudAutoMode);
            this.m_LayoutControl.Controls.Add(this.m_UCPointSelectionSequence);
            this.m_LayoutControl.Controls.Add(this.m_UCObjectManipulator);
            this.m_LayoutControl.Controls.Add(this.m_DIOffset);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Margin = new System.Windows.Forms.Padding(2);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(315, 607);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_CEInvert
            // 
            this.m_CEInvert.Location = new System.Drawing.Point(14, 61);
            this.m_CEInvert.Name = "m_CEInvert";
            this.m_CEInvert.Properties.Caption = "Invert";
            this.m_CEInvert.Size = new System.Drawing.Size(287, 20);
            this.m_CEInvert.StyleController = this.m_LayoutControl;
            this.m_CEInvert.TabIndex = 9;
            this.m_CEInvert.CheckedChanged += new System.EventHandler(this.m_CEInvert_CheckedChanged);
            // 
            // m_SEWPPointcloudMinPoints
            // 
            this.m_SEWPPointcloudMinPoints.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.m_SEWPPointcloudMinPoints.Location = new System.Drawing.Point(107, 66);
            this.m_SEWPPointcloudMinPoints.Name = "m_SEWPPointcloudMinPoints";
            this.m_SEWPPointcloudMinPoints.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SEWPPointcloudMinPoints.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SEWPPointcloudMinPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_SEWPPointcloudMinPoints.Properties.DisplayFormat.FormatString = "0 %";
            this.m_SEWPPointcloudMinPoints.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEWPPointcloudMinPoints.Properties.EditFormat.FormatString = "0 %";
            this.m_SEWPPointcloudMinPoints.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_SEWPPointcloudMinPoints.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.m_SEWPPointcloudMinPoints.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_SEWPPointcloudMinPoints.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.m_SEWPPointcloudMinPoints.Size = new System.Drawing.Size(194, 20);
            this.m_SEWPPointcloudMinPoints.StyleController = this.m_LayoutControl;
            this.m_SEWPPointcloudMinPoints.TabIndex = 8;
            this.m_SEWPPointcloudMinPoints.EditValueChanged += new System.EventHandler(this.m_SEWPPointcloudMinPoints_EditValueChanged);
            // 
            // m_SBWBPointcloudPointSelect
            // 
            this.m_SBWBPointcloudPointSelect.Location = new System.Drawing.Point(14, 90);
            this.m_SBWBPointcloudPointSelect.Name = "m_SBWBPointcloudPointSelect";
            this.m_SBWBPointcloudPointSelect.Size = new System.Drawing.Size(287, 22);
            this.m_SBWBPointcloudPointSelect.StyleController = this.m_LayoutControl;
            this.m_SBWBPointcloudPointSelect.TabIndex = 7;
            this.m_SBWBPointcloudPointSelect.Text = "Select points";
            this.m_SBWBPointcloudPointSelect.Click += new System.EventHandler(this.m_SBWBPointcloudPointSelect_Click);
            // 
            // m_CheckWPPointcloudAutoMode
            // 
            this.m_CheckWPPointcloudAutoMode.Location = new System.Drawing.Point(107, 42);
            this.m_CheckWPPointcloudAutoMode.Name = "m_CheckWPPointcloudAutoMode";
            this.m_CheckWPPointcloudAutoMode.Properties.Caption = "";
            this.m_CheckWPPointcloudAutoMode.Size = new System.Drawing.Size(194, 20);
            this.m_CheckWPPointcloudAutoMode.StyleController = this.m_LayoutControl;
            this.m_CheckWPPointcloudAutoMode.TabIndex = 6;
            this.m_CheckWPPointcloudAutoMode.CheckedChanged += new System.EventHandler(this.m_CheckWPPointcloudAutoMode_CheckedChanged);
            // 
            // m_UCPointSelectionSequence
            // 
            this.m_UCPointSelectionSequence.AutoScroll = true;
            this.m_UCPointSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCPointSelectionSequence.Location = new System.Drawing.Point(14, 37);
            this.m_UCPointSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCPointSelectionSequence.Name = "m_UCPointSelectionSequence";
            this.m_UCPointSelectionSequence.Sequence = null;
            this.m_UCPointSelectionSequence.Size = new System.Drawing.Size(287, 1);
            this.m_UCPointSelectionSequence.TabIndex = 5;
            this.m_UCPointSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_UCObjectManipulator
            // 
            this.m_UCObjectManipulator.Location = new System.Drawing.Point(14, 37);
            this.m_UCObjectManipulator.Manipulator = null;
            this.m_UCObjectManipulator.Margin = new System.Windows.Forms.Padding(4);
            this.m_UCObjectManipulator.Name = "m_UCObjectManipulator";
            this.m_UCObjectManipulator.Size = new System.Drawing.Size(287, 70);
            this.m_UCObjectManipulator.TabIndex = 4;
            // 
            // m_DIOffset
            // 
            this.m_DIOffset.AllowFormulaEdit = false;
            this.m_DIOffset.CustomSuffix = "";
            this.m_DIOffset.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIOffset.Location = new System.Drawing.Point(107, 37);
            this.m_DIOffset.MaxValue = 999D;
            this.m_DIOffset.MinValue = 0.0001D;
            this.m_DIOffset.Name = "m_DIOffset";
            this.m_DIOffset.NeedSelectAll = false;
            this.m_DIOffset.Parameters = null;
            this.m_DIOffset.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIOffset.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIOffset.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIOffset.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOffset.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIOffset.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.m_DIOffset.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.m_DIOffset.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.m_DIOffset.Size = new System.Drawing.Size(194, 20);
            this.m_DIOffset.SpeedInput = false;
            this.m_DIOffset.StyleController = this.m_LayoutControl;
            this.m_DIOffset.TabIndex = 5;
            this.m_DIOffset.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.LengthSmall;
            this.m_DIOffset.Value = 0D;
            this.m_DIOffset.EditValueChanged += new System.EventHandler(this.m_DIOffset_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_TCGWorkplaneOptions,
            this.m_ESIWBPointcloud});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // m_TCGWorkplaneOptions
            // 
            this.m_TCGWorkplaneOptions.Location = new System.Drawing.Point(0, 0);
            this.m_TCGWorkplaneOptions.Name = "m_TCGWorkplaneOptions";
            this.m_TCGWorkplaneOptions.SelectedTabPage = this.m_LCIWorkplane3Points;
            this.m_TCGWorkplaneOptions.Size = new System.Drawing.Size(315, 126);
            this.m_TCGWorkplaneOptions.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIWorkplaneFixed,
            this.m_LCIWorkplane3Points,
            this.m_LCGWorkplanePointcloud});
            this.m_TCGWorkplaneOptions.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.m_TCGWorkplaneOptions_SelectedPageChanged);
            // 
            // m_LCIWorkplaneFixed
            // 
            this.m_LCIWorkplaneFixed.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIWPFixedManipulator});
            this.m_LCIWorkplaneFixed.Location = new System.Drawing.Point(0, 0);
            this.m_LCIWorkplaneFixed.Name = "m_LCIWorkplaneFixed";
            this.m_LCIWorkplaneFixed.Size = new System.Drawing.Size(291, 79);
            this.m_LCIWorkplaneFixed.Text = "Fixed";
            // 
            // m_LCIWPFixedManipulator
            // 
            this.m_LCIWPFixedManipulator.Control = this.m_UCObjectManipulator;
            this.m_LCIWPFixedManipulator.Location = new System.Drawing.Point(0, 0);
            this.m_LCIWPFixedManipulator.Name = "m_LCIWPFixedManipulator";
            this.m_LCIWPFixedManipulator.Size = new System.Drawing.Size(291, 79);
            this.m_LCIWPFixedManipulator.TextVisible = false;
            // 
            // m_LCIWorkplane3Points
            // 
            this.m_LCIWorkplane3Points.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIOffset,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.m_LCIWorkplane3Points.Location = new System.Drawing.Point(0, 0);
            this.m_LCIWorkplane3Points.Name = "m_LCIWorkplane3Points";
            this.m_LCIWorkplane3Points.Size = new System.Drawing.Size(291, 79);
            this.m_LCIWorkplane3Points.Text = "Dynamic";
            // 
            // m_LCIOffset
            // 
            this.m_LCIOffset.Control = this.m_DIOffset;
            this.m_LCIOffset.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.m_LCIOffset.CustomizationFormText = "Tolerance";
            this.m_LCIOffset.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOffset.Name = "m_LCIOffset";
            this.m_LCIOffset.Size = new System.Drawing.Size(291, 24);
            this.m_LCIOffset.Text = "Offset";
            this.m_LCIOffset.TextSize = new System.Drawing.Size(81, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(291, 31);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_CEInvert;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(291, 24);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCGWorkplanePointcloud
            // 
            this.m_LCGWorkplanePointcloud.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCWPPointCloudSelection,
            this.m_LCIWBPointcloudAutoMode,
            this.m_LCIWPPointcloudMinPoints,
            this.m_LCIWBPointcloudPointSelect});
            this.m_LCGWorkplanePointcloud.Location = new System.Drawing.Point(0, 0);
            this.m_LCGWorkplanePointcloud.Name = "m_LCGWorkplanePointcloud";
            this.m_LCGWorkplanePointcloud.Size = new System.Drawing.Size(291, 79);
            this.m_LCGWorkplanePointcloud.Text = "Pointcloud";
            // 
            // m_LCWPPointCloudSelection
            // 
            this.m_LCWPPointCloudSelection.Control = this.m_UCPointSelectionSequence;
            this.m_LCWPPointCloudSelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCWPPointCloudSelection.Name = "m_LCWPPointCloudSelection";
            this.m_LCWPPointCloudSelection.Size = new System.Drawing.Size(291, 5);
            this.m_LCWPPointCloudSelection.TextVisible = false;
            // 
            // m_LCIWBPointcloudAutoMode
            // 
            this.m_LCIWBPointcloudAutoMode.Control = this.m_CheckWPPointcloudAutoMode;
            this.m_LCIWBPointcloudAutoMode.Location = new System.Drawing.Point(0, 5);
            this.m_LCIWBPointcloudAutoMode.Name = "m_LCIWBPointcloudAutoMode";
            this.m_LCIWBPointcloudAutoMode.Size = new System.Drawing.Size(291, 24);
            this.m_LCIWBPointcloudAutoMode.Text = "Auto plane";
            this.m_LCIWBPointcloudAutoMode.TextSize = new System.Drawing.Size(81, 13);
            // 
            // m_LCIWPPointcloudMinPoints
            // 
            this.m_LCIWPPointcloudMinPoints.Control = this.m_SEWPPointcloudMinPoints;
            this.m_LCIWPPointcloudMinPoints.Location = new System.Drawing.Point(0, 29);
            this.m_LCIWPPointcloudMinPoints.Name = "m_LCIWPPointcloudMinPoints";
            this.m_LCIWPPointcloudMinPoints.Size = new System.Drawing.Size(291, 24);
            this.m_LCIWPPointcloudMinPoints.Text = "Min points to use";
            this.m_LCIWPPointcloudMinPoints.TextSize = new System.Drawing.Size(81, 13);
            // 
            // m_LCIWBPointcloudPointSelect
            // 
            this.m_LCIWBPointcloudPointSelect.Control = this.m_SBWBPointcloudPointSelect;
            this.m_LCIWBPointcloudPointSelect.Location = new System.Drawing.Point(0, 53);
            this.m_LCIWBPointcloudPointSelect.Name = "m_LCIWBPointcloudPointSelect";
            this.m_LCIWBPointcloudPointSelect.Size = new System.Drawing.Size(291, 26);
            this.m_LCIWBPointcloudPointSelect.TextVisible = false;
            // 
            // m_ESIWBPointcloud
            // 
            this.m_ESIWBPointcloud.Location = new System.Drawing.Point(0, 126);
            this.m_ESIWBPointcloud.Name = "m_ESIWBPointcloud";
            this.m_ESIWBPointcloud.Size = new System.Drawing.Size(315, 481);
            // 
            // WorkPlaneSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "WorkPlaneSC";
            this.Size = new System.Drawing.Size(315, 637);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CEInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_SEWPPointcloudMinPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckWPPointcloudAutoMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIOffset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TCGWorkplaneOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkplaneFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWPFixedManipulator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWorkplane3Points)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGWorkplanePointcloud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCWPPointCloudSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWBPointcloudAutoMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWPPointcloudMinPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWBPointcloudPointSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ESIWBPointcloud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCObjectManipulator m_UCObjectManipulator;
        private DevExpress.XtraLayout.TabbedControlGroup m_TCGWorkplaneOptions;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCIWorkplaneFixed;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWPFixedManipulator;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCIWorkplane3Points;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGWorkplanePointcloud;
        private Core.UI.Controls.UCSelectionSequence m_UCPointSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem m_LCWPPointCloudSelection;
        private DevExpress.XtraLayout.EmptySpaceItem m_ESIWBPointcloud;
        private DevExpress.XtraEditors.CheckEdit m_CheckWPPointcloudAutoMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWBPointcloudAutoMode;
        private DevExpress.XtraEditors.SimpleButton m_SBWBPointcloudPointSelect;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWBPointcloudPointSelect;
        private DevExpress.XtraEditors.SpinEdit m_SEWPPointcloudMinPoints;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWPPointcloudMinPoints;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIOffset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOffset;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private CheckEdit m_CEInvert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}

using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UCLeaderSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLeaderSettings));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_DSIFeed = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DSIAmount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DSIAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_LEMode = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LUCLeaderMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIFeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_BSLeaderMode = new System.Windows.Forms.BindingSource();
            this.m_BSAngle = new System.Windows.Forms.BindingSource();
            this.m_BSAmount = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DSIFeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DSIAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DSIAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LEMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LUCLeaderMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSLeaderMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_DSIFeed);
            this.layoutControl1.Controls.Add(this.m_DSIAmount);
            this.layoutControl1.Controls.Add(this.m_DSIAngle);
            this.layoutControl1.Controls.Add(this.m_LEMode);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
            this.layoutControl1.Root = this.Root;
            // 
            // m_DSIFeed
            // 
            this.m_DSIFeed.AllowFormulaEdit = false;
            this.m_DSIFeed.AngleDecimals = 3;
            this.m_DSIFeed.BindingSourceProperty = "Feed";
            this.m_DSIFeed.CustomSuffix = "";
            resources.ApplyResources(this.m_DSIFeed, "m_DSIFeed");
            this.m_DSIFeed.Increment = 1D;
            this.m_DSIFeed.LengthDecimals = 4;
            this.m_DSIFeed.MaxValue = 0D;
            this.m_DSIFeed.MinValue = 0D;
            this.m_DSIFeed.Name = "m_DSIFeed";
            this.m_DSIFeed.NeedSelectAll = false;
            this.m_DSIFeed.Parameters = null;
            this.m_DSIFeed.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DSIFeed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DSIFeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DSIFeed.Properties.Buttons"))))});
            this.m_DSIFeed.Properties.DisplayFormat.FormatString = "0.#### mm/min";
            this.m_DSIFeed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DSIFeed.Properties.EditFormat.FormatString = "0.#### mm/min";
            this.m_DSIFeed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DSIFeed.Properties.MaskSettings.Set("mask", "f3");
            this.m_DSIFeed.SpeedInput = true;
            this.m_DSIFeed.StyleController = this.layoutControl1;
            this.m_DSIFeed.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DSIFeed.Value = 0D;
            // 
            // m_DSIAmount
            // 
            this.m_DSIAmount.AllowFormulaEdit = false;
            this.m_DSIAmount.AngleDecimals = 3;
            this.m_DSIAmount.BindingSourceProperty = "Amount";
            this.m_DSIAmount.CustomSuffix = "";
            resources.ApplyResources(this.m_DSIAmount, "m_DSIAmount");
            this.m_DSIAmount.Increment = 1D;
            this.m_DSIAmount.LengthDecimals = 4;
            this.m_DSIAmount.MaxValue = 0D;
            this.m_DSIAmount.MinValue = 0D;
            this.m_DSIAmount.Name = "m_DSIAmount";
            this.m_DSIAmount.NeedSelectAll = false;
            this.m_DSIAmount.Parameters = null;
            this.m_DSIAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DSIAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DSIAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DSIAmount.Properties.Buttons"))))});
            this.m_DSIAmount.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DSIAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DSIAmount.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DSIAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DSIAmount.SpeedInput = false;
            this.m_DSIAmount.StyleController = this.layoutControl1;
            this.m_DSIAmount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DSIAmount.Value = 0D;
            // 
            // m_DSIAngle
            // 
            this.m_DSIAngle.AllowFormulaEdit = false;
            this.m_DSIAngle.AngleDecimals = 3;
            this.m_DSIAngle.BindingSourceProperty = "Angle";
            this.m_DSIAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DSIAngle, "m_DSIAngle");
            this.m_DSIAngle.Increment = 1D;
            this.m_DSIAngle.LengthDecimals = 4;
            this.m_DSIAngle.MaxValue = 0D;
            this.m_DSIAngle.MinValue = 0D;
            this.m_DSIAngle.Name = "m_DSIAngle";
            this.m_DSIAngle.NeedSelectAll = false;
            this.m_DSIAngle.Parameters = null;
            this.m_DSIAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DSIAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DSIAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DSIAngle.Properties.Buttons"))))});
            this.m_DSIAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DSIAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DSIAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DSIAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DSIAngle.SpeedInput = false;
            this.m_DSIAngle.StyleController = this.layoutControl1;
            this.m_DSIAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DSIAngle.Value = 0D;
            // 
            // m_LEMode
            // 
            resources.ApplyResources(this.m_LEMode, "m_LEMode");
            this.m_LEMode.Name = "m_LEMode";
            this.m_LEMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_LEMode.Properties.Buttons"))))});
            this.m_LEMode.Properties.NullText = resources.GetString("m_LEMode.Properties.NullText");
            this.m_LEMode.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LUCLeaderMode,
            this.m_LCIAngle,
            this.m_LCIAmount,
            this.m_LCIFeed});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(159, 98);
            this.Root.TextVisible = false;
            // 
            // m_LUCLeaderMode
            // 
            this.m_LUCLeaderMode.Control = this.m_LEMode;
            this.m_LUCLeaderMode.Location = new System.Drawing.Point(0, 0);
            this.m_LUCLeaderMode.Name = "m_LUCLeaderMode";
            this.m_LUCLeaderMode.Size = new System.Drawing.Size(159, 24);
            resources.ApplyResources(this.m_LUCLeaderMode, "m_LUCLeaderMode");
            this.m_LUCLeaderMode.TextSize = new System.Drawing.Size(37, 13);
            // 
            // m_LCIAngle
            // 
            this.m_LCIAngle.Control = this.m_DSIAngle;
            this.m_LCIAngle.Location = new System.Drawing.Point(0, 48);
            this.m_LCIAngle.Name = "m_LCIAngle";
            this.m_LCIAngle.Size = new System.Drawing.Size(159, 24);
            resources.ApplyResources(this.m_LCIAngle, "m_LCIAngle");
            this.m_LCIAngle.TextSize = new System.Drawing.Size(37, 13);
            // 
            // m_LCIAmount
            // 
            this.m_LCIAmount.Control = this.m_DSIAmount;
            resources.ApplyResources(this.m_LCIAmount, "m_LCIAmount");
            this.m_LCIAmount.Location = new System.Drawing.Point(0, 72);
            this.m_LCIAmount.Name = "m_LCIAmount";
            this.m_LCIAmount.Size = new System.Drawing.Size(159, 26);
            this.m_LCIAmount.TextSize = new System.Drawing.Size(37, 13);
            // 
            // m_LCIFeed
            // 
            this.m_LCIFeed.Control = this.m_DSIFeed;
            this.m_LCIFeed.Location = new System.Drawing.Point(0, 24);
            this.m_LCIFeed.Name = "m_LCIFeed";
            this.m_LCIFeed.Size = new System.Drawing.Size(159, 24);
            resources.ApplyResources(this.m_LCIFeed, "m_LCIFeed");
            this.m_LCIFeed.TextSize = new System.Drawing.Size(37, 13);
            // 
            // UCLeaderSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCLeaderSettings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DSIFeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DSIAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DSIAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LEMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LUCLeaderMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSLeaderMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BSAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl1;
        private LookUpEdit m_LEMode;
        private LayoutControlGroup Root;
        private LayoutControlItem m_LUCLeaderMode;
        private System.Windows.Forms.BindingSource m_BSLeaderMode;
        private DoubleInputSpinEdit m_DSIAmount;
        private DoubleInputSpinEdit m_DSIAngle;
        private LayoutControlItem m_LCIAngle;
        private LayoutControlItem m_LCIAmount;
        private System.Windows.Forms.BindingSource m_BSAngle;
        private System.Windows.Forms.BindingSource m_BSAmount;
        private DoubleInputSpinEdit m_DSIFeed;
        private LayoutControlItem m_LCIFeed;
    }
}

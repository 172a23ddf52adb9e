namespace MiteVex.LaserTools.Core.UI.Controls
{
    partial class UserControlMeshConversionSettings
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CBEMeshingOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxMeshType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMeshingOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_DIMinEdgeLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlMeshAngleTol = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlConversionTol = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMinEdgeLength = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEMeshingOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMeshType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMeshingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinEdgeLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlMeshAngleTol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlConversionTol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinEdgeLength)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_DIMinEdgeLength);
            this.layoutControl2.Controls.Add(this.m_CBEMeshingOptions);
            this.layoutControl2.Controls.Add(this.numberInputControlMeshAngleTol);
            this.layoutControl2.Controls.Add(this.numberInputControlConversionTol);
            this.layoutControl2.Controls.Add(this.comboBoxMeshType);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAsMaxSize;
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(254, 122);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // m_CBEMeshingOptions
            // 
            this.m_CBEMeshingOptions.Location = new System.Drawing.Point(98, 26);
            this.m_CBEMeshingOptions.Margin = new System.Windows.Forms.Padding(2);
            this.m_CBEMeshingOptions.Name = "m_CBEMeshingOptions";
            this.m_CBEMeshingOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_CBEMeshingOptions.Properties.Items.AddRange(new object[] {
            "Regular",
            "Adaptive",
            "Constant edge length"});
            this.m_CBEMeshingOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEMeshingOptions.Size = new System.Drawing.Size(154, 20);
            this.m_CBEMeshingOptions.StyleController = this.layoutControl2;
            this.m_CBEMeshingOptions.TabIndex = 4;
            this.m_CBEMeshingOptions.SelectedIndexChanged += new System.EventHandler(this.m_CBEMeshingOptions_SelectedIndexChanged);
            // 
            // comboBoxMeshType
            // 
            this.comboBoxMeshType.Location = new System.Drawing.Point(98, 2);
            this.comboBoxMeshType.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxMeshType.Name = "comboBoxMeshType";
            this.comboBoxMeshType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.comboBoxMeshType.Properties.Items.AddRange(new object[] {
            "Plain mesh",
            "Smooth mesh"});
            this.comboBoxMeshType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxMeshType.Size = new System.Drawing.Size(154, 20);
            this.comboBoxMeshType.StyleController = this.layoutControl2;
            this.comboBoxMeshType.TabIndex = 0;
            this.comboBoxMeshType.SelectedIndexChanged += new System.EventHandler(this.comboBoxMeshType_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.m_LCIMeshingOptions,
            this.m_LCIMinEdgeLength});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(254, 122);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.comboBoxMeshType;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItem4.Text = "Mesh type:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIMeshingOptions
            // 
            this.m_LCIMeshingOptions.Control = this.m_CBEMeshingOptions;
            this.m_LCIMeshingOptions.Location = new System.Drawing.Point(0, 24);
            this.m_LCIMeshingOptions.Name = "m_LCIMeshingOptions";
            this.m_LCIMeshingOptions.Size = new System.Drawing.Size(254, 24);
            this.m_LCIMeshingOptions.Text = "Meshing options:";
            this.m_LCIMeshingOptions.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_DIMinEdgeLength
            // 
            this.m_DIMinEdgeLength.AllowFormulaEdit = false;
            this.m_DIMinEdgeLength.CustomSuffix = "";
            this.m_DIMinEdgeLength.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.m_DIMinEdgeLength.Location = new System.Drawing.Point(98, 98);
            this.m_DIMinEdgeLength.Margin = new System.Windows.Forms.Padding(0);
            this.m_DIMinEdgeLength.MaxValue = 0D;
            this.m_DIMinEdgeLength.MinValue = 0D;
            this.m_DIMinEdgeLength.Name = "m_DIMinEdgeLength";
            this.m_DIMinEdgeLength.NeedSelectAll = false;
            this.m_DIMinEdgeLength.Parameters = null;
            this.m_DIMinEdgeLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinEdgeLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinEdgeLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinEdgeLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinEdgeLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinEdgeLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinEdgeLength.Size = new System.Drawing.Size(154, 20);
            this.m_DIMinEdgeLength.SpeedInput = false;
            this.m_DIMinEdgeLength.StyleController = this.layoutControl2;
            this.m_DIMinEdgeLength.TabIndex = 5;
            this.m_DIMinEdgeLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Linear;
            this.m_DIMinEdgeLength.Value = 0.5D;
            this.m_DIMinEdgeLength.ValueChanged += new System.EventHandler(this.m_DIMinEdgeLength_ValueChanged);
            // 
            // numberInputControlMeshAngleTol
            // 
            this.numberInputControlMeshAngleTol.AllowFormulaEdit = false;
            this.numberInputControlMeshAngleTol.CustomSuffix = "";
            this.numberInputControlMeshAngleTol.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numberInputControlMeshAngleTol.Location = new System.Drawing.Point(98, 74);
            this.numberInputControlMeshAngleTol.Margin = new System.Windows.Forms.Padding(0);
            this.numberInputControlMeshAngleTol.MaxValue = 0D;
            this.numberInputControlMeshAngleTol.MinValue = 0D;
            this.numberInputControlMeshAngleTol.Name = "numberInputControlMeshAngleTol";
            this.numberInputControlMeshAngleTol.NeedSelectAll = false;
            this.numberInputControlMeshAngleTol.Parameters = null;
            this.numberInputControlMeshAngleTol.Properties.Appearance.Options.UseTextOptions = true;
            this.numberInputControlMeshAngleTol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.numberInputControlMeshAngleTol.Properties.DisplayFormat.FormatString = "0.### °";
            this.numberInputControlMeshAngleTol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlMeshAngleTol.Properties.EditFormat.FormatString = "0.### °";
            this.numberInputControlMeshAngleTol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlMeshAngleTol.Size = new System.Drawing.Size(154, 20);
            this.numberInputControlMeshAngleTol.SpeedInput = false;
            this.numberInputControlMeshAngleTol.StyleController = this.layoutControl2;
            this.numberInputControlMeshAngleTol.TabIndex = 0;
            this.numberInputControlMeshAngleTol.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angular;
            this.numberInputControlMeshAngleTol.Value = 15D;
            this.numberInputControlMeshAngleTol.ValueChanged += new System.EventHandler(this.numberInputControlMeshAngleTol_ValueChanged);
            // 
            // numberInputControlConversionTol
            // 
            this.numberInputControlConversionTol.AllowFormulaEdit = false;
            this.numberInputControlConversionTol.CustomSuffix = "";
            this.numberInputControlConversionTol.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numberInputControlConversionTol.Location = new System.Drawing.Point(98, 50);
            this.numberInputControlConversionTol.Margin = new System.Windows.Forms.Padding(0);
            this.numberInputControlConversionTol.MaxValue = 0D;
            this.numberInputControlConversionTol.MinValue = 0D;
            this.numberInputControlConversionTol.Name = "numberInputControlConversionTol";
            this.numberInputControlConversionTol.NeedSelectAll = false;
            this.numberInputControlConversionTol.Parameters = null;
            this.numberInputControlConversionTol.Properties.Appearance.Options.UseTextOptions = true;
            this.numberInputControlConversionTol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.numberInputControlConversionTol.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.numberInputControlConversionTol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlConversionTol.Properties.EditFormat.FormatString = "0.#### mm";
            this.numberInputControlConversionTol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlConversionTol.Size = new System.Drawing.Size(154, 20);
            this.numberInputControlConversionTol.SpeedInput = false;
            this.numberInputControlConversionTol.StyleController = this.layoutControl2;
            this.numberInputControlConversionTol.TabIndex = 0;
            this.numberInputControlConversionTol.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Linear;
            this.numberInputControlConversionTol.Value = 0.01D;
            this.numberInputControlConversionTol.ValueChanged += new System.EventHandler(this.numberInputControlConversionTol_ValueChanged);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.numberInputControlConversionTol;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItem1.Text = "Mesh tolerance:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.numberInputControlMeshAngleTol;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(254, 24);
            this.layoutControlItem2.Text = "Angle tolerance:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIMinEdgeLength
            // 
            this.m_LCIMinEdgeLength.Control = this.m_DIMinEdgeLength;
            this.m_LCIMinEdgeLength.Location = new System.Drawing.Point(0, 96);
            this.m_LCIMinEdgeLength.Name = "m_LCIMinEdgeLength";
            this.m_LCIMinEdgeLength.Size = new System.Drawing.Size(254, 26);
            this.m_LCIMinEdgeLength.Text = "Min. edge length:";
            this.m_LCIMinEdgeLength.TextSize = new System.Drawing.Size(84, 13);
            // 
            // UserControlMeshConversionSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.layoutControl2);
            this.Name = "UserControlMeshConversionSettings";
            this.Size = new System.Drawing.Size(254, 122);
            this.Load += new System.EventHandler(this.UserControlMeshConversionSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEMeshingOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMeshType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMeshingOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinEdgeLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlMeshAngleTol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlConversionTol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinEdgeLength)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DoubleInputSpinEdit numberInputControlConversionTol;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxMeshType;
        private DoubleInputSpinEdit numberInputControlMeshAngleTol;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEMeshingOptions;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMeshingOptions;
        private DoubleInputSpinEdit m_DIMinEdgeLength;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMinEdgeLength;
    }
}

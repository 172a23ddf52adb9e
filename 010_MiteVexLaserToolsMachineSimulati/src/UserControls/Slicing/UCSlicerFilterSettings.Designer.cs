namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    partial class UCSlicerFilterSettings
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
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIMinPathLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMinPerimeter = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMinArea = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIMinArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMinPerimeter = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMinPathLength = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinPathLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinPerimeter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinPerimeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinPathLength)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_DIMinPathLength);
            this.m_LayoutControl.Controls.Add(this.m_DIMinPerimeter);
            this.m_LayoutControl.Controls.Add(this.m_DIMinArea);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(280, 72);
            this.m_LayoutControl.TabIndex = 0;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_DIMinPathLength
            // 
            this.m_DIMinPathLength.AllowFormulaEdit = false;
            this.m_DIMinPathLength.CustomSuffix = "";
            this.m_DIMinPathLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMinPathLength.Location = new System.Drawing.Point(112, 50);
            this.m_DIMinPathLength.MaxValue = 0D;
            this.m_DIMinPathLength.MinValue = 0D;
            this.m_DIMinPathLength.Name = "m_DIMinPathLength";
            this.m_DIMinPathLength.NeedSelectAll = false;
            this.m_DIMinPathLength.Parameters = null;
            this.m_DIMinPathLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinPathLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinPathLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.m_DIMinPathLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinPathLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinPathLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinPathLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinPathLength.Size = new System.Drawing.Size(166, 20);
            this.m_DIMinPathLength.SpeedInput = false;
            this.m_DIMinPathLength.StyleController = this.m_LayoutControl;
            this.m_DIMinPathLength.TabIndex = 6;
            this.m_DIMinPathLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMinPathLength.Value = 0D;
            this.m_DIMinPathLength.EditValueChanged += new System.EventHandler(this.m_DIMinPathLength_EditValueChanged);
            // 
            // m_DIMinPerimeter
            // 
            this.m_DIMinPerimeter.AllowFormulaEdit = false;
            this.m_DIMinPerimeter.CustomSuffix = "";
            this.m_DIMinPerimeter.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMinPerimeter.Location = new System.Drawing.Point(112, 26);
            this.m_DIMinPerimeter.MaxValue = 0D;
            this.m_DIMinPerimeter.MinValue = 0D;
            this.m_DIMinPerimeter.Name = "m_DIMinPerimeter";
            this.m_DIMinPerimeter.NeedSelectAll = false;
            this.m_DIMinPerimeter.Parameters = null;
            this.m_DIMinPerimeter.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinPerimeter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinPerimeter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.m_DIMinPerimeter.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMinPerimeter.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinPerimeter.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMinPerimeter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinPerimeter.Size = new System.Drawing.Size(166, 20);
            this.m_DIMinPerimeter.SpeedInput = false;
            this.m_DIMinPerimeter.StyleController = this.m_LayoutControl;
            this.m_DIMinPerimeter.TabIndex = 5;
            this.m_DIMinPerimeter.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMinPerimeter.Value = 0D;
            this.m_DIMinPerimeter.EditValueChanged += new System.EventHandler(this.m_DIMinPerimeter_EditValueChanged);
            // 
            // m_DIMinArea
            // 
            this.m_DIMinArea.AllowFormulaEdit = false;
            this.m_DIMinArea.CustomSuffix = "";
            this.m_DIMinArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMinArea.Location = new System.Drawing.Point(112, 2);
            this.m_DIMinArea.MaxValue = 0D;
            this.m_DIMinArea.MinValue = 0D;
            this.m_DIMinArea.Name = "m_DIMinArea";
            this.m_DIMinArea.NeedSelectAll = false;
            this.m_DIMinArea.Parameters = null;
            this.m_DIMinArea.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMinArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIMinArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Undo)});
            this.m_DIMinArea.Properties.DisplayFormat.FormatString = "0.####";
            this.m_DIMinArea.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinArea.Properties.EditFormat.FormatString = "0.####";
            this.m_DIMinArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinArea.Size = new System.Drawing.Size(166, 20);
            this.m_DIMinArea.SpeedInput = false;
            this.m_DIMinArea.StyleController = this.m_LayoutControl;
            this.m_DIMinArea.TabIndex = 4;
            this.m_DIMinArea.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.NoUnit;
            this.m_DIMinArea.Value = 0D;
            this.m_DIMinArea.EditValueChanged += new System.EventHandler(this.m_DIMinArea_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIMinArea,
            this.m_LCIMinPerimeter,
            this.m_LCIMinPathLength});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(280, 72);
            this.Root.TextVisible = false;
            // 
            // m_LCIMinArea
            // 
            this.m_LCIMinArea.Control = this.m_DIMinArea;
            this.m_LCIMinArea.Location = new System.Drawing.Point(0, 0);
            this.m_LCIMinArea.Name = "m_LCIMinArea";
            this.m_LCIMinArea.Size = new System.Drawing.Size(280, 24);
            this.m_LCIMinArea.Text = "Minimum area";
            this.m_LCIMinArea.TextSize = new System.Drawing.Size(98, 13);
            // 
            // m_LCIMinPerimeter
            // 
            this.m_LCIMinPerimeter.Control = this.m_DIMinPerimeter;
            this.m_LCIMinPerimeter.Location = new System.Drawing.Point(0, 24);
            this.m_LCIMinPerimeter.Name = "m_LCIMinPerimeter";
            this.m_LCIMinPerimeter.Size = new System.Drawing.Size(280, 24);
            this.m_LCIMinPerimeter.Text = "Minimum perimeter";
            this.m_LCIMinPerimeter.TextSize = new System.Drawing.Size(98, 13);
            // 
            // m_LCIMinPathLength
            // 
            this.m_LCIMinPathLength.Control = this.m_DIMinPathLength;
            this.m_LCIMinPathLength.Location = new System.Drawing.Point(0, 48);
            this.m_LCIMinPathLength.Name = "m_LCIMinPathLength";
            this.m_LCIMinPathLength.Size = new System.Drawing.Size(280, 24);
            this.m_LCIMinPathLength.Text = "Minimum path length";
            this.m_LCIMinPathLength.TextSize = new System.Drawing.Size(98, 13);
            // 
            // UCSlicerFilterSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UCSlicerFilterSettings";
            this.Size = new System.Drawing.Size(280, 72);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinPathLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinPerimeter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinPerimeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinPathLength)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinArea;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMinArea;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinPathLength;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinPerimeter;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMinPerimeter;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMinPathLength;
    }
}

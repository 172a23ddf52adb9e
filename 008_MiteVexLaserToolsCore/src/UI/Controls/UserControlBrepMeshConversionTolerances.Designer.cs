namespace MiteVex.LaserTools.Core.UI.Controls
{
    partial class UserControlBrepMeshConversionTolerances
    {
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
        /// Advarsel: Det kan forårsage funktionsfejl i designeren at ændre navnet på denne metode.
        /// Rediger indholdet af denne metode i kodeeditoren.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LCMeshConversionTolerances = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIMeshStitchTolerance = new DoubleInputSpinEdit();
            this.m_DIMaxEdgeLen = new DoubleInputSpinEdit();
            this.m_DIWeldTolerance = new DoubleInputSpinEdit();
            this.m_DIMeshTessellationTol = new DoubleInputSpinEdit();
            this.m_DIBrepStitchTol = new DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIBrepStitchTol = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMeshTessellationTol = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIWeldTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxEdgeLen = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMeshStitchTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCMeshConversionTolerances)).BeginInit();
            this.m_LCMeshConversionTolerances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMeshStitchTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxEdgeLen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIWeldTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMeshTessellationTol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBrepStitchTol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBrepStitchTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMeshTessellationTol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeldTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxEdgeLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMeshStitchTolerance)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LCMeshConversionTolerances
            // 
            this.m_LCMeshConversionTolerances.Controls.Add(this.m_DIMeshStitchTolerance);
            this.m_LCMeshConversionTolerances.Controls.Add(this.m_DIMaxEdgeLen);
            this.m_LCMeshConversionTolerances.Controls.Add(this.m_DIWeldTolerance);
            this.m_LCMeshConversionTolerances.Controls.Add(this.m_DIMeshTessellationTol);
            this.m_LCMeshConversionTolerances.Controls.Add(this.m_DIBrepStitchTol);
            this.m_LCMeshConversionTolerances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LCMeshConversionTolerances.Location = new System.Drawing.Point(0, 0);
            this.m_LCMeshConversionTolerances.Name = "m_LCMeshConversionTolerances";
            this.m_LCMeshConversionTolerances.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2699, 623, 650, 400);
            this.m_LCMeshConversionTolerances.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumSize;
            this.m_LCMeshConversionTolerances.Root = this.Root;
            this.m_LCMeshConversionTolerances.Size = new System.Drawing.Size(189, 124);
            this.m_LCMeshConversionTolerances.TabIndex = 0;
            this.m_LCMeshConversionTolerances.Text = "MeshConversionTolerances";
            // 
            // m_DIMeshStitchTolerance
            // 
            this.m_DIMeshStitchTolerance.AllowFormulaEdit = false;
            this.m_DIMeshStitchTolerance.CustomSuffix = "";
            this.m_DIMeshStitchTolerance.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.m_DIMeshStitchTolerance.Location = new System.Drawing.Point(98, 50);
            this.m_DIMeshStitchTolerance.MaxValue = 0D;
            this.m_DIMeshStitchTolerance.MinValue = 0D;
            this.m_DIMeshStitchTolerance.Name = "m_DIMeshStitchTolerance";
            this.m_DIMeshStitchTolerance.NeedSelectAll = false;
            this.m_DIMeshStitchTolerance.Parameters = null;
            this.m_DIMeshStitchTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMeshStitchTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIMeshStitchTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMeshStitchTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMeshStitchTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMeshStitchTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMeshStitchTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMeshStitchTolerance.Size = new System.Drawing.Size(89, 20);
            this.m_DIMeshStitchTolerance.SpeedInput = false;
            this.m_DIMeshStitchTolerance.StyleController = this.m_LCMeshConversionTolerances;
            this.m_DIMeshStitchTolerance.TabIndex = 8;
            this.m_DIMeshStitchTolerance.UsedUnit = UnitTypes.Linear;
            this.m_DIMeshStitchTolerance.Value = 0D;
            // 
            // m_DIMaxEdgeLen
            // 
            this.m_DIMaxEdgeLen.AllowFormulaEdit = false;
            this.m_DIMaxEdgeLen.CustomSuffix = "";
            this.m_DIMaxEdgeLen.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.m_DIMaxEdgeLen.Location = new System.Drawing.Point(98, 98);
            this.m_DIMaxEdgeLen.MaxValue = 0D;
            this.m_DIMaxEdgeLen.MinValue = 0D;
            this.m_DIMaxEdgeLen.Name = "m_DIMaxEdgeLen";
            this.m_DIMaxEdgeLen.NeedSelectAll = false;
            this.m_DIMaxEdgeLen.Parameters = null;
            this.m_DIMaxEdgeLen.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMaxEdgeLen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIMaxEdgeLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMaxEdgeLen.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMaxEdgeLen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMaxEdgeLen.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMaxEdgeLen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMaxEdgeLen.Size = new System.Drawing.Size(89, 20);
            this.m_DIMaxEdgeLen.SpeedInput = false;
            this.m_DIMaxEdgeLen.StyleController = this.m_LCMeshConversionTolerances;
            this.m_DIMaxEdgeLen.TabIndex = 7;
            this.m_DIMaxEdgeLen.UsedUnit = UnitTypes.Linear;
            this.m_DIMaxEdgeLen.Value = 0D;
            // 
            // m_DIWeldTolerance
            // 
            this.m_DIWeldTolerance.AllowFormulaEdit = false;
            this.m_DIWeldTolerance.CustomSuffix = "";
            this.m_DIWeldTolerance.EditValue = new decimal(new int[] {1, 0, 0, 196608});
            this.m_DIWeldTolerance.Location = new System.Drawing.Point(98, 74);
            this.m_DIWeldTolerance.MaxValue = 0D;
            this.m_DIWeldTolerance.MinValue = 0D;
            this.m_DIWeldTolerance.Name = "m_DIWeldTolerance";
            this.m_DIWeldTolerance.NeedSelectAll = false;
            this.m_DIWeldTolerance.Parameters = null;
            this.m_DIWeldTolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIWeldTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIWeldTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIWeldTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIWeldTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIWeldTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIWeldTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIWeldTolerance.Size = new System.Drawing.Size(89, 20);
            this.m_DIWeldTolerance.SpeedInput = false;
            this.m_DIWeldTolerance.StyleController = this.m_LCMeshConversionTolerances;
            this.m_DIWeldTolerance.TabIndex = 6;
            this.m_DIWeldTolerance.UsedUnit = UnitTypes.Linear;
            this.m_DIWeldTolerance.Value = 0.001D;
            // 
            // m_DIMeshTessellationTol
            // 
            this.m_DIMeshTessellationTol.AllowFormulaEdit = false;
            this.m_DIMeshTessellationTol.CustomSuffix = "";
            this.m_DIMeshTessellationTol.EditValue = new decimal(new int[] {5, 0, 0, 196608});
            this.m_DIMeshTessellationTol.Location = new System.Drawing.Point(98, 26);
            this.m_DIMeshTessellationTol.MaxValue = 0D;
            this.m_DIMeshTessellationTol.MinValue = 0D;
            this.m_DIMeshTessellationTol.Name = "m_DIMeshTessellationTol";
            this.m_DIMeshTessellationTol.NeedSelectAll = false;
            this.m_DIMeshTessellationTol.Parameters = null;
            this.m_DIMeshTessellationTol.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIMeshTessellationTol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIMeshTessellationTol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMeshTessellationTol.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIMeshTessellationTol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMeshTessellationTol.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIMeshTessellationTol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIMeshTessellationTol.Size = new System.Drawing.Size(89, 20);
            this.m_DIMeshTessellationTol.SpeedInput = false;
            this.m_DIMeshTessellationTol.StyleController = this.m_LCMeshConversionTolerances;
            this.m_DIMeshTessellationTol.TabIndex = 5;
            this.m_DIMeshTessellationTol.UsedUnit = UnitTypes.Linear;
            this.m_DIMeshTessellationTol.Value = 0.005D;
            // 
            // m_DIBrepStitchTol
            // 
            this.m_DIBrepStitchTol.AllowFormulaEdit = false;
            this.m_DIBrepStitchTol.CustomSuffix = "";
            this.m_DIBrepStitchTol.EditValue = new decimal(new int[] {1, 0, 0, 196608});
            this.m_DIBrepStitchTol.Location = new System.Drawing.Point(98, 2);
            this.m_DIBrepStitchTol.MaxValue = 0D;
            this.m_DIBrepStitchTol.MinValue = 0D;
            this.m_DIBrepStitchTol.Name = "m_DIBrepStitchTol";
            this.m_DIBrepStitchTol.NeedSelectAll = false;
            this.m_DIBrepStitchTol.Parameters = null;
            this.m_DIBrepStitchTol.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIBrepStitchTol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIBrepStitchTol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIBrepStitchTol.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIBrepStitchTol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIBrepStitchTol.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIBrepStitchTol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIBrepStitchTol.Size = new System.Drawing.Size(89, 20);
            this.m_DIBrepStitchTol.SpeedInput = false;
            this.m_DIBrepStitchTol.StyleController = this.m_LCMeshConversionTolerances;
            this.m_DIBrepStitchTol.TabIndex = 4;
            this.m_DIBrepStitchTol.UsedUnit = UnitTypes.Linear;
            this.m_DIBrepStitchTol.Value = 0.001D;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIBrepStitchTol,
            this.m_LCIMeshTessellationTol,
            this.m_LCIWeldTolerance,
            this.m_LCIMaxEdgeLen,
            this.m_LCIMeshStitchTolerance});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(189, 124);
            this.Root.TextVisible = false;
            // 
            // m_LCIBrepStitchTol
            // 
            this.m_LCIBrepStitchTol.Control = this.m_DIBrepStitchTol;
            this.m_LCIBrepStitchTol.Location = new System.Drawing.Point(0, 0);
            this.m_LCIBrepStitchTol.Name = "m_LCIBrepStitchTol";
            this.m_LCIBrepStitchTol.Size = new System.Drawing.Size(189, 24);
            this.m_LCIBrepStitchTol.Text = "Brep tol.";
            this.m_LCIBrepStitchTol.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIMeshTessellationTol
            // 
            this.m_LCIMeshTessellationTol.Control = this.m_DIMeshTessellationTol;
            this.m_LCIMeshTessellationTol.CustomizationFormText = "m_DIMeshTessellationTol";
            this.m_LCIMeshTessellationTol.Location = new System.Drawing.Point(0, 24);
            this.m_LCIMeshTessellationTol.Name = "m_LCIMeshTessellationTol";
            this.m_LCIMeshTessellationTol.Size = new System.Drawing.Size(189, 24);
            this.m_LCIMeshTessellationTol.Text = "Tesselation tol.";
            this.m_LCIMeshTessellationTol.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIWeldTolerance
            // 
            this.m_LCIWeldTolerance.Control = this.m_DIWeldTolerance;
            this.m_LCIWeldTolerance.Location = new System.Drawing.Point(0, 72);
            this.m_LCIWeldTolerance.Name = "m_LCIWeldTolerance";
            this.m_LCIWeldTolerance.Size = new System.Drawing.Size(189, 24);
            this.m_LCIWeldTolerance.Text = "Weld tol.";
            this.m_LCIWeldTolerance.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIMaxEdgeLen
            // 
            this.m_LCIMaxEdgeLen.Control = this.m_DIMaxEdgeLen;
            this.m_LCIMaxEdgeLen.Location = new System.Drawing.Point(0, 96);
            this.m_LCIMaxEdgeLen.Name = "m_LCIMaxEdgeLen";
            this.m_LCIMaxEdgeLen.Size = new System.Drawing.Size(189, 28);
            this.m_LCIMaxEdgeLen.Text = "Max. edge length";
            this.m_LCIMaxEdgeLen.TextSize = new System.Drawing.Size(84, 13);
            // 
            // m_LCIMeshStitchTolerance
            // 
            this.m_LCIMeshStitchTolerance.Control = this.m_DIMeshStitchTolerance;
            this.m_LCIMeshStitchTolerance.Location = new System.Drawing.Point(0, 48);
            this.m_LCIMeshStitchTolerance.Name = "m_LCIMeshStitchTolerance";
            this.m_LCIMeshStitchTolerance.Size = new System.Drawing.Size(189, 24);
            this.m_LCIMeshStitchTolerance.Text = "Stitch tol.";
            this.m_LCIMeshStitchTolerance.TextSize = new System.Drawing.Size(84, 13);
            // 
            // UserControlBrepMeshConversionTolerances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LCMeshConversionTolerances);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UserControlBrepMeshConversionTolerances";
            this.Size = new System.Drawing.Size(189, 124);
            ((System.ComponentModel.ISupportInitialize)(this.m_LCMeshConversionTolerances)).EndInit();
            this.m_LCMeshConversionTolerances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMeshStitchTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxEdgeLen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIWeldTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMeshTessellationTol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBrepStitchTol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBrepStitchTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMeshTessellationTol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIWeldTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxEdgeLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMeshStitchTolerance)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl m_LCMeshConversionTolerances;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DoubleInputSpinEdit m_DIBrepStitchTol;
        private DoubleInputSpinEdit m_DIMeshTessellationTol;
        private DoubleInputSpinEdit m_DIWeldTolerance;
        private DoubleInputSpinEdit m_DIMaxEdgeLen;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBrepStitchTol;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMeshTessellationTol;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIWeldTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxEdgeLen;
        private DoubleInputSpinEdit m_DIMeshStitchTolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMeshStitchTolerance;
    }
}

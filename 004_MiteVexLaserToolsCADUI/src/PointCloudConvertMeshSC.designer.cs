namespace MiteVex.LaserTools.CAD.UI
{
    partial class PointCloudConvertMeshSC
    {
        private System.ComponentModel.IContainer components = null;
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
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            m_CERemesh = new DevExpress.XtraEditors.CheckEdit();
            m_DIMaxPointDist = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            m_DIConversionTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIConversionTol = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIMaxPointDist = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            m_CBEMode = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_DISampleDist = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            m_LCISampleDistance = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_CERemesh.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIMaxPointDist.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIConversionTolerance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIConversionTol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIMaxPointDist).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DISampleDist.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISampleDistance).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(m_DISampleDist);
            layoutControl2.Controls.Add(m_CBEMode);
            layoutControl2.Controls.Add(m_CERemesh);
            layoutControl2.Controls.Add(m_DIMaxPointDist);
            layoutControl2.Controls.Add(m_UCSelectionSequence);
            layoutControl2.Controls.Add(m_DIConversionTolerance);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(315, 607);
            layoutControl2.TabIndex = 5;
            layoutControl2.Text = "layoutControl2";
            // 
            // m_CERemesh
            // 
            m_CERemesh.Location = new System.Drawing.Point(5, 285);
            m_CERemesh.Margin = new System.Windows.Forms.Padding(2);
            m_CERemesh.Name = "m_CERemesh";
            m_CERemesh.Properties.Caption = "Remesh";
            m_CERemesh.Size = new System.Drawing.Size(305, 20);
            m_CERemesh.StyleController = layoutControl2;
            m_CERemesh.TabIndex = 6;
            m_CERemesh.CheckedChanged += m_CERemesh_CheckedChanged;
            // 
            // m_DIMaxPointDist
            // 
            m_DIMaxPointDist.AllowFormulaEdit = false;
            m_DIMaxPointDist.AngleDecimals = 3;
            m_DIMaxPointDist.BindingSourceProperty = "Definition.MaxPointDistance.Value";
            m_DIMaxPointDist.CustomSuffix = "";
            m_DIMaxPointDist.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            m_DIMaxPointDist.Increment = 1D;
            m_DIMaxPointDist.LengthDecimals = 4;
            m_DIMaxPointDist.Location = new System.Drawing.Point(110, 333);
            m_DIMaxPointDist.Margin = new System.Windows.Forms.Padding(0);
            m_DIMaxPointDist.MaxValue = 9999D;
            m_DIMaxPointDist.MinValue = 0.01D;
            m_DIMaxPointDist.Name = "m_DIMaxPointDist";
            m_DIMaxPointDist.NeedSelectAll = false;
            m_DIMaxPointDist.Parameters = null;
            m_DIMaxPointDist.Properties.Appearance.Options.UseTextOptions = true;
            m_DIMaxPointDist.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIMaxPointDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            m_DIMaxPointDist.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIMaxPointDist.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMaxPointDist.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIMaxPointDist.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIMaxPointDist.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_DIMaxPointDist.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            m_DIMaxPointDist.Size = new System.Drawing.Size(200, 20);
            m_DIMaxPointDist.SpeedInput = false;
            m_DIMaxPointDist.StyleController = layoutControl2;
            m_DIMaxPointDist.TabIndex = 5;
            m_DIMaxPointDist.UsedUnit = Core.UI.UnitTypes.mm;
            m_DIMaxPointDist.Value = 1D;
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            m_UCSelectionSequence.Location = new System.Drawing.Point(5, 26);
            m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new System.Drawing.Size(305, 204);
            m_UCSelectionSequence.TabIndex = 4;
            m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_DIConversionTolerance
            // 
            m_DIConversionTolerance.AllowFormulaEdit = false;
            m_DIConversionTolerance.AngleDecimals = 3;
            m_DIConversionTolerance.BindingSourceProperty = "Definition.Tolerance.Value";
            m_DIConversionTolerance.CustomSuffix = "";
            m_DIConversionTolerance.EditValue = new decimal(new int[] { 5, 0, 0, 131072 });
            m_DIConversionTolerance.Increment = 1D;
            m_DIConversionTolerance.LengthDecimals = 4;
            m_DIConversionTolerance.Location = new System.Drawing.Point(110, 309);
            m_DIConversionTolerance.Margin = new System.Windows.Forms.Padding(0);
            m_DIConversionTolerance.MaxValue = 9999D;
            m_DIConversionTolerance.MinValue = 0.001D;
            m_DIConversionTolerance.Name = "m_DIConversionTolerance";
            m_DIConversionTolerance.NeedSelectAll = false;
            m_DIConversionTolerance.Parameters = null;
            m_DIConversionTolerance.Properties.Appearance.Options.UseTextOptions = true;
            m_DIConversionTolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIConversionTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            m_DIConversionTolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIConversionTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConversionTolerance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIConversionTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIConversionTolerance.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_DIConversionTolerance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DIConversionTolerance.Size = new System.Drawing.Size(200, 20);
            m_DIConversionTolerance.SpeedInput = false;
            m_DIConversionTolerance.StyleController = layoutControl2;
            m_DIConversionTolerance.TabIndex = 0;
            m_DIConversionTolerance.UsedUnit = Core.UI.UnitTypes.mm;
            m_DIConversionTolerance.Value = 0.05D;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, emptySpaceItem1, layoutControlGroup2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(315, 607);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.ExpandButtonVisible = true;
            layoutControlGroup1.ExpandOnDoubleClick = true;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(315, 235);
            layoutControlGroup1.Text = "Geometry";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = m_UCSelectionSequence;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(309, 208);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 382);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(315, 225);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIConversionTol, m_LCIMaxPointDist, layoutControlItem3, layoutControlItem1, m_LCISampleDistance });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 235);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(315, 147);
            layoutControlGroup2.Text = "Conversion parameters";
            // 
            // m_LCIConversionTol
            // 
            m_LCIConversionTol.Control = m_DIConversionTolerance;
            m_LCIConversionTol.Location = new System.Drawing.Point(0, 48);
            m_LCIConversionTol.Name = "m_LCIConversionTol";
            m_LCIConversionTol.Size = new System.Drawing.Size(309, 24);
            m_LCIConversionTol.Text = "Conversion tol.";
            m_LCIConversionTol.TextSize = new System.Drawing.Size(93, 13);
            // 
            // m_LCIMaxPointDist
            // 
            m_LCIMaxPointDist.Control = m_DIMaxPointDist;
            m_LCIMaxPointDist.Location = new System.Drawing.Point(0, 72);
            m_LCIMaxPointDist.Name = "m_LCIMaxPointDist";
            m_LCIMaxPointDist.Size = new System.Drawing.Size(309, 24);
            m_LCIMaxPointDist.Text = "Max. point dist.";
            m_LCIMaxPointDist.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_CERemesh;
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(309, 24);
            layoutControlItem3.TextVisible = false;
            // 
            // m_CBEMode
            // 
            m_CBEMode.Location = new System.Drawing.Point(110, 261);
            m_CBEMode.Name = "m_CBEMode";
            m_CBEMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            m_CBEMode.Size = new System.Drawing.Size(200, 20);
            m_CBEMode.StyleController = layoutControl2;
            m_CBEMode.TabIndex = 7;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_CBEMode;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(309, 24);
            layoutControlItem1.TextSize = new System.Drawing.Size(93, 13);
            // 
            // m_DISampleDist
            // 
            m_DISampleDist.AllowFormulaEdit = false;
            m_DISampleDist.AngleDecimals = 3;
            m_DISampleDist.BindingSourceProperty = "Definition.SampleDistance.Value";
            m_DISampleDist.CustomSuffix = "";
            m_DISampleDist.EditValue = new decimal(new int[] { 5, 0, 0, 131072 });
            m_DISampleDist.Increment = 1D;
            m_DISampleDist.LengthDecimals = 4;
            m_DISampleDist.Location = new System.Drawing.Point(110, 357);
            m_DISampleDist.Margin = new System.Windows.Forms.Padding(0);
            m_DISampleDist.MaxValue = 9999D;
            m_DISampleDist.MinValue = 0.001D;
            m_DISampleDist.Name = "m_DISampleDist";
            m_DISampleDist.NeedSelectAll = false;
            m_DISampleDist.Parameters = null;
            m_DISampleDist.Properties.Appearance.Options.UseTextOptions = true;
            m_DISampleDist.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DISampleDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            m_DISampleDist.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DISampleDist.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISampleDist.Properties.EditFormat.FormatString = "0.#### mm";
            m_DISampleDist.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DISampleDist.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_DISampleDist.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DISampleDist.Size = new System.Drawing.Size(200, 20);
            m_DISampleDist.SpeedInput = false;
            m_DISampleDist.StyleController = layoutControl2;
            m_DISampleDist.TabIndex = 8;
            m_DISampleDist.UsedUnit = Core.UI.UnitTypes.mm;
            m_DISampleDist.Value = 0.05D;
            // 
            // m_LCISampleDistance
            // 
            m_LCISampleDistance.Control = m_DISampleDist;
            m_LCISampleDistance.Location = new System.Drawing.Point(0, 96);
            m_LCISampleDistance.Name = "m_LCISampleDistance";
            m_LCISampleDistance.Size = new System.Drawing.Size(309, 24);
            m_LCISampleDistance.Text = "Sample dist.";
            m_LCISampleDistance.TextSize = new System.Drawing.Size(93, 13);
            // 
            // PointCloudConvertMeshSC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl2);
            Name = "PointCloudConvertMeshSC";
            Size = new System.Drawing.Size(315, 637);
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_CERemesh.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIMaxPointDist.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIConversionTolerance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIConversionTol).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIMaxPointDist).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DISampleDist.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCISampleDistance).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIConversionTolerance;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConversionTol;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIMaxPointDist;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxPointDist;
        private DevExpress.XtraEditors.CheckEdit m_CERemesh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Core.UI.Controls.DoubleInputSpinEdit m_DISampleDist;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISampleDistance;
    }
}

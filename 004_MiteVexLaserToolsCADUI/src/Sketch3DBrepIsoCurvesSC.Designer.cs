namespace MiteVex.LaserTools.CAD.UI
{
    partial class Sketch3DBrepIsoCurvesSC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEIsoDirection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurveDirection;
        private Core.UI.Controls.DoubleInputSpinEdit m_DITolerance;
        private Core.UI.Controls.IntegerInputSpinEdit m_IECurveAmount;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGCurveParameters;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurveAmount;
        private Core.UI.Controls.DoubleInputSpinEdit m_DICurveDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICurveDistance;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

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
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            m_DICurveDistance = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DITolerance = new Core.UI.Controls.DoubleInputSpinEdit();
            m_IECurveAmount = new Core.UI.Controls.IntegerInputSpinEdit();
            m_CBEIsoDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            m_UCSelectionSequence = new Core.UI.Controls.UCSelectionSequence();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGCurveParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCICurveDirection = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICurveDistance = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICurveAmount = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_DICurveDistance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DITolerance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_IECurveAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEIsoDirection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGCurveParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveDirection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITolerance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(m_DICurveDistance);
            layoutControl1.Controls.Add(m_DITolerance);
            layoutControl1.Controls.Add(m_IECurveAmount);
            layoutControl1.Controls.Add(m_CBEIsoDirection);
            layoutControl1.Controls.Add(m_UCSelectionSequence);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAsMaxSize;
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(315, 607);
            layoutControl1.TabIndex = 4;
            layoutControl1.Text = "layoutControl1";
            // 
            // m_DICurveDistance
            // 
            m_DICurveDistance.AllowFormulaEdit = false;
            m_DICurveDistance.CustomSuffix = "";
            m_DICurveDistance.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            m_DICurveDistance.Location = new System.Drawing.Point(90, 184);
            m_DICurveDistance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            m_DICurveDistance.MaxValue = 9999D;
            m_DICurveDistance.MinValue = 0.01D;
            m_DICurveDistance.Name = "m_DICurveDistance";
            m_DICurveDistance.NeedSelectAll = false;
            m_DICurveDistance.Parameters = null;
            m_DICurveDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            m_DICurveDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DICurveDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DICurveDistance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DICurveDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DICurveDistance.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DICurveDistance.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_DICurveDistance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 131072 });
            m_DICurveDistance.Size = new System.Drawing.Size(220, 20);
            m_DICurveDistance.SpeedInput = false;
            m_DICurveDistance.StyleController = layoutControl1;
            m_DICurveDistance.TabIndex = 10;
            m_DICurveDistance.UsedUnit = Core.UI.UnitTypes.Length;
            m_DICurveDistance.Value = 1D;
            m_DICurveDistance.EditValueChanged += m_DICurveDistance_EditValueChanged;
            // 
            // m_DITolerance
            // 
            m_DITolerance.AllowFormulaEdit = false;
            m_DITolerance.CustomSuffix = "";
            m_DITolerance.EditValue = new decimal(new int[] { 1, 0, 0, 65536 });
            m_DITolerance.Location = new System.Drawing.Point(90, 160);
            m_DITolerance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            m_DITolerance.MaxValue = 9999D;
            m_DITolerance.MinValue = 0.001D;
            m_DITolerance.Name = "m_DITolerance";
            m_DITolerance.NeedSelectAll = false;
            m_DITolerance.Parameters = null;
            m_DITolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            m_DITolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DITolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DITolerance.Properties.EditFormat.FormatString = "0.#### mm";
            m_DITolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DITolerance.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            m_DITolerance.Properties.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            m_DITolerance.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_DITolerance.Size = new System.Drawing.Size(220, 20);
            m_DITolerance.SpeedInput = false;
            m_DITolerance.StyleController = layoutControl1;
            m_DITolerance.TabIndex = 8;
            m_DITolerance.UsedUnit = Core.UI.UnitTypes.Length;
            m_DITolerance.Value = 0.1D;
            m_DITolerance.EditValueChanged += m_DITolerance_EditValueChanged;
            // 
            // m_IECurveAmount
            // 
            m_IECurveAmount.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            m_IECurveAmount.Location = new System.Drawing.Point(90, 136);
            m_IECurveAmount.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            m_IECurveAmount.MaxValue = 99;
            m_IECurveAmount.MinValue = 1;
            m_IECurveAmount.Name = "m_IECurveAmount";
            m_IECurveAmount.NeedSelectAll = false;
            m_IECurveAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            m_IECurveAmount.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            m_IECurveAmount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            m_IECurveAmount.Size = new System.Drawing.Size(220, 20);
            m_IECurveAmount.StyleController = layoutControl1;
            m_IECurveAmount.TabIndex = 9;
            m_IECurveAmount.Value = 1;
            m_IECurveAmount.EditValueChanged += m_IECurveAmount_EditValueChanged;
            // 
            // m_CBEIsoDirection
            // 
            m_CBEIsoDirection.EditValue = "U-Direction";
            m_CBEIsoDirection.Location = new System.Drawing.Point(90, 112);
            m_CBEIsoDirection.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            m_CBEIsoDirection.Name = "m_CBEIsoDirection";
            m_CBEIsoDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            m_CBEIsoDirection.Properties.Items.AddRange(new object[] { "U-Direction", "V-Direction" });
            m_CBEIsoDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            m_CBEIsoDirection.Size = new System.Drawing.Size(220, 20);
            m_CBEIsoDirection.StyleController = layoutControl1;
            m_CBEIsoDirection.TabIndex = 5;
            m_CBEIsoDirection.SelectedIndexChanged += m_CBEIsoDirection_SelectedIndexChanged;
            // 
            // m_UCSelectionSequence
            // 
            m_UCSelectionSequence.AutoScroll = true;
            m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            m_UCSelectionSequence.Location = new System.Drawing.Point(2, 2);
            m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            m_UCSelectionSequence.Sequence = null;
            m_UCSelectionSequence.Size = new System.Drawing.Size(311, 82);
            m_UCSelectionSequence.TabIndex = 7;
            m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, m_LCGCurveParameters });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(315, 607);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCSelectionSequence;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(315, 86);
            layoutControlItem1.TextVisible = false;
            // 
            // m_LCGCurveParameters
            // 
            m_LCGCurveParameters.ExpandButtonVisible = true;
            m_LCGCurveParameters.ExpandOnDoubleClick = true;
            m_LCGCurveParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCICurveDirection, m_LCITolerance, m_LCICurveDistance, m_LCICurveAmount });
            m_LCGCurveParameters.Location = new System.Drawing.Point(0, 86);
            m_LCGCurveParameters.Name = "m_LCGCurveParameters";
            m_LCGCurveParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGCurveParameters.Size = new System.Drawing.Size(315, 123);
            m_LCGCurveParameters.Text = "Curve parameters";
            // 
            // m_LCICurveDirection
            // 
            m_LCICurveDirection.Control = m_CBEIsoDirection;
            m_LCICurveDirection.Location = new System.Drawing.Point(0, 0);
            m_LCICurveDirection.Name = "m_LCICurveDirection";
            m_LCICurveDirection.Size = new System.Drawing.Size(309, 24);
            m_LCICurveDirection.Text = "Curve direction";
            m_LCICurveDirection.TextSize = new System.Drawing.Size(73, 13);
            // 
            // m_LCITolerance
            // 
            m_LCITolerance.Control = m_DITolerance;
            m_LCITolerance.Location = new System.Drawing.Point(0, 48);
            m_LCITolerance.Name = "m_LCITolerance";
            m_LCITolerance.Size = new System.Drawing.Size(309, 24);
            m_LCITolerance.Text = "Tol.";
            m_LCITolerance.TextSize = new System.Drawing.Size(73, 13);
            // 
            // m_LCICurveDistance
            // 
            m_LCICurveDistance.Control = m_DICurveDistance;
            m_LCICurveDistance.Location = new System.Drawing.Point(0, 72);
            m_LCICurveDistance.Name = "m_LCICurveDistance";
            m_LCICurveDistance.Size = new System.Drawing.Size(309, 24);
            m_LCICurveDistance.Text = "Distance";
            m_LCICurveDistance.TextSize = new System.Drawing.Size(73, 13);
            // 
            // m_LCICurveAmount
            // 
            m_LCICurveAmount.Control = m_IECurveAmount;
            m_LCICurveAmount.Location = new System.Drawing.Point(0, 24);
            m_LCICurveAmount.Name = "m_LCICurveAmount";
            m_LCICurveAmount.Size = new System.Drawing.Size(309, 24);
            m_LCICurveAmount.Text = "Curves";
            m_LCICurveAmount.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 209);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(315, 398);
            // 
            // Sketch3DBrepIsoCurvesSC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Name = "Sketch3DBrepIsoCurvesSC";
            Size = new System.Drawing.Size(315, 637);
            Load += Sketch3DBrepIsoCurvesSC_Load;
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_DICurveDistance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DITolerance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_IECurveAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CBEIsoDirection.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGCurveParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveDirection).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCITolerance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICurveAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

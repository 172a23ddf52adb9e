namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideLaserWeldCycle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideLaserWeldCycle));
            m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            m_CEReverseOrder = new DevExpress.XtraEditors.CheckEdit();
            m_UCContourSelection = new UCContourSelection();
            m_PGCCycleParams = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            m_SBUpdatePreview = new DevExpress.XtraEditors.SimpleButton();
            m_CMBCycleType = new DevExpress.XtraEditors.ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIUpdatePreview = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGContours = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCICycleParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            m_CMBICycleType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).BeginInit();
            m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_CEReverseOrder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_PGCCycleParams).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CMBCycleType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIUpdatePreview).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContours).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICycleParameters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_CMBICycleType).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            m_LayoutCtrl.Controls.Add(m_CEReverseOrder);
            m_LayoutCtrl.Controls.Add(m_UCContourSelection);
            m_LayoutCtrl.Controls.Add(m_PGCCycleParams);
            m_LayoutCtrl.Controls.Add(m_SBUpdatePreview);
            m_LayoutCtrl.Controls.Add(m_CMBCycleType);
            resources.ApplyResources(m_LayoutCtrl, "m_LayoutCtrl");
            m_LayoutCtrl.Name = "m_LayoutCtrl";
            m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2446, 269, 650, 400);
            m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            m_LayoutCtrl.Root = Root;
            // 
            // m_CEReverseOrder
            // 
            resources.ApplyResources(m_CEReverseOrder, "m_CEReverseOrder");
            m_CEReverseOrder.Name = "m_CEReverseOrder";
            m_CEReverseOrder.Properties.Caption = resources.GetString("m_CEReverseOrder.Properties.Caption");
            m_CEReverseOrder.StyleController = m_LayoutCtrl;
            m_CEReverseOrder.CheckedChanged += this.m_CEReverseOrder_CheckedChanged;
            // 
            // m_UCContourSelection
            // 
            resources.ApplyResources(m_UCContourSelection, "m_UCContourSelection");
            m_UCContourSelection.Name = "m_UCContourSelection";
            m_UCContourSelection.ShowContourPoints = true;
            m_UCContourSelection.ShowGlobalContourOverlap = false;
            m_UCContourSelection.FocusedContourChanged += this.m_UCContourSelection_FocusedContourChanged;
            // 
            // m_PGCCycleParams
            // 
            resources.ApplyResources(m_PGCCycleParams, "m_PGCCycleParams");
            m_PGCCycleParams.Cursor = System.Windows.Forms.Cursors.Default;
            m_PGCCycleParams.Name = "m_PGCCycleParams";
            m_PGCCycleParams.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            m_PGCCycleParams.OptionsView.FixedLineWidth = 1;
            m_PGCCycleParams.CustomPropertyDescriptors += this.propertyGridControl1_CustomPropertyDescriptors;
            m_PGCCycleParams.CellValueChanged += this.m_PGCCycleParams_CellValueChanged;
            // 
            // m_SBUpdatePreview
            // 
            resources.ApplyResources(m_SBUpdatePreview, "m_SBUpdatePreview");
            m_SBUpdatePreview.Name = "m_SBUpdatePreview";
            m_SBUpdatePreview.StyleController = m_LayoutCtrl;
            m_SBUpdatePreview.Click += m_SBUpdatePreview_Click;
            // 
            // m_CMBCycleType
            // 
            resources.ApplyResources(m_CMBCycleType, "m_CMBCycleType");
            m_CMBCycleType.Name = "m_CMBCycleType";
            m_CMBCycleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_CMBCycleType.Properties.Buttons")) });
            m_CMBCycleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            m_CMBCycleType.StyleController = m_LayoutCtrl;
            m_CMBCycleType.SelectedIndexChanged += m_CMBCycleType_SelectedIndexChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIUpdatePreview, m_LCGContours, m_LCICycleParameters });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(5344, 5664);
            Root.TextVisible = false;
            // 
            // m_LCIUpdatePreview
            // 
            m_LCIUpdatePreview.Control = m_SBUpdatePreview;
            m_LCIUpdatePreview.Location = new System.Drawing.Point(0, 3559);
            m_LCIUpdatePreview.Name = "m_LCIUpdatePreview";
            m_LCIUpdatePreview.Size = new System.Drawing.Size(5344, 26);
            m_LCIUpdatePreview.TextVisible = false;
            // 
            // m_LCGContours
            // 
            m_LCGContours.ExpandButtonVisible = true;
            m_LCGContours.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            m_LCGContours.Location = new System.Drawing.Point(0, 0);
            m_LCGContours.Name = "m_LCGContours";
            m_LCGContours.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGContours.Size = new System.Drawing.Size(5344, 3559);
            resources.ApplyResources(m_LCGContours, "m_LCGContours");
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_UCContourSelection;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(5338, 3508);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_CEReverseOrder;
            layoutControlItem2.Location = new System.Drawing.Point(0, 3508);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(5338, 24);
            layoutControlItem2.TextVisible = false;
            // 
            // m_LCICycleParameters
            // 
            m_LCICycleParameters.ExpandButtonVisible = true;
            m_LCICycleParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, m_CMBICycleType });
            m_LCICycleParameters.Location = new System.Drawing.Point(0, 3585);
            m_LCICycleParameters.Name = "m_LCICycleParameters";
            m_LCICycleParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCICycleParameters.Size = new System.Drawing.Size(5344, 2079);
            resources.ApplyResources(m_LCICycleParameters, "m_LCICycleParameters");
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = m_PGCCycleParams;
            layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(5338, 2028);
            layoutControlItem6.TextVisible = false;
            // 
            // m_CMBICycleType
            // 
            m_CMBICycleType.Control = m_CMBCycleType;
            resources.ApplyResources(m_CMBICycleType, "m_CMBICycleType");
            m_CMBICycleType.Location = new System.Drawing.Point(0, 0);
            m_CMBICycleType.Name = "m_CMBICycleType";
            m_CMBICycleType.Size = new System.Drawing.Size(5338, 24);
            m_CMBICycleType.TextSize = new System.Drawing.Size(57, 13);
            // 
            // UserControlSideLaserWeldCycle
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutCtrl);
            Name = "UserControlSideLaserWeldCycle";
            VisibleChanged += UserControlSideLaserWeldCycle_VisibleChanged;
            Controls.SetChildIndex(m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).EndInit();
            m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_CEReverseOrder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_PGCCycleParams).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CMBCycleType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIUpdatePreview).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGContours).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCICycleParameters).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_CMBICycleType).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton m_SBUpdatePreview;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIUpdatePreview;
        private DevExpress.XtraEditors.ComboBoxEdit m_CMBCycleType;
        private DevExpress.XtraLayout.LayoutControlItem m_CMBICycleType;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContours;
        private DevExpress.XtraVerticalGrid.PropertyGridControl m_PGCCycleParams;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private UCContourSelection m_UCContourSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCICycleParameters;
        private DevExpress.XtraEditors.CheckEdit m_CEReverseOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    partial class UCContourCommandUI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCContourCommandUI));
            this.ribbonPageGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBISelectionMethod = new DevExpress.XtraBars.BarEditItem();
            this.m_RICmbSelectionMethod = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.m_BBIContourTypes = new DevExpress.XtraBars.BarEditItem();
            this.m_BBICbContourSelectionTypes = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.barCheckItemRadiusFilter = new DevExpress.XtraBars.BarCheckItem();
            this.m_BEIFilterRadius = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.m_BBISelectionElementTypes = new DevExpress.XtraBars.BarEditItem();
            this.m_BBICbSelectionElementTypes = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RICmbSelectionMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbContourSelectionTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbSelectionElementTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // m_RPGeneralCmdControls
            // 
            this.m_RPGeneralCmdControls.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFilters,
            this.ribbonPageGroup1});
            resources.ApplyResources(this.m_RPGeneralCmdControls, "m_RPGeneralCmdControls");
            // 
            // m_RibbonCtrl
            // 
            this.m_RibbonCtrl.AutoSizeItems = true;
            this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 31, 30, 31);
            this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.m_RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemRadiusFilter,
            this.m_BEIFilterRadius,
            this.m_BBISelectionMethod,
            this.m_BBISelectionElementTypes,
            this.m_BBIContourTypes});
            resources.ApplyResources(this.m_RibbonCtrl, "m_RibbonCtrl");
            this.m_RibbonCtrl.MaxItemId = 10;
            this.m_RibbonCtrl.OptionsMenuMinWidth = 495;
            this.m_RibbonCtrl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit1,
            this.repositoryItemComboBox1,
            this.m_RICmbSelectionMethod,
            this.m_BBICbSelectionElementTypes,
            this.m_BBICbContourSelectionTypes});
            this.m_RibbonCtrl.Click += new System.EventHandler(this.m_RibbonCtrl_Click);
            // 
            // ribbonPageGroupFilters
            // 
            this.ribbonPageGroupFilters.ItemLinks.Add(this.m_BBISelectionMethod);
            this.ribbonPageGroupFilters.ItemLinks.Add(this.m_BBIContourTypes);
            this.ribbonPageGroupFilters.Name = "ribbonPageGroupFilters";
            resources.ApplyResources(this.ribbonPageGroupFilters, "ribbonPageGroupFilters");
            // 
            // m_BBISelectionMethod
            // 
            this.m_BBISelectionMethod.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.m_BBISelectionMethod, "m_BBISelectionMethod");
            this.m_BBISelectionMethod.Edit = this.m_RICmbSelectionMethod;
            this.m_BBISelectionMethod.EditValue = "";
            this.m_BBISelectionMethod.Id = 7;
            this.m_BBISelectionMethod.Name = "m_BBISelectionMethod";
            this.m_BBISelectionMethod.EditValueChanged += new System.EventHandler(this.m_BBISelectionMethod_EditValueChanged);
            this.m_BBISelectionMethod.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISelectionMethod_ShownEditor);
            // 
            // m_RICmbSelectionMethod
            // 
            resources.ApplyResources(this.m_RICmbSelectionMethod, "m_RICmbSelectionMethod");
            this.m_RICmbSelectionMethod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_RICmbSelectionMethod.Buttons")))) });
            this.m_RICmbSelectionMethod.Items.AddRange(new object[] {
            resources.GetString("m_RICmbSelectionMethod.Items"),
            resources.GetString("m_RICmbSelectionMethod.Items1")});
            this.m_RICmbSelectionMethod.Name = "m_RICmbSelectionMethod";
            // 
            // m_BBIContourTypes
            // 
            this.m_BBIContourTypes.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.m_BBIContourTypes, "m_BBIContourTypes");
            this.m_BBIContourTypes.Edit = this.m_BBICbContourSelectionTypes;
            this.m_BBIContourTypes.EditValue = "";
            this.m_BBIContourTypes.Id = 9;
            this.m_BBIContourTypes.Name = "m_BBIContourTypes";
            this.m_BBIContourTypes.EditValueChanged += new System.EventHandler(this.m_BBIContourTypes_EditValueChanged);
            this.m_BBIContourTypes.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContourTypes_ShownEditor);
            // 
            // m_BBICbContourSelectionTypes
            // 
            resources.ApplyResources(this.m_BBICbContourSelectionTypes, "m_BBICbContourSelectionTypes");
            this.m_BBICbContourSelectionTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_BBICbContourSelectionTypes.Buttons")))) });
            this.m_BBICbContourSelectionTypes.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.m_BBICbContourSelectionTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbContourSelectionTypes.Items"), resources.GetString("m_BBICbContourSelectionTypes.Items1"), ((System.Windows.Forms.CheckState)(resources.GetObject("m_BBICbContourSelectionTypes.Items2")))),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbContourSelectionTypes.Items3"), resources.GetString("m_BBICbContourSelectionTypes.Items4"))});
            this.m_BBICbContourSelectionTypes.Name = "m_BBICbContourSelectionTypes";
            // 
            // barCheckItemRadiusFilter
            // 
            resources.ApplyResources(this.barCheckItemRadiusFilter, "barCheckItemRadiusFilter");
            this.barCheckItemRadiusFilter.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItemRadiusFilter.Id = 3;
            this.barCheckItemRadiusFilter.Name = "barCheckItemRadiusFilter";
            this.barCheckItemRadiusFilter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemRadiusFilter_CheckedChanged);
            // 
            // m_BEIFilterRadius
            // 
            resources.ApplyResources(this.m_BEIFilterRadius, "m_BEIFilterRadius");
            this.m_BEIFilterRadius.Edit = this.repositoryItemCalcEdit1;
            this.m_BEIFilterRadius.EditValue = "0.0";
            this.m_BEIFilterRadius.Enabled = false;
            this.m_BEIFilterRadius.Id = 4;
            this.m_BEIFilterRadius.Name = "m_BEIFilterRadius";
            this.m_BEIFilterRadius.EditValueChanged += new System.EventHandler(this.m_BEIFilterRadius_EditValueChanged);
            // 
            // repositoryItemCalcEdit1
            // 
            resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons")))) });
            this.repositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons")))) });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.m_BBISelectionElementTypes);
            this.ribbonPageGroup1.ItemLinks.Add(this.barCheckItemRadiusFilter);
            this.ribbonPageGroup1.ItemLinks.Add(this.m_BEIFilterRadius);
            this.ribbonPageGroup1.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // m_BBISelectionElementTypes
            // 
            resources.ApplyResources(this.m_BBISelectionElementTypes, "m_BBISelectionElementTypes");
            this.m_BBISelectionElementTypes.Edit = this.m_BBICbSelectionElementTypes;
            this.m_BBISelectionElementTypes.EditValue = "";
            this.m_BBISelectionElementTypes.Id = 8;
            this.m_BBISelectionElementTypes.Name = "m_BBISelectionElementTypes";
            this.m_BBISelectionElementTypes.EditValueChanged += new System.EventHandler(this.m_BBISelectionElementTypes_EditValueChanged);
            this.m_BBISelectionElementTypes.ShownEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISelectionElementTypes_ShownEditor);
            // 
            // m_BBICbSelectionElementTypes
            // 
            resources.ApplyResources(this.m_BBICbSelectionElementTypes, "m_BBICbSelectionElementTypes");
            this.m_BBICbSelectionElementTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_BBICbSelectionElementTypes.Buttons")))) });
            this.m_BBICbSelectionElementTypes.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            this.m_BBICbSelectionElementTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbSelectionElementTypes.Items"), resources.GetString("m_BBICbSelectionElementTypes.Items1")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbSelectionElementTypes.Items2"), resources.GetString("m_BBICbSelectionElementTypes.Items3")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("m_BBICbSelectionElementTypes.Items4"), resources.GetString("m_BBICbSelectionElementTypes.Items5"))});
            this.m_BBICbSelectionElementTypes.Name = "m_BBICbSelectionElementTypes";
            // 
            // UCContourCommandUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "UCContourCommandUI";
            this.RibbonPageText = "Contour - Options";
            this.Load += new System.EventHandler(this.UserControlLaserCutMultiaxisCommandUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ContextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RICmbSelectionMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbContourSelectionTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BBICbSelectionElementTypes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFilters;
        protected DevExpress.XtraBars.BarCheckItem barCheckItemRadiusFilter;
        private DevExpress.XtraBars.BarEditItem m_BEIFilterRadius;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem m_BBISelectionMethod;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_RICmbSelectionMethod;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem m_BBISelectionElementTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit m_BBICbSelectionElementTypes;
        private DevExpress.XtraBars.BarEditItem m_BBIContourTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit m_BBICbContourSelectionTypes;
    }
}

namespace MiteVex.LaserTools.UserControls.SideControls
{
    partial class SCFixtureDesign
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCFixtureDesign));
            this.numberInputControlOffsetY = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.m_TLPlanes = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCWorkplanes = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dpiAwareImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
            this.numberInputControlOffsetX = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.integerInputAmountX = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.integerInputAmountY = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.userControlSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.comboBoxPatternTypeY = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxPatternTypeX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageListWorkplaneTree = new System.Windows.Forms.ImageList(this.components);
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.numberInputControlSlotGapSide = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.numberInputControlBasePlateBorderWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlBasePlateThickness = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlBasePlateBarWidth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlBasePlateOffsetY = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlBasePlateOffsetX = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlSlotCapRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlSlotHeightGap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlSlotHeight = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlBoundaryCutoutDepth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.comboBoxSlotCornerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberInputControlBoundarySideGap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlIndermediateCoutoutDepth = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.comboBoxSlotOrientation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberInputControlIndermediateCoutoutSideGapSide = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.comboBoxBoundaryCutoutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxIntermediateCutoutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberInputControlCutOutWidthMin = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlContourConnectionTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.numberInputControlSheetThickness = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Thickness = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_TCFixture = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageStructure = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageParameters = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TLPlanes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAmountX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAmountY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPatternTypeY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPatternTypeX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotGapSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateBorderWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateBarWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateOffsetY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateOffsetX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotCapRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotHeightGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBoundaryCutoutDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSlotCornerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBoundarySideGap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlIndermediateCoutoutDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSlotOrientation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlIndermediateCoutoutSideGapSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBoundaryCutoutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxIntermediateCutoutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlCutOutWidthMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlContourConnectionTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSheetThickness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Thickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TCFixture)).BeginInit();
            this.m_TCFixture.SuspendLayout();
            this.xtraTabPageStructure.SuspendLayout();
            this.xtraTabPageParameters.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.numberInputControlOffsetY, "numberInputControlOffsetY");
            this.numberInputControlOffsetY.MaxValue = 9999999D;
            this.numberInputControlOffsetY.MinValue = 1D;
            this.numberInputControlOffsetY.Name = "numberInputControlOffsetY";
            this.numberInputControlOffsetY.NeedSelectAll = false;
            this.numberInputControlOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberInputControlOffsetY.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlOffsetY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlOffsetY.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlOffsetY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlOffsetY.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numberInputControlOffsetY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numberInputControlOffsetY.StyleController = this.layoutControl7;
            this.numberInputControlOffsetY.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlOffsetY.Value = 20D;
            this.numberInputControlOffsetY.ValueChanged += new System.EventHandler(this.numberInputControlOffsetY_ValueChanged);

            this.layoutControl7.Controls.Add(this.m_TLPlanes);
            this.layoutControl7.Controls.Add(this.buttonApply);
            this.layoutControl7.Controls.Add(this.numberInputControlOffsetY);
            this.layoutControl7.Controls.Add(this.numberInputControlOffsetX);
            this.layoutControl7.Controls.Add(this.integerInputAmountX);
            this.layoutControl7.Controls.Add(this.integerInputAmountY);
            this.layoutControl7.Controls.Add(this.userControlSelectionSequence);
            this.layoutControl7.Controls.Add(this.comboBoxPatternTypeY);
            this.layoutControl7.Controls.Add(this.comboBoxPatternTypeX);
            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.Root;

            this.m_TLPlanes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCWorkplanes});
            resources.ApplyResources(this.m_TLPlanes, "m_TLPlanes");
            this.m_TLPlanes.Name = "m_TLPlanes";
            this.m_TLPlanes.SelectImageList = this.dpiAwareImageCollection;
            this.m_TLPlanes.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TLPlanes_FocusedNodeChanged);
            this.m_TLPlanes.DoubleClick += new System.EventHandler(this.m_TLPlanes_DoubleClick);

            resources.ApplyResources(this.m_TLCWorkplanes, "m_TLCWorkplanes");
            this.m_TLCWorkplanes.FieldName = "fnWorkplanes";
            this.m_TLCWorkplanes.Name = "m_TLCWorkplanes";
            this.m_TLCWorkplanes.OptionsColumn.AllowEdit = false;

            this.dpiAwareImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Workplane_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Workplane_24.png"), 144)})});
            this.dpiAwareImageCollection.Owner = this;
            this.dpiAwareImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("dpiAwareImageCollection.Stream")));

            this.buttonApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.StyleController = this.layoutControl7;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);

            resources.ApplyResources(this.numberInputControlOffsetX, "numberInputControlOffsetX");
            this.numberInputControlOffsetX.MaxValue = 999999D;
            this.numberInputControlOffsetX.MinValue = 1D;
            this.numberInputControlOffsetX.Name = "numberInputControlOffsetX";
            this.numberInputControlOffsetX.NeedSelectAll = false;
            this.numberInputControlOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberInputControlOffsetX.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlOffsetX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlOffsetX.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlOffsetX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlOffsetX.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numberInputControlOffsetX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numberInputControlOffsetX.StyleController = this.layoutControl7;
            this.numberInputControlOffsetX.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlOffsetX.Value = 20D;
            this.numberInputControlOffsetX.ValueChanged += new System.EventHandler(this.numberInputControlOffsetX_ValueChanged);

            resources.ApplyResources(this.integerInputAmountX, "integerInputAmountX");
            this.integerInputAmountX.MaxValue = 999;
            this.integerInputAmountX.MinValue = 1;
            this.integerInputAmountX.Name = "integerInputAmountX";
            this.integerInputAmountX.NeedSelectAll = false;
            this.integerInputAmountX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.integerInputAmountX.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.integerInputAmountX.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.integerInputAmountX.StyleController = this.layoutControl7;
            this.integerInputAmountX.Value = 1;
            this.integerInputAmountX.ValueChanged += new System.EventHandler(this.integerInputAmountX_ValueChanged);

            resources.ApplyResources(this.integerInputAmountY, "integerInputAmountY");
            this.integerInputAmountY.MaxValue = 999;
            this.integerInputAmountY.MinValue = 1;
            this.integerInputAmountY.Name = "integerInputAmountY";
            this.integerInputAmountY.NeedSelectAll = false;
            this.integerInputAmountY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.integerInputAmountY.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.integerInputAmountY.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.integerInputAmountY.StyleController = this.layoutControl7;
            this.integerInputAmountY.Value = 1;
            this.integerInputAmountY.ValueChanged += new System.EventHandler(this.integerInputAmountY_ValueChanged);

            resources.ApplyResources(this.userControlSelectionSequence, "userControlSelectionSequence");
            this.userControlSelectionSequence.Name = "userControlSelectionSequence";
            this.userControlSelectionSequence.Sequence = null;
            this.userControlSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;

            resources.ApplyResources(this.comboBoxPatternTypeY, "comboBoxPatternTypeY");
            this.comboBoxPatternTypeY.Name = "comboBoxPatternTypeY";
            this.comboBoxPatternTypeY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPatternTypeY.Properties.Buttons"))))});
            this.comboBoxPatternTypeY.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxPatternTypeY.Properties.Items"),
            resources.GetString("comboBoxPatternTypeY.Properties.Items1"),
            resources.GetString("comboBoxPatternTypeY.Properties.Items2")});
            this.comboBoxPatternTypeY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPatternTypeY.StyleController = this.layoutControl7;
            this.comboBoxPatternTypeY.SelectedIndexChanged += new System.EventHandler(this.comboBoxPatternTypeY_SelectedIndexChanged);

            resources.ApplyResources(this.comboBoxPatternTypeX, "comboBoxPatternTypeX");
            this.comboBoxPatternTypeX.Name = "comboBoxPatternTypeX";
            this.comboBoxPatternTypeX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPatternTypeX.Properties.Buttons"))))});
            this.comboBoxPatternTypeX.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxPatternTypeX.Properties.Items"),
            resources.GetString("comboBoxPatternTypeX.Properties.Items1"),
            resources.GetString("comboBoxPatternTypeX.Properties.Items2")});
            this.comboBoxPatternTypeX.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPatternTypeX.StyleController = this.layoutControl7;
            this.comboBoxPatternTypeX.SelectedIndexChanged += new System.EventHandler(this.comboBoxPatternTypeX_SelectedIndexChanged);

            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.layoutControlItem50,
            this.layoutControlGroup9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(419, 1033);
            this.Root.TextVisible = false;

            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem43});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(399, 505);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");

            this.layoutControlItem43.Control = this.userControlSelectionSequence;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(375, 449);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;

            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.ExpandOnDoubleClick = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.layoutControlItem49,
            this.layoutControlItem48});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 827);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(399, 150);
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");

            this.layoutControlItem44.Control = this.comboBoxPatternTypeY;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.TextSize = new System.Drawing.Size(85, 19);

            this.layoutControlItem49.Control = this.integerInputAmountY;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(375, 32);
            resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
            this.layoutControlItem49.TextSize = new System.Drawing.Size(85, 19);

            this.layoutControlItem48.Control = this.numberInputControlOffsetY;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(375, 32);
            resources.ApplyResources(this.layoutControlItem48, "layoutControlItem48");
            this.layoutControlItem48.TextSize = new System.Drawing.Size(85, 19);

            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem45,
            this.layoutControlItem47});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 677);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(399, 150);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");

            this.layoutControlItem46.Control = this.comboBoxPatternTypeX;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.TextSize = new System.Drawing.Size(85, 19);

            this.layoutControlItem45.Control = this.integerInputAmountX;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(375, 32);
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.TextSize = new System.Drawing.Size(85, 19);

            this.layoutControlItem47.Control = this.numberInputControlOffsetX;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(375, 32);
            resources.ApplyResources(this.layoutControlItem47, "layoutControlItem47");
            this.layoutControlItem47.TextSize = new System.Drawing.Size(85, 19);

            this.layoutControlItem50.Control = this.buttonApply;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 977);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(399, 36);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;

            this.layoutControlGroup9.ExpandButtonVisible = true;
            this.layoutControlGroup9.ExpandOnDoubleClick = true;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 505);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(399, 172);
            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");

            this.layoutControlItem64.Control = this.m_TLPlanes;
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(375, 116);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;

            this.imageListWorkplaneTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListWorkplaneTree.ImageStream")));
            this.imageListWorkplaneTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListWorkplaneTree.Images.SetKeyName(0, "Icon_PlaneBase_16.png");
            this.imageListWorkplaneTree.Images.SetKeyName(1, "Icon_PlaneSpatial_16.png");

            this.layoutControlItem8.Control = this.comboBoxPatternTypeY;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem37.Control = this.integerInputAmountY;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem37, "layoutControlItem37");
            this.layoutControlItem37.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem38.Control = this.numberInputControlOffsetY;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem5.Control = this.comboBoxPatternTypeX;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem26.Control = this.integerInputAmountX;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem7.Control = this.numberInputControlOffsetX;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem14.Control = this.buttonApply;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(101, 30);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(101, 30);
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(101, 30);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(50, 31);
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(50, 31);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(50, 31);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(50, 37);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(50, 37);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(50, 31);
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(101, 29);
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(30, 37);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(20, 37);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(50, 31);
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.TextSize = new System.Drawing.Size(50, 20);

            resources.ApplyResources(this.numberInputControlSlotGapSide, "numberInputControlSlotGapSide");
            this.numberInputControlSlotGapSide.MaxValue = 0D;
            this.numberInputControlSlotGapSide.MinValue = 0D;
            this.numberInputControlSlotGapSide.Name = "numberInputControlSlotGapSide";
            this.numberInputControlSlotGapSide.NeedSelectAll = false;
            this.numberInputControlSlotGapSide.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputControlSlotGapSide.Properties.Appearance.Font")));
            this.numberInputControlSlotGapSide.Properties.Appearance.Options.UseFont = true;
            this.numberInputControlSlotGapSide.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotGapSide.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotGapSide.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotGapSide.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotGapSide.StyleController = this.layoutControl8;
            this.numberInputControlSlotGapSide.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlSlotGapSide.Value = 0.2D;
            this.numberInputControlSlotGapSide.ValueChanged += new System.EventHandler(this.numberInputControlSlotGapSide_ValueChanged);

            this.layoutControl8.Controls.Add(this.numberInputControlBasePlateBorderWidth);
            this.layoutControl8.Controls.Add(this.numberInputControlBasePlateThickness);
            this.layoutControl8.Controls.Add(this.numberInputControlBasePlateBarWidth);
            this.layoutControl8.Controls.Add(this.numberInputControlBasePlateOffsetY);
            this.layoutControl8.Controls.Add(this.numberInputControlBasePlateOffsetX);
            this.layoutControl8.Controls.Add(this.numberInputControlSlotCapRadius);
            this.layoutControl8.Controls.Add(this.numberInputControlSlotHeightGap);
            this.layoutControl8.Controls.Add(this.numberInputControlSlotHeight);
            this.layoutControl8.Controls.Add(this.numberInputControlSlotGapSide);
            this.layoutControl8.Controls.Add(this.numberInputControlBoundaryCutoutDepth);
            this.layoutControl8.Controls.Add(this.comboBoxSlotCornerType);
            this.layoutControl8.Controls.Add(this.numberInputControlBoundarySideGap);
            this.layoutControl8.Controls.Add(this.numberInputControlIndermediateCoutoutDepth);
            this.layoutControl8.Controls.Add(this.comboBoxSlotOrientation);
            this.layoutControl8.Controls.Add(this.numberInputControlIndermediateCoutoutSideGapSide);
            this.layoutControl8.Controls.Add(this.comboBoxBoundaryCutoutType);
            this.layoutControl8.Controls.Add(this.comboBoxIntermediateCutoutType);
            this.layoutControl8.Controls.Add(this.numberInputControlCutOutWidthMin);
            this.layoutControl8.Controls.Add(this.numberInputControlContourConnectionTolerance);
            this.layoutControl8.Controls.Add(this.numberInputControlSheetThickness);
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup4;

            resources.ApplyResources(this.numberInputControlBasePlateBorderWidth, "numberInputControlBasePlateBorderWidth");
            this.numberInputControlBasePlateBorderWidth.MaxValue = 0D;
            this.numberInputControlBasePlateBorderWidth.MinValue = 0D;
            this.numberInputControlBasePlateBorderWidth.Name = "numberInputControlBasePlateBorderWidth";
            this.numberInputControlBasePlateBorderWidth.NeedSelectAll = false;
            this.numberInputControlBasePlateBorderWidth.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateBorderWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateBorderWidth.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateBorderWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateBorderWidth.StyleController = this.layoutControl8;
            this.numberInputControlBasePlateBorderWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBasePlateBorderWidth.Value = 5D;
            this.numberInputControlBasePlateBorderWidth.ValueChanged += new System.EventHandler(this.numberInputControlBasePlateBorderWidth_ValueChanged);

            resources.ApplyResources(this.numberInputControlBasePlateThickness, "numberInputControlBasePlateThickness");
            this.numberInputControlBasePlateThickness.MaxValue = 9999D;
            this.numberInputControlBasePlateThickness.MinValue = 1D;
            this.numberInputControlBasePlateThickness.Name = "numberInputControlBasePlateThickness";
            this.numberInputControlBasePlateThickness.NeedSelectAll = false;
            this.numberInputControlBasePlateThickness.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateThickness.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateThickness.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateThickness.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateThickness.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numberInputControlBasePlateThickness.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numberInputControlBasePlateThickness.StyleController = this.layoutControl8;
            this.numberInputControlBasePlateThickness.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBasePlateThickness.Value = 5D;
            this.numberInputControlBasePlateThickness.ValueChanged += new System.EventHandler(this.numberInputControlBasePlateThickness_ValueChanged);

            resources.ApplyResources(this.numberInputControlBasePlateBarWidth, "numberInputControlBasePlateBarWidth");
            this.numberInputControlBasePlateBarWidth.MaxValue = 0D;
            this.numberInputControlBasePlateBarWidth.MinValue = 0D;
            this.numberInputControlBasePlateBarWidth.Name = "numberInputControlBasePlateBarWidth";
            this.numberInputControlBasePlateBarWidth.NeedSelectAll = false;
            this.numberInputControlBasePlateBarWidth.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateBarWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateBarWidth.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateBarWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateBarWidth.StyleController = this.layoutControl8;
            this.numberInputControlBasePlateBarWidth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBasePlateBarWidth.Value = 5D;
            this.numberInputControlBasePlateBarWidth.ValueChanged += new System.EventHandler(this.numberInputControlBasePlateBarWidth_ValueChanged);

            resources.ApplyResources(this.numberInputControlBasePlateOffsetY, "numberInputControlBasePlateOffsetY");
            this.numberInputControlBasePlateOffsetY.MaxValue = 0D;
            this.numberInputControlBasePlateOffsetY.MinValue = 0D;
            this.numberInputControlBasePlateOffsetY.Name = "numberInputControlBasePlateOffsetY";
            this.numberInputControlBasePlateOffsetY.NeedSelectAll = false;
            this.numberInputControlBasePlateOffsetY.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateOffsetY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateOffsetY.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateOffsetY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateOffsetY.StyleController = this.layoutControl8;
            this.numberInputControlBasePlateOffsetY.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBasePlateOffsetY.Value = 30D;
            this.numberInputControlBasePlateOffsetY.ValueChanged += new System.EventHandler(this.numberInputControlBasePlateOffsetY_ValueChanged);

            resources.ApplyResources(this.numberInputControlBasePlateOffsetX, "numberInputControlBasePlateOffsetX");
            this.numberInputControlBasePlateOffsetX.MaxValue = 0D;
            this.numberInputControlBasePlateOffsetX.MinValue = 0D;
            this.numberInputControlBasePlateOffsetX.Name = "numberInputControlBasePlateOffsetX";
            this.numberInputControlBasePlateOffsetX.NeedSelectAll = false;
            this.numberInputControlBasePlateOffsetX.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateOffsetX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateOffsetX.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBasePlateOffsetX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBasePlateOffsetX.StyleController = this.layoutControl8;
            this.numberInputControlBasePlateOffsetX.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBasePlateOffsetX.Value = 30D;
            this.numberInputControlBasePlateOffsetX.ValueChanged += new System.EventHandler(this.numberInputControlBasePlateOffsetX_ValueChanged);

            resources.ApplyResources(this.numberInputControlSlotCapRadius, "numberInputControlSlotCapRadius");
            this.numberInputControlSlotCapRadius.MaxValue = 0D;
            this.numberInputControlSlotCapRadius.MinValue = 0D;
            this.numberInputControlSlotCapRadius.Name = "numberInputControlSlotCapRadius";
            this.numberInputControlSlotCapRadius.NeedSelectAll = false;
            this.numberInputControlSlotCapRadius.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotCapRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotCapRadius.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotCapRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotCapRadius.StyleController = this.layoutControl8;
            this.numberInputControlSlotCapRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlSlotCapRadius.Value = 2D;
            this.numberInputControlSlotCapRadius.ValueChanged += new System.EventHandler(this.numberInputControlSlotCapRadius_ValueChanged_1);

            resources.ApplyResources(this.numberInputControlSlotHeightGap, "numberInputControlSlotHeightGap");
            this.numberInputControlSlotHeightGap.MaxValue = 0D;
            this.numberInputControlSlotHeightGap.MinValue = 0D;
            this.numberInputControlSlotHeightGap.Name = "numberInputControlSlotHeightGap";
            this.numberInputControlSlotHeightGap.NeedSelectAll = false;
            this.numberInputControlSlotHeightGap.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotHeightGap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotHeightGap.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotHeightGap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotHeightGap.StyleController = this.layoutControl8;
            this.numberInputControlSlotHeightGap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlSlotHeightGap.Value = 2D;
            this.numberInputControlSlotHeightGap.ValueChanged += new System.EventHandler(this.numberInputControlSlotHeightGap_ValueChanged);

            resources.ApplyResources(this.numberInputControlSlotHeight, "numberInputControlSlotHeight");
            this.numberInputControlSlotHeight.MaxValue = 0D;
            this.numberInputControlSlotHeight.MinValue = 0D;
            this.numberInputControlSlotHeight.Name = "numberInputControlSlotHeight";
            this.numberInputControlSlotHeight.NeedSelectAll = false;
            this.numberInputControlSlotHeight.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotHeight.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlSlotHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSlotHeight.StyleController = this.layoutControl8;
            this.numberInputControlSlotHeight.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlSlotHeight.Value = 30D;
            this.numberInputControlSlotHeight.ValueChanged += new System.EventHandler(this.numberInputControlSlotHeight_ValueChanged);

            resources.ApplyResources(this.numberInputControlBoundaryCutoutDepth, "numberInputControlBoundaryCutoutDepth");
            this.numberInputControlBoundaryCutoutDepth.MaxValue = 0D;
            this.numberInputControlBoundaryCutoutDepth.MinValue = 0D;
            this.numberInputControlBoundaryCutoutDepth.Name = "numberInputControlBoundaryCutoutDepth";
            this.numberInputControlBoundaryCutoutDepth.NeedSelectAll = false;
            this.numberInputControlBoundaryCutoutDepth.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBoundaryCutoutDepth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBoundaryCutoutDepth.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBoundaryCutoutDepth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBoundaryCutoutDepth.StyleController = this.layoutControl8;
            this.numberInputControlBoundaryCutoutDepth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBoundaryCutoutDepth.Value = 5D;
            this.numberInputControlBoundaryCutoutDepth.ValueChanged += new System.EventHandler(this.numberInputControlBoundaryCutoutDepth_ValueChanged);

            resources.ApplyResources(this.comboBoxSlotCornerType, "comboBoxSlotCornerType");
            this.comboBoxSlotCornerType.Name = "comboBoxSlotCornerType";
            this.comboBoxSlotCornerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSlotCornerType.Properties.Buttons"))))});
            this.comboBoxSlotCornerType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxSlotCornerType.Properties.Items"),
            resources.GetString("comboBoxSlotCornerType.Properties.Items1")});
            this.comboBoxSlotCornerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSlotCornerType.StyleController = this.layoutControl8;
            this.comboBoxSlotCornerType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSlotCornerType_SelectedIndexChanged);

            resources.ApplyResources(this.numberInputControlBoundarySideGap, "numberInputControlBoundarySideGap");
            this.numberInputControlBoundarySideGap.MaxValue = 0D;
            this.numberInputControlBoundarySideGap.MinValue = 0D;
            this.numberInputControlBoundarySideGap.Name = "numberInputControlBoundarySideGap";
            this.numberInputControlBoundarySideGap.NeedSelectAll = false;
            this.numberInputControlBoundarySideGap.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlBoundarySideGap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBoundarySideGap.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlBoundarySideGap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlBoundarySideGap.StyleController = this.layoutControl8;
            this.numberInputControlBoundarySideGap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlBoundarySideGap.Value = 2D;
            this.numberInputControlBoundarySideGap.ValueChanged += new System.EventHandler(this.numberInputControlBoundarySideGap_ValueChanged);

            resources.ApplyResources(this.numberInputControlIndermediateCoutoutDepth, "numberInputControlIndermediateCoutoutDepth");
            this.numberInputControlIndermediateCoutoutDepth.MaxValue = 0D;
            this.numberInputControlIndermediateCoutoutDepth.MinValue = 0D;
            this.numberInputControlIndermediateCoutoutDepth.Name = "numberInputControlIndermediateCoutoutDepth";
            this.numberInputControlIndermediateCoutoutDepth.NeedSelectAll = false;
            this.numberInputControlIndermediateCoutoutDepth.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlIndermediateCoutoutDepth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlIndermediateCoutoutDepth.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlIndermediateCoutoutDepth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlIndermediateCoutoutDepth.StyleController = this.layoutControl8;
            this.numberInputControlIndermediateCoutoutDepth.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlIndermediateCoutoutDepth.Value = 5D;
            this.numberInputControlIndermediateCoutoutDepth.ValueChanged += new System.EventHandler(this.numberInputControlIndermediateCoutoutDepth_ValueChanged);

            resources.ApplyResources(this.comboBoxSlotOrientation, "comboBoxSlotOrientation");
            this.comboBoxSlotOrientation.Name = "comboBoxSlotOrientation";
            this.comboBoxSlotOrientation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSlotOrientation.Properties.Buttons"))))});
            this.comboBoxSlotOrientation.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxSlotOrientation.Properties.Items"),
            resources.GetString("comboBoxSlotOrientation.Properties.Items1")});
            this.comboBoxSlotOrientation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSlotOrientation.StyleController = this.layoutControl8;
            this.comboBoxSlotOrientation.SelectedIndexChanged += new System.EventHandler(this.comboBoxSlotOrientation_SelectedIndexChanged);

            resources.ApplyResources(this.numberInputControlIndermediateCoutoutSideGapSide, "numberInputControlIndermediateCoutoutSideGapSide");
            this.numberInputControlIndermediateCoutoutSideGapSide.MaxValue = 0D;
            this.numberInputControlIndermediateCoutoutSideGapSide.MinValue = 0D;
            this.numberInputControlIndermediateCoutoutSideGapSide.Name = "numberInputControlIndermediateCoutoutSideGapSide";
            this.numberInputControlIndermediateCoutoutSideGapSide.NeedSelectAll = false;
            this.numberInputControlIndermediateCoutoutSideGapSide.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlIndermediateCoutoutSideGapSide.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlIndermediateCoutoutSideGapSide.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlIndermediateCoutoutSideGapSide.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlIndermediateCoutoutSideGapSide.StyleController = this.layoutControl8;
            this.numberInputControlIndermediateCoutoutSideGapSide.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlIndermediateCoutoutSideGapSide.Value = 2D;
            this.numberInputControlIndermediateCoutoutSideGapSide.ValueChanged += new System.EventHandler(this.numberInputControlIndermediateCoutoutSideGapSide_ValueChanged);

            resources.ApplyResources(this.comboBoxBoundaryCutoutType, "comboBoxBoundaryCutoutType");
            this.comboBoxBoundaryCutoutType.Name = "comboBoxBoundaryCutoutType";
            this.comboBoxBoundaryCutoutType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxBoundaryCutoutType.Properties.Buttons"))))});
            this.comboBoxBoundaryCutoutType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxBoundaryCutoutType.Properties.Items"),
            resources.GetString("comboBoxBoundaryCutoutType.Properties.Items1")});
            this.comboBoxBoundaryCutoutType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxBoundaryCutoutType.StyleController = this.layoutControl8;
            this.comboBoxBoundaryCutoutType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBoundaryCutoutType_SelectedIndexChanged);

            resources.ApplyResources(this.comboBoxIntermediateCutoutType, "comboBoxIntermediateCutoutType");
            this.comboBoxIntermediateCutoutType.Name = "comboBoxIntermediateCutoutType";
            this.comboBoxIntermediateCutoutType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxIntermediateCutoutType.Properties.Buttons"))))});
            this.comboBoxIntermediateCutoutType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxIntermediateCutoutType.Properties.Items"),
            resources.GetString("comboBoxIntermediateCutoutType.Properties.Items1")});
            this.comboBoxIntermediateCutoutType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxIntermediateCutoutType.StyleController = this.layoutControl8;
            this.comboBoxIntermediateCutoutType.SelectedIndexChanged += new System.EventHandler(this.comboBoxIntermediateCutoutType_SelectedIndexChanged);

            resources.ApplyResources(this.numberInputControlCutOutWidthMin, "numberInputControlCutOutWidthMin");
            this.numberInputControlCutOutWidthMin.MaxValue = 0D;
            this.numberInputControlCutOutWidthMin.MinValue = 0D;
            this.numberInputControlCutOutWidthMin.Name = "numberInputControlCutOutWidthMin";
            this.numberInputControlCutOutWidthMin.NeedSelectAll = false;
            this.numberInputControlCutOutWidthMin.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlCutOutWidthMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlCutOutWidthMin.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlCutOutWidthMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlCutOutWidthMin.StyleController = this.layoutControl8;
            this.numberInputControlCutOutWidthMin.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlCutOutWidthMin.Value = 2D;
            this.numberInputControlCutOutWidthMin.ValueChanged += new System.EventHandler(this.numberInputControlCutOutWidthMin_ValueChanged);

            resources.ApplyResources(this.numberInputControlContourConnectionTolerance, "numberInputControlContourConnectionTolerance");
            this.numberInputControlContourConnectionTolerance.MaxValue = 0D;
            this.numberInputControlContourConnectionTolerance.MinValue = 0D;
            this.numberInputControlContourConnectionTolerance.Name = "numberInputControlContourConnectionTolerance";
            this.numberInputControlContourConnectionTolerance.NeedSelectAll = false;
            this.numberInputControlContourConnectionTolerance.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlContourConnectionTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlContourConnectionTolerance.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlContourConnectionTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlContourConnectionTolerance.StyleController = this.layoutControl8;
            this.numberInputControlContourConnectionTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlContourConnectionTolerance.Value = 0.01D;
            this.numberInputControlContourConnectionTolerance.ValueChanged += new System.EventHandler(this.numberInputControlContourConnectionTolerance_ValueChanged);

            resources.ApplyResources(this.numberInputControlSheetThickness, "numberInputControlSheetThickness");
            this.numberInputControlSheetThickness.MaxValue = 0D;
            this.numberInputControlSheetThickness.MinValue = 0D;
            this.numberInputControlSheetThickness.Name = "numberInputControlSheetThickness";
            this.numberInputControlSheetThickness.NeedSelectAll = false;
            this.numberInputControlSheetThickness.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlSheetThickness.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSheetThickness.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlSheetThickness.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlSheetThickness.StyleController = this.layoutControl8;
            this.numberInputControlSheetThickness.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.numberInputControlSheetThickness.Value = 1D;
            this.numberInputControlSheetThickness.ValueChanged += new System.EventHandler(this.numberInputControlSheetThickness_ValueChanged);

            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup10});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(419, 1033);
            this.layoutControlGroup4.TextVisible = false;

            this.layoutControlGroup5.ExpandButtonVisible = true;
            this.layoutControlGroup5.ExpandOnDoubleClick = true;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Thickness,
            this.layoutControlItem54,
            this.layoutControlItem52});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(399, 146);
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");

            this.Thickness.Control = this.numberInputControlSheetThickness;
            this.Thickness.Location = new System.Drawing.Point(0, 0);
            this.Thickness.Name = "Thickness";
            this.Thickness.Size = new System.Drawing.Size(375, 30);
            this.Thickness.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem54.Control = this.numberInputControlContourConnectionTolerance;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem52.Control = this.numberInputControlCutOutWidthMin;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlGroup6.ExpandButtonVisible = true;
            this.layoutControlGroup6.ExpandOnDoubleClick = true;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem56,
            this.layoutControlItem53});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 146);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(399, 146);
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");

            this.layoutControlItem51.Control = this.comboBoxIntermediateCutoutType;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem51, "layoutControlItem51");
            this.layoutControlItem51.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem56.Control = this.numberInputControlIndermediateCoutoutSideGapSide;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem56, "layoutControlItem56");
            this.layoutControlItem56.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem53.Control = this.numberInputControlIndermediateCoutoutDepth;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlGroup7.ExpandButtonVisible = true;
            this.layoutControlGroup7.ExpandOnDoubleClick = true;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55,
            this.layoutControlItem59,
            this.layoutControlItem57});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 292);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(399, 146);
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");

            this.layoutControlItem55.Control = this.comboBoxBoundaryCutoutType;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
            this.layoutControlItem55.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem59.Control = this.numberInputControlBoundarySideGap;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem59, "layoutControlItem59");
            this.layoutControlItem59.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem57.Control = this.numberInputControlBoundaryCutoutDepth;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem57, "layoutControlItem57");
            this.layoutControlItem57.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem58,
            this.layoutControlItem65,
            this.layoutControlItem61,
            this.layoutControlItem60,
            this.layoutControlItem62,
            this.layoutControlItem63});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 438);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(399, 240);
            resources.ApplyResources(this.layoutControlGroup8, "layoutControlGroup8");

            this.layoutControlItem58.Control = this.comboBoxSlotOrientation;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem58, "layoutControlItem58");
            this.layoutControlItem58.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem65.Control = this.comboBoxSlotCornerType;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem65, "layoutControlItem65");
            this.layoutControlItem65.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem61.Control = this.numberInputControlSlotGapSide;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(375, 34);
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem60.Control = this.numberInputControlSlotHeight;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem60, "layoutControlItem60");
            this.layoutControlItem60.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem62.Control = this.numberInputControlSlotHeightGap;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem62, "layoutControlItem62");
            this.layoutControlItem62.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem63.Control = this.numberInputControlSlotCapRadius;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem63, "layoutControlItem63");
            this.layoutControlItem63.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlGroup10.ExpandButtonVisible = true;
            this.layoutControlGroup10.ExpandOnDoubleClick = true;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem70,
            this.layoutControlItem71});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 678);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(399, 335);
            resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");

            this.layoutControlItem66.Control = this.numberInputControlBasePlateOffsetX;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem66, "layoutControlItem66");
            this.layoutControlItem66.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem67.Control = this.numberInputControlBasePlateOffsetY;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem67, "layoutControlItem67");
            this.layoutControlItem67.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem68.Control = this.numberInputControlBasePlateBarWidth;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem68, "layoutControlItem68");
            this.layoutControlItem68.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem70.Control = this.numberInputControlBasePlateThickness;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(375, 159);
            resources.ApplyResources(this.layoutControlItem70, "layoutControlItem70");
            this.layoutControlItem70.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem71.Control = this.numberInputControlBasePlateBorderWidth;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(375, 30);
            resources.ApplyResources(this.layoutControlItem71, "layoutControlItem71");
            this.layoutControlItem71.TextSize = new System.Drawing.Size(148, 19);

            this.layoutControlItem33.Control = this.comboBoxSlotOrientation;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(101, 25);
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem28.Control = this.comboBoxSlotCornerType;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem30.Control = this.numberInputControlSlotGapSide;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem32.Control = this.numberInputControlSlotHeight;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem35.Control = this.numberInputControlSlotHeightGap;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem42.Control = this.numberInputControlSlotCapRadius;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem42, "layoutControlItem42");
            this.layoutControlItem42.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem27.Control = this.comboBoxBoundaryCutoutType;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem11.Control = this.numberInputControlBoundarySideGap;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem12.Control = this.numberInputControlBoundaryCutoutDepth;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem16.Control = this.comboBoxIntermediateCutoutType;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem22.Control = this.numberInputControlIndermediateCoutoutSideGapSide;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem24.Control = this.numberInputControlIndermediateCoutoutDepth;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem10.Control = this.numberInputControlSheetThickness;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem36.Control = this.numberInputControlContourConnectionTolerance;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(101, 30);
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem40.Control = this.numberInputControlCutOutWidthMin;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(101, 30);
            resources.ApplyResources(this.layoutControlItem40, "layoutControlItem40");
            this.layoutControlItem40.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(120, 38);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem25.Control = this.comboBoxBoundaryCutoutType;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(101, 37);
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem31.Control = this.numberInputControlSlotHeight;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(101, 48);
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem34.Control = this.numberInputControlSlotHeightGap;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(101, 40);
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem29.Control = this.numberInputControlContourConnectionTolerance;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem39.Control = this.numberInputControlCutOutWidthMin;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(101, 30);
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.TextSize = new System.Drawing.Size(50, 20);

            this.layoutControlItem41.Control = this.numberInputControlSlotCapRadius;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(101, 20);
            resources.ApplyResources(this.layoutControlItem41, "layoutControlItem41");
            this.layoutControlItem41.TextSize = new System.Drawing.Size(50, 20);

            resources.ApplyResources(this.m_TCFixture, "m_TCFixture");
            this.m_TCFixture.Name = "m_TCFixture";
            this.m_TCFixture.SelectedTabPage = this.xtraTabPageStructure;
            this.m_TCFixture.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageStructure,
            this.xtraTabPageParameters});

            this.xtraTabPageStructure.Controls.Add(this.layoutControl7);
            this.xtraTabPageStructure.Name = "xtraTabPageStructure";
            resources.ApplyResources(this.xtraTabPageStructure, "xtraTabPageStructure");

            this.xtraTabPageParameters.Controls.Add(this.layoutControl8);
            this.xtraTabPageParameters.Name = "xtraTabPageParameters";
            resources.ApplyResources(this.xtraTabPageParameters, "xtraTabPageParameters");

            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("SCFixtureDesign.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_TCFixture);
            this.Name = "SCFixtureDesign";
            this.Load += new System.EventHandler(this.UserControlSideSupportStructure_Load);
            this.Controls.SetChildIndex(this.m_TCFixture, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TLPlanes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpiAwareImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAmountX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputAmountY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPatternTypeY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPatternTypeX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotGapSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateBorderWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateBarWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateOffsetY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBasePlateOffsetX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotCapRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotHeightGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSlotHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBoundaryCutoutDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSlotCornerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlBoundarySideGap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlIndermediateCoutoutDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSlotOrientation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlIndermediateCoutoutSideGapSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxBoundaryCutoutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxIntermediateCutoutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlCutOutWidthMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlContourConnectionTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlSheetThickness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Thickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TCFixture)).EndInit();
            this.m_TCFixture.ResumeLayout(false);
            this.xtraTabPageStructure.ResumeLayout(false);
            this.xtraTabPageParameters.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence userControlSelectionSequence;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlOffsetX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit integerInputAmountX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlOffsetY;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit integerInputAmountY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPatternTypeX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.ImageList imageListWorkplaneTree;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPatternTypeY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlSheetThickness;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton buttonApply;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBoundarySideGap;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBoundaryCutoutDepth;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxBoundaryCutoutType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxIntermediateCutoutType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlIndermediateCoutoutSideGapSide;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlIndermediateCoutoutDepth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlSlotGapSide;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSlotCornerType;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlSlotHeight;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSlotOrientation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlSlotHeightGap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlContourConnectionTolerance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlCutOutWidthMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlSlotCapRadius;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraTab.XtraTabControl m_TCFixture;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStructure;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageParameters;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem Thickness;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraTreeList.TreeList m_TLPlanes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCWorkplanes;
        private DevExpress.Utils.DPIAwareImageCollection dpiAwareImageCollection;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBasePlateBarWidth;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBasePlateOffsetY;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBasePlateOffsetX;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBasePlateThickness;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlBasePlateBorderWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
    }
}

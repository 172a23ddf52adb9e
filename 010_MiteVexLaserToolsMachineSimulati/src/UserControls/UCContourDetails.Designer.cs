using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;
using MiteVex.LaserTools.MachineSimulation.UserControls;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
	partial class UCContourDetails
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCContourDetails));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.m_Layout = new DevExpress.XtraLayout.LayoutControl();
            this.m_CBFixStart = new DevExpress.XtraEditors.CheckButton();
            this.m_CBFixEnd = new DevExpress.XtraEditors.CheckButton();
            this.m_UCRampingSettings = new MiteVex.LaserTools.CAM.UserControls.UCRampingSettings();
            this.m_CBEContourOverlapMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_BarMgr = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BSISetContourStart = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIContStartToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContStartToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContStartToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
            this.m_BSISetContourEnd = new DevExpress.XtraBars.BarSubItem();
            this.m_BBIContEndToEdgeStart = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContEndToEdgeMid = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIContEndToEdgeEnd = new DevExpress.XtraBars.BarButtonItem();
            this.m_DIContourOverlap = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SBSelectContourEnd = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBSelectContourStart = new DevExpress.XtraEditors.SimpleButton();
            this.m_TreeContourFaces = new DevExpress.XtraTreeList.TreeList();
            this.m_TreeContourFacesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TreeContourEdges = new DevExpress.XtraTreeList.TreeList();
            this.m_TreeContourEdgesColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ButtonSelectContourEdges = new DevExpress.XtraEditors.SimpleButton();
            this.m_ButtonSelectContourFaces = new DevExpress.XtraEditors.SimpleButton();
            this.m_LblContourState = new DevExpress.XtraEditors.LabelControl();
            this.m_DIContourEndPos = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourStartPos = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIContourLength = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGContourGeometry = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelectEdges = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISelectFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITreeEdges = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITreeFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTopRow = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIButtonStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIButtonEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGRampingSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIRampingSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOverlap = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourOverlapMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStarttPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIEndPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIContourState = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_PopupMenuEdges = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).BeginInit();
            this.m_Layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEContourOverlapMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourOverlap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeEdges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTopRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRampingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRampingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOverlap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourOverlapMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStarttPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Layout
            // 
            this.m_Layout.Controls.Add(this.m_CBFixStart);
            this.m_Layout.Controls.Add(this.m_CBFixEnd);
            this.m_Layout.Controls.Add(this.m_UCRampingSettings);
            this.m_Layout.Controls.Add(this.m_CBEContourOverlapMethod);
            this.m_Layout.Controls.Add(this.m_DIContourOverlap);
            this.m_Layout.Controls.Add(this.m_SBSelectContourEnd);
            this.m_Layout.Controls.Add(this.m_SBSelectContourStart);
            this.m_Layout.Controls.Add(this.m_TreeContourFaces);
            this.m_Layout.Controls.Add(this.m_TreeContourEdges);
            this.m_Layout.Controls.Add(this.m_ButtonSelectContourEdges);
            this.m_Layout.Controls.Add(this.m_ButtonSelectContourFaces);
            this.m_Layout.Controls.Add(this.m_LblContourState);
            this.m_Layout.Controls.Add(this.m_DIContourEndPos);
            this.m_Layout.Controls.Add(this.m_DIContourStartPos);
            this.m_Layout.Controls.Add(this.m_DIContourLength);
            resources.ApplyResources(this.m_Layout, "m_Layout");
            this.m_Layout.Name = "m_Layout";
            this.m_Layout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2153, 182, 650, 400);
            this.m_Layout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_Layout.Root = this.Root;
            this.m_Layout.GroupExpandChanging += new DevExpress.XtraLayout.Utils.LayoutGroupCancelEventHandler(this.m_Layout_GroupExpandChanging);
            this.m_Layout.GroupExpandChanged += new DevExpress.XtraLayout.Utils.LayoutGroupEventHandler(this.m_Layout_GroupExpandChanged);
            // 
            // m_CBFixStart
            // 
            this.m_CBFixStart.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.m_CBFixStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_CBFixStart.ImageOptions.SvgImage")));
            this.m_CBFixStart.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.m_CBFixStart, "m_CBFixStart");
            this.m_CBFixStart.Name = "m_CBFixStart";
            this.m_CBFixStart.StyleController = this.m_Layout;
            this.m_CBFixStart.CheckedChanged += new System.EventHandler(this.m_CBFixStart_CheckedChanged);
            // 
            // m_CBFixEnd
            // 
            this.m_CBFixEnd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.m_CBFixEnd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("m_CBFixEnd.ImageOptions.SvgImage")));
            this.m_CBFixEnd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.m_CBFixEnd, "m_CBFixEnd");
            this.m_CBFixEnd.Name = "m_CBFixEnd";
            this.m_CBFixEnd.StyleController = this.m_Layout;
            this.m_CBFixEnd.CheckedChanged += new System.EventHandler(this.m_CBFixEnd_CheckedChanged);
            // 
            // m_UCRampingSettings
            // 
            this.m_UCRampingSettings.ApproxCheckBoxVisible = true;
            resources.ApplyResources(this.m_UCRampingSettings, "m_UCRampingSettings");
            this.m_UCRampingSettings.Name = "m_UCRampingSettings";
            this.m_UCRampingSettings.Settings = null;
            // 
            // m_CBEContourOverlapMethod
            // 
            resources.ApplyResources(this.m_CBEContourOverlapMethod, "m_CBEContourOverlapMethod");
            this.m_CBEContourOverlapMethod.MenuManager = this.m_BarMgr;
            this.m_CBEContourOverlapMethod.Name = "m_CBEContourOverlapMethod";
            this.m_CBEContourOverlapMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEContourOverlapMethod.Properties.Buttons"))))});
            this.m_CBEContourOverlapMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBEContourOverlapMethod.StyleController = this.m_Layout;
            this.m_CBEContourOverlapMethod.SelectedValueChanged += new System.EventHandler(this.m_CBEContourOverlapMethod_SelectedValueChanged);
            this.m_CBEContourOverlapMethod.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.m_CBEContourOverlapMethod_FormatEditValue);
            // 
            // m_BarMgr
            // 
            this.m_BarMgr.DockingEnabled = false;
            this.m_BarMgr.Form = this;
            this.m_BarMgr.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BSISetContourStart,
            this.m_BBIContStartToEdgeStart,
            this.m_BBIContStartToEdgeEnd,
            this.m_BSISetContourEnd,
            this.m_BBIContEndToEdgeStart,
            this.m_BBIContEndToEdgeMid,
            this.m_BBIContEndToEdgeEnd,
            this.m_BBIContStartToEdgeMid});
            this.m_BarMgr.MaxItemId = 13;
            // 
            // m_BSISetContourStart
            // 
            resources.ApplyResources(this.m_BSISetContourStart, "m_BSISetContourStart");
            this.m_BSISetContourStart.Id = 3;
            this.m_BSISetContourStart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeMid),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContStartToEdgeEnd)});
            this.m_BSISetContourStart.Name = "m_BSISetContourStart";
            // 
            // m_BBIContStartToEdgeStart
            // 
            resources.ApplyResources(this.m_BBIContStartToEdgeStart, "m_BBIContStartToEdgeStart");
            this.m_BBIContStartToEdgeStart.Id = 4;
            this.m_BBIContStartToEdgeStart.Name = "m_BBIContStartToEdgeStart";
            this.m_BBIContStartToEdgeStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContStartToEdgeStart_ItemClick);
            // 
            // m_BBIContStartToEdgeMid
            // 
            resources.ApplyResources(this.m_BBIContStartToEdgeMid, "m_BBIContStartToEdgeMid");
            this.m_BBIContStartToEdgeMid.Id = 12;
            this.m_BBIContStartToEdgeMid.Name = "m_BBIContStartToEdgeMid";
            this.m_BBIContStartToEdgeMid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContStartToEdgeMid_ItemClick);
            // 
            // m_BBIContStartToEdgeEnd
            // 
            resources.ApplyResources(this.m_BBIContStartToEdgeEnd, "m_BBIContStartToEdgeEnd");
            this.m_BBIContStartToEdgeEnd.Id = 6;
            this.m_BBIContStartToEdgeEnd.Name = "m_BBIContStartToEdgeEnd";
            this.m_BBIContStartToEdgeEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContStartToEdgeEnd_ItemClick);
            // 
            // m_BSISetContourEnd
            // 
            resources.ApplyResources(this.m_BSISetContourEnd, "m_BSISetContourEnd");
            this.m_BSISetContourEnd.Id = 7;
            this.m_BSISetContourEnd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeMid),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIContEndToEdgeEnd)});
            this.m_BSISetContourEnd.Name = "m_BSISetContourEnd";
            // 
            // m_BBIContEndToEdgeStart
            // 
            resources.ApplyResources(this.m_BBIContEndToEdgeStart, "m_BBIContEndToEdgeStart");
            this.m_BBIContEndToEdgeStart.Id = 8;
            this.m_BBIContEndToEdgeStart.Name = "m_BBIContEndToEdgeStart";
            this.m_BBIContEndToEdgeStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContEndToEdgeStart_ItemClick);
            // 
            // m_BBIContEndToEdgeMid
            // 
            resources.ApplyResources(this.m_BBIContEndToEdgeMid, "m_BBIContEndToEdgeMid");
            this.m_BBIContEndToEdgeMid.Id = 10;
            this.m_BBIContEndToEdgeMid.Name = "m_BBIContEndToEdgeMid";
            this.m_BBIContEndToEdgeMid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContEndToEdgeMid_ItemClick);
            // 
            // m_BBIContEndToEdgeEnd
            // 
            resources.ApplyResources(this.m_BBIContEndToEdgeEnd, "m_BBIContEndToEdgeEnd");
            this.m_BBIContEndToEdgeEnd.Id = 11;
            this.m_BBIContEndToEdgeEnd.Name = "m_BBIContEndToEdgeEnd";
            this.m_BBIContEndToEdgeEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIContEndToEdgeEnd_ItemClick);
            // 
            // m_DIContourOverlap
            // 
            this.m_DIContourOverlap.AllowFormulaEdit = false;
            this.m_DIContourOverlap.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourOverlap, "m_DIContourOverlap");
            this.m_DIContourOverlap.MaxValue = 0D;
            this.m_DIContourOverlap.MenuManager = this.m_BarMgr;
            this.m_DIContourOverlap.MinValue = 0D;
            this.m_DIContourOverlap.Name = "m_DIContourOverlap";
            this.m_DIContourOverlap.NeedSelectAll = false;
            this.m_DIContourOverlap.Parameters = null;
            this.m_DIContourOverlap.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourOverlap.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIContourOverlap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourOverlap.Properties.Buttons"))))});
            this.m_DIContourOverlap.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourOverlap.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourOverlap.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourOverlap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourOverlap.SpeedInput = false;
            this.m_DIContourOverlap.StyleController = this.m_Layout;
            this.m_DIContourOverlap.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourOverlap.Value = 0D;
            this.m_DIContourOverlap.EditValueChanged += new System.EventHandler(this.Overlap_EditValueChanged);
            // 
            // m_SBSelectContourEnd
            // 
            resources.ApplyResources(this.m_SBSelectContourEnd, "m_SBSelectContourEnd");
            this.m_SBSelectContourEnd.Name = "m_SBSelectContourEnd";
            this.m_SBSelectContourEnd.StyleController = this.m_Layout;
            this.m_SBSelectContourEnd.Click += new System.EventHandler(this.m_SBSelectContourEnd_Click);
            // 
            // m_SBSelectContourStart
            // 
            resources.ApplyResources(this.m_SBSelectContourStart, "m_SBSelectContourStart");
            this.m_SBSelectContourStart.Name = "m_SBSelectContourStart";
            this.m_SBSelectContourStart.StyleController = this.m_Layout;
            this.m_SBSelectContourStart.Click += new System.EventHandler(this.m_SBSelectContourStart_Click);
            // 
            // m_TreeContourFaces
            // 
            this.m_TreeContourFaces.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeContourFacesColumn});
            resources.ApplyResources(this.m_TreeContourFaces, "m_TreeContourFaces");
            this.m_TreeContourFaces.Name = "m_TreeContourFaces";
            this.m_TreeContourFaces.OptionsBehavior.Editable = false;
            this.m_TreeContourFaces.OptionsMenu.EnableColumnMenu = false;
            this.m_TreeContourFaces.OptionsMenu.EnableFooterMenu = false;
            this.m_TreeContourFaces.OptionsMenu.EnableNodeMenu = false;
            this.m_TreeContourFaces.OptionsSelection.MultiSelect = true;
            this.m_TreeContourFaces.OptionsView.ShowColumns = false;
            this.m_TreeContourFaces.OptionsView.ShowIndentAsRowStyle = true;
            this.m_TreeContourFaces.OptionsView.ShowIndicator = false;
            this.m_TreeContourFaces.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.m_TreeContourFaces.OptionsView.ShowVertLines = false;
            this.m_TreeContourFaces.TreeLevelWidth = 12;
            this.m_TreeContourFaces.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeContourFaces_FocusedNodeChanged);
            // 
            // m_TreeContourFacesColumn
            // 
            resources.ApplyResources(this.m_TreeContourFacesColumn, "m_TreeContourFacesColumn");
            this.m_TreeContourFacesColumn.FieldName = "ContourName";
            this.m_TreeContourFacesColumn.Name = "m_TreeContourFacesColumn";
            // 
            // m_TreeContourEdges
            // 
            this.m_TreeContourEdges.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TreeContourEdgesColumn});
            resources.ApplyResources(this.m_TreeContourEdges, "m_TreeContourEdges");
            this.m_TreeContourEdges.Name = "m_TreeContourEdges";
            this.m_TreeContourEdges.OptionsBehavior.Editable = false;
            this.m_TreeContourEdges.OptionsMenu.EnableColumnMenu = false;
            this.m_TreeContourEdges.OptionsMenu.EnableFooterMenu = false;
            this.m_TreeContourEdges.OptionsMenu.EnableNodeMenu = false;
            this.m_TreeContourEdges.OptionsSelection.MultiSelect = true;
            this.m_TreeContourEdges.OptionsView.ShowColumns = false;
            this.m_TreeContourEdges.OptionsView.ShowIndentAsRowStyle = true;
            this.m_TreeContourEdges.OptionsView.ShowIndicator = false;
            this.m_TreeContourEdges.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;
            this.m_TreeContourEdges.OptionsView.ShowVertLines = false;
            this.m_TreeContourEdges.TreeLevelWidth = 12;
            this.m_TreeContourEdges.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeContourEdges_FocusedNodeChanged);
            this.m_TreeContourEdges.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeContourEdges_MouseUp);
            // 
            // m_TreeContourEdgesColumn
            // 
            resources.ApplyResources(this.m_TreeContourEdgesColumn, "m_TreeContourEdgesColumn");
            this.m_TreeContourEdgesColumn.FieldName = "ContourName";
            this.m_TreeContourEdgesColumn.Name = "m_TreeContourEdgesColumn";
            // 
            // m_ButtonSelectContourEdges
            // 
            resources.ApplyResources(this.m_ButtonSelectContourEdges, "m_ButtonSelectContourEdges");
            this.m_ButtonSelectContourEdges.Name = "m_ButtonSelectContourEdges";
            this.m_ButtonSelectContourEdges.StyleController = this.m_Layout;
            // 
            // m_ButtonSelectContourFaces
            // 
            resources.ApplyResources(this.m_ButtonSelectContourFaces, "m_ButtonSelectContourFaces");
            this.m_ButtonSelectContourFaces.Name = "m_ButtonSelectContourFaces";
            this.m_ButtonSelectContourFaces.StyleController = this.m_Layout;
            // 
            // m_LblContourState
            // 
            this.m_LblContourState.Appearance.Options.UseTextOptions = true;
            this.m_LblContourState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.m_LblContourState, "m_LblContourState");
            this.m_LblContourState.Name = "m_LblContourState";
            this.m_LblContourState.StyleController = this.m_Layout;
            // 
            // m_DIContourEndPos
            // 
            this.m_DIContourEndPos.AllowFormulaEdit = false;
            this.m_DIContourEndPos.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourEndPos, "m_DIContourEndPos");
            this.m_DIContourEndPos.MaxValue = 0D;
            this.m_DIContourEndPos.MinValue = 0D;
            this.m_DIContourEndPos.Name = "m_DIContourEndPos";
            this.m_DIContourEndPos.NeedSelectAll = false;
            this.m_DIContourEndPos.Parameters = null;
            this.m_DIContourEndPos.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourEndPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIContourEndPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourEndPos.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourEndPos.Properties.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourEndPos.Properties.Buttons2"))))});
            this.m_DIContourEndPos.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourEndPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourEndPos.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourEndPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourEndPos.Properties.MaskSettings.Set("mask", "f4");
            this.m_DIContourEndPos.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.m_DIContourEndPos_Properties_ButtonClick);
            this.m_DIContourEndPos.SpeedInput = false;
            this.m_DIContourEndPos.StyleController = this.m_Layout;
            this.m_DIContourEndPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourEndPos.Value = 0D;
            this.m_DIContourEndPos.Leave += new System.EventHandler(this.m_DIContourEndPos_Leave);
            this.m_DIContourEndPos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_DIContourEndPos_MouseClick);
            // 
            // m_DIContourStartPos
            // 
            this.m_DIContourStartPos.AllowFormulaEdit = false;
            this.m_DIContourStartPos.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourStartPos, "m_DIContourStartPos");
            this.m_DIContourStartPos.MaxValue = 0D;
            this.m_DIContourStartPos.MinValue = 0D;
            this.m_DIContourStartPos.Name = "m_DIContourStartPos";
            this.m_DIContourStartPos.NeedSelectAll = false;
            this.m_DIContourStartPos.Parameters = null;
            this.m_DIContourStartPos.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourStartPos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIContourStartPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIContourStartPos.Properties.Buttons"))))});
            this.m_DIContourStartPos.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourStartPos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourStartPos.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourStartPos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourStartPos.Properties.MaskSettings.Set("mask", "f4");
            this.m_DIContourStartPos.SpeedInput = false;
            this.m_DIContourStartPos.StyleController = this.m_Layout;
            this.m_DIContourStartPos.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourStartPos.Value = 0D;
            this.m_DIContourStartPos.Leave += new System.EventHandler(this.m_DIContourStartPos_Leave);
            this.m_DIContourStartPos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_DIContourStartPos_MouseClick);
            // 
            // m_DIContourLength
            // 
            this.m_DIContourLength.AllowFormulaEdit = false;
            this.m_DIContourLength.CustomSuffix = "";
            resources.ApplyResources(this.m_DIContourLength, "m_DIContourLength");
            this.m_DIContourLength.MaxValue = 0D;
            this.m_DIContourLength.MinValue = 0D;
            this.m_DIContourLength.Name = "m_DIContourLength";
            this.m_DIContourLength.NeedSelectAll = false;
            this.m_DIContourLength.Parameters = null;
            this.m_DIContourLength.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIContourLength.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_DIContourLength.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIContourLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourLength.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIContourLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_DIContourLength.Properties.MaskSettings.Set("mask", "F4");
            this.m_DIContourLength.Properties.ReadOnly = true;
            this.m_DIContourLength.SpeedInput = false;
            this.m_DIContourLength.StyleController = this.m_Layout;
            this.m_DIContourLength.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIContourLength.Value = 1D;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGContourGeometry,
            this.m_LCGTopRow,
            this.m_LCGRampingSettings,
            this.m_LCIContourLength,
            this.m_LCIOverlap,
            this.m_LCIContourOverlapMethod,
            this.m_LCIStarttPos,
            this.m_LCIEndPos,
            this.m_LCIContourState});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(352, 438);
            this.Root.TextVisible = false;
            // 
            // m_LCGContourGeometry
            // 
            resources.ApplyResources(this.m_LCGContourGeometry, "m_LCGContourGeometry");
            this.m_LCGContourGeometry.ExpandButtonVisible = true;
            this.m_LCGContourGeometry.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectEdges,
            this.m_LCISelectFaces,
            this.m_LCITreeEdges,
            this.m_LCITreeFaces});
            this.m_LCGContourGeometry.Location = new System.Drawing.Point(0, 0);
            this.m_LCGContourGeometry.Name = "m_LCGContourGeometry";
            this.m_LCGContourGeometry.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGContourGeometry.Size = new System.Drawing.Size(352, 190);
            // 
            // m_LCISelectEdges
            // 
            this.m_LCISelectEdges.Control = this.m_ButtonSelectContourEdges;
            this.m_LCISelectEdges.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectEdges.Name = "m_LCISelectEdges";
            this.m_LCISelectEdges.Size = new System.Drawing.Size(172, 26);
            this.m_LCISelectEdges.TextVisible = false;
            // 
            // m_LCISelectFaces
            // 
            this.m_LCISelectFaces.Control = this.m_ButtonSelectContourFaces;
            this.m_LCISelectFaces.Location = new System.Drawing.Point(172, 0);
            this.m_LCISelectFaces.Name = "m_LCISelectFaces";
            this.m_LCISelectFaces.Size = new System.Drawing.Size(174, 26);
            this.m_LCISelectFaces.TextVisible = false;
            // 
            // m_LCITreeEdges
            // 
            this.m_LCITreeEdges.Control = this.m_TreeContourEdges;
            this.m_LCITreeEdges.Location = new System.Drawing.Point(0, 26);
            this.m_LCITreeEdges.Name = "m_LCITreeEdges";
            this.m_LCITreeEdges.Size = new System.Drawing.Size(172, 137);
            resources.ApplyResources(this.m_LCITreeEdges, "m_LCITreeEdges");
            this.m_LCITreeEdges.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCITreeEdges.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCITreeFaces
            // 
            this.m_LCITreeFaces.Control = this.m_TreeContourFaces;
            this.m_LCITreeFaces.Location = new System.Drawing.Point(172, 26);
            this.m_LCITreeFaces.Name = "m_LCITreeFaces";
            this.m_LCITreeFaces.Size = new System.Drawing.Size(174, 137);
            resources.ApplyResources(this.m_LCITreeFaces, "m_LCITreeFaces");
            this.m_LCITreeFaces.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_LCITreeFaces.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCGTopRow
            // 
            this.m_LCGTopRow.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIButtonStart,
            this.layoutControlItem3,
            this.m_LCIButtonEnd,
            this.layoutControlItem2});
            this.m_LCGTopRow.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.m_LCGTopRow.Location = new System.Drawing.Point(0, 190);
            this.m_LCGTopRow.Name = "m_LCGTopRow";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.AutoSize;
            columnDefinition2.Width = 26D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 50D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.AutoSize;
            columnDefinition4.Width = 26D;
            this.m_LCGTopRow.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4});
            rowDefinition1.Height = 26D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.m_LCGTopRow.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.m_LCGTopRow.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTopRow.Size = new System.Drawing.Size(352, 32);
            this.m_LCGTopRow.TextVisible = false;
            // 
            // m_LCIButtonStart
            // 
            this.m_LCIButtonStart.Control = this.m_SBSelectContourStart;
            this.m_LCIButtonStart.Location = new System.Drawing.Point(0, 0);
            this.m_LCIButtonStart.Name = "m_LCIButtonStart";
            this.m_LCIButtonStart.Size = new System.Drawing.Size(147, 26);
            this.m_LCIButtonStart.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_CBFixStart;
            this.layoutControlItem3.Location = new System.Drawing.Point(147, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCIButtonEnd
            // 
            this.m_LCIButtonEnd.Control = this.m_SBSelectContourEnd;
            this.m_LCIButtonEnd.Location = new System.Drawing.Point(173, 0);
            this.m_LCIButtonEnd.Name = "m_LCIButtonEnd";
            this.m_LCIButtonEnd.OptionsTableLayoutItem.ColumnIndex = 2;
            this.m_LCIButtonEnd.Size = new System.Drawing.Size(147, 26);
            this.m_LCIButtonEnd.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_CBFixEnd;
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem2.Size = new System.Drawing.Size(26, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCGRampingSettings
            // 
            this.m_LCGRampingSettings.ExpandButtonVisible = true;
            this.m_LCGRampingSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIRampingSettings});
            this.m_LCGRampingSettings.Location = new System.Drawing.Point(0, 222);
            this.m_LCGRampingSettings.Name = "m_LCGRampingSettings";
            this.m_LCGRampingSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGRampingSettings.Size = new System.Drawing.Size(352, 103);
            resources.ApplyResources(this.m_LCGRampingSettings, "m_LCGRampingSettings");
            // 
            // m_LCIRampingSettings
            // 
            this.m_LCIRampingSettings.Control = this.m_UCRampingSettings;
            this.m_LCIRampingSettings.Location = new System.Drawing.Point(0, 0);
            this.m_LCIRampingSettings.Name = "m_LCIRampingSettings";
            this.m_LCIRampingSettings.Size = new System.Drawing.Size(346, 76);
            this.m_LCIRampingSettings.TextVisible = false;
            // 
            // m_LCIContourLength
            // 
            this.m_LCIContourLength.Control = this.m_DIContourLength;
            this.m_LCIContourLength.Location = new System.Drawing.Point(0, 325);
            this.m_LCIContourLength.Name = "m_LCIContourLength";
            this.m_LCIContourLength.Size = new System.Drawing.Size(352, 24);
            resources.ApplyResources(this.m_LCIContourLength, "m_LCIContourLength");
            this.m_LCIContourLength.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIOverlap
            // 
            this.m_LCIOverlap.Control = this.m_DIContourOverlap;
            this.m_LCIOverlap.Location = new System.Drawing.Point(0, 349);
            this.m_LCIOverlap.Name = "m_LCIOverlap";
            this.m_LCIOverlap.Size = new System.Drawing.Size(183, 24);
            resources.ApplyResources(this.m_LCIOverlap, "m_LCIOverlap");
            this.m_LCIOverlap.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIContourOverlapMethod
            // 
            this.m_LCIContourOverlapMethod.Control = this.m_CBEContourOverlapMethod;
            this.m_LCIContourOverlapMethod.Location = new System.Drawing.Point(183, 349);
            this.m_LCIContourOverlapMethod.Name = "m_LCIContourOverlapMethod";
            this.m_LCIContourOverlapMethod.Size = new System.Drawing.Size(169, 24);
            this.m_LCIContourOverlapMethod.TextVisible = false;
            // 
            // m_LCIStarttPos
            // 
            this.m_LCIStarttPos.Control = this.m_DIContourStartPos;
            this.m_LCIStarttPos.Location = new System.Drawing.Point(0, 373);
            this.m_LCIStarttPos.Name = "m_LCIStarttPos";
            this.m_LCIStarttPos.Size = new System.Drawing.Size(352, 24);
            resources.ApplyResources(this.m_LCIStarttPos, "m_LCIStarttPos");
            this.m_LCIStarttPos.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIEndPos
            // 
            this.m_LCIEndPos.Control = this.m_DIContourEndPos;
            this.m_LCIEndPos.Location = new System.Drawing.Point(0, 397);
            this.m_LCIEndPos.Name = "m_LCIEndPos";
            this.m_LCIEndPos.Size = new System.Drawing.Size(352, 24);
            resources.ApplyResources(this.m_LCIEndPos, "m_LCIEndPos");
            this.m_LCIEndPos.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_LCIContourState
            // 
            this.m_LCIContourState.Control = this.m_LblContourState;
            this.m_LCIContourState.Location = new System.Drawing.Point(0, 421);
            this.m_LCIContourState.Name = "m_LCIContourState";
            this.m_LCIContourState.Size = new System.Drawing.Size(352, 17);
            resources.ApplyResources(this.m_LCIContourState, "m_LCIContourState");
            this.m_LCIContourState.TextSize = new System.Drawing.Size(67, 13);
            // 
            // m_PopupMenuEdges
            // 
            this.m_PopupMenuEdges.Name = "m_PopupMenuEdges";
            // 
            // UCContourDetails
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_Layout);
            this.Name = "UCContourDetails";
            ((System.ComponentModel.ISupportInitialize)(this.m_Layout)).EndInit();
            this.m_Layout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEContourOverlapMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarMgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourOverlap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeContourEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourEndPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourStartPos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIContourLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGContourGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeEdges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTopRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIButtonEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRampingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRampingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOverlap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourOverlapMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStarttPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIEndPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIContourState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuEdges)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion

		private DoubleInputSpinEdit m_DIContourEndPos;
		private DoubleInputSpinEdit m_DIContourStartPos;
		private DoubleInputSpinEdit m_DIContourLength;
		private LayoutControl m_Layout;
		private LabelControl m_LblContourState;
		private LayoutControlGroup Root;
		private LayoutControlItem m_LCIContourState;
		private LayoutControlItem m_LCIEndPos;
		private LayoutControlItem m_LCIStarttPos;
		private LayoutControlItem m_LCIContourLength;
		private TreeList m_TreeContourFaces;
		private TreeListColumn m_TreeContourFacesColumn;
		private TreeList m_TreeContourEdges;
		private TreeListColumn m_TreeContourEdgesColumn;
		private SimpleButton m_ButtonSelectContourEdges;
		private SimpleButton m_ButtonSelectContourFaces;
		private LayoutControlItem m_LCITreeFaces;
		private LayoutControlItem m_LCISelectEdges;
		private LayoutControlItem m_LCISelectFaces;
		private LayoutControlItem m_LCITreeEdges;
		private DevExpress.XtraBars.BarManager m_BarMgr;
		private DevExpress.XtraBars.BarSubItem m_BSISetContourStart;
		private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeStart;
		private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeMid;
		private DevExpress.XtraBars.BarButtonItem m_BBIContStartToEdgeEnd;
		private DevExpress.XtraBars.BarSubItem m_BSISetContourEnd;
		private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeStart;
		private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeMid;
		private DevExpress.XtraBars.BarButtonItem m_BBIContEndToEdgeEnd;
		private DevExpress.XtraBars.PopupMenu m_PopupMenuEdges;
		private DevExpress.XtraEditors.SimpleButton m_SBSelectContourEnd;
		private DevExpress.XtraEditors.SimpleButton m_SBSelectContourStart;
		private LayoutControlItem m_LCIButtonEnd;
		private DoubleInputSpinEdit m_DIContourOverlap;
		private LayoutControlItem m_LCIOverlap;
		private ComboBoxEdit m_CBEContourOverlapMethod;
		private LayoutControlItem m_LCIContourOverlapMethod;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGContourGeometry;
        private CAM.UserControls.UCRampingSettings m_UCRampingSettings;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGRampingSettings;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRampingSettings;
        private DevExpress.XtraEditors.CheckButton m_CBFixEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckButton m_CBFixStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIButtonStart;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTopRow;
    }
}

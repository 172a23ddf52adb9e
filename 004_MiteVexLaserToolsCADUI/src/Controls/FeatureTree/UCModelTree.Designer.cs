using System;
using System.ComponentModel;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.Utils.DragDrop;

namespace MiteVex.LaserTools.CAD.UI.Controls.FeatureTree
{
    partial class UCModelTree
    {
        private BehaviorManager m_BehaviorManager;
        private DragDropEvents m_FeatureTreeDragDropEvents;
        private DisabledCellEvents m_FeatureTreeDisabledCell;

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
            components = new Container();
            DevExpress.Utils.AppearanceObject appearanceObject1 = new DevExpress.Utils.AppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(UCModelTree));
            this.m_FeatureTreeList = new MiteVex.LaserTools.CAD.UI.Controls.FeatureTree.ModelTreeList();
            this.m_TLCTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_RepItemVisibilityCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.m_StatusImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_ToolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BehaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.m_FeatureTreeDragDropEvents = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.m_FeatureTreeDisabledCell = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_FeatureTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemVisibilityCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BehaviorManager)).BeginInit();
            this.SuspendLayout();
            // 
            // m_BehaviorManager
            // 
            this.m_BehaviorManager.SetBehaviors(this.m_FeatureTreeList, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraTreeList.TreeListDragDropSource), true, true, true, true, this.m_FeatureTreeDragDropEvents),
            DevExpress.Utils.Behaviors.Common.DisabledCellBehavior.Create(typeof(DevExpress.XtraTreeList.TreeListDisabledCellSource), "", appearanceObject1, this.m_FeatureTreeDisabledCell)});
            // 
            // m_FeatureTreeList
            // 
            this.m_FeatureTreeList.ChildListFieldName = "Children";
            this.m_FeatureTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCTitle});
            this.m_FeatureTreeList.ColumnsImageList = this.m_ImageCollection;
            this.m_FeatureTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_FeatureTreeList.FixedLineWidth = 3;
            this.m_FeatureTreeList.HorzScrollStep = 4;
            this.m_FeatureTreeList.Location = new System.Drawing.Point(0, 0);
            this.m_FeatureTreeList.Margin = new System.Windows.Forms.Padding(4);
            this.m_FeatureTreeList.MinWidth = 30;
            this.m_FeatureTreeList.Model = null;
            this.m_FeatureTreeList.Name = "m_FeatureTreeList";
            this.m_FeatureTreeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.m_FeatureTreeList.OptionsBehavior.EditingMode = DevExpress.XtraTreeList.TreeListEditingMode.Inplace;
            this.m_FeatureTreeList.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
            this.m_FeatureTreeList.OptionsCustomization.AllowColumnMoving = false;
            this.m_FeatureTreeList.OptionsCustomization.AllowColumnResizing = false;
            this.m_FeatureTreeList.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.m_FeatureTreeList.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.m_FeatureTreeList.OptionsFilter.AllowFilterEditor = false;
            this.m_FeatureTreeList.OptionsFilter.AllowMRUFilterList = false;
            this.m_FeatureTreeList.OptionsMenu.EnableColumnMenu = false;
            this.m_FeatureTreeList.OptionsMenu.EnableFooterMenu = false;
            this.m_FeatureTreeList.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.True;
            this.m_FeatureTreeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_FeatureTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.m_FeatureTreeList.OptionsSelection.MultiSelect = true;
            this.m_FeatureTreeList.OptionsView.ShowColumns = false;
            this.m_FeatureTreeList.OptionsView.ShowIndicator = false;
            this.m_FeatureTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RepItemVisibilityCheckEdit});
            this.m_FeatureTreeList.SelectImageList = this.m_ImageCollection;
            this.m_FeatureTreeList.Size = new System.Drawing.Size(574, 1220);
            this.m_FeatureTreeList.StateImageList = this.m_StatusImageCollection;
            this.m_FeatureTreeList.TabIndex = 0;
            this.m_FeatureTreeList.ToolTipController = this.m_ToolTipController;
            this.m_FeatureTreeList.TreeLevelWidth = 27;
            this.m_FeatureTreeList.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            this.m_FeatureTreeList.EditFeatureClicked += new System.EventHandler<Core.Features.FeatureEventArgs>(this.m_FeatureTreeList_EditFeatureClicked);
            this.m_FeatureTreeList.ComputeClicked += new System.EventHandler<Core.Features.FeatureEventArgs>(this.m_FeatureTreeList_ComputeClicked);
            this.m_FeatureTreeList.DeleteClicked += new System.EventHandler<Core.Features.FeatureEventArgs>(this.m_FeatureTreeList_DeleteClicked);
            this.m_FeatureTreeList.ActivateClicked += new System.EventHandler<Core.Features.FeatureEventArgs>(this.m_FeatureTreeList_ActivateClicked);
            this.m_FeatureTreeList.EditFormShowing += new DevExpress.XtraTreeList.EditFormShowingEventHandler(this.m_FeatureTreeList_EditFormShowing);
            this.m_FeatureTreeList.RowCellClick += new DevExpress.XtraTreeList.RowCellClickEventHandler(this.m_FeatureTreeList_RowCellClick);
            this.m_FeatureTreeList.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.m_FeatureTreeList_AfterExpand);
            this.m_FeatureTreeList.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.m_FeatureTreeList_AfterCollapse);
            this.m_FeatureTreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_FeatureTreeList_PopupMenuShowing);
            this.m_FeatureTreeList.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.m_FeatureTreeList_CellValueChanging);
            this.m_FeatureTreeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_FeatureTreeList_MouseDoubleClick);
            this.m_FeatureTreeList.MouseLeave += new System.EventHandler(this.m_FeatureTreeList_MouseLeave);
            this.m_FeatureTreeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_FeatureTreeList_MouseMove);
            // 
            // m_TLCTitle
            // 
            this.m_TLCTitle.AppearanceHeader.ForeColor = System.Drawing.Color.Transparent;
            this.m_TLCTitle.AppearanceHeader.Options.UseForeColor = true;
            this.m_TLCTitle.Caption = " ";
            this.m_TLCTitle.FieldName = "Description";
            this.m_TLCTitle.MinWidth = 30;
            this.m_TLCTitle.Name = "m_TLCTitle";
            this.m_TLCTitle.OptionsColumn.AllowMove = false;
            this.m_TLCTitle.OptionsColumn.AllowSort = false;
            this.m_TLCTitle.Visible = true;
            this.m_TLCTitle.VisibleIndex = 0;
            this.m_TLCTitle.Width = 441;
            // 
            // m_ImageCollection
            // 
            this.m_ImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Empty_1px.png")),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Workpoint_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Workpoint_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Workaxis_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Workaxis_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Workplane_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Workplane_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Sketch_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Sketch_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_FolderClosed_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_FolderClosed_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_FolderExpanded_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_FolderExpanded_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Helix_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Helix_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_ImportedBodyFeature_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_ImportedBodyFeature_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("FixtureDesign_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("FixtureDesign_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ShrinkWrap_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("ShrinkWrap_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("HelicalSurface_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("HelicalSurface_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Sketch_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Sketch_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("FlipNormal_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("FlipNormal_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Healer_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Healer_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("OffsetFace_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("OffsetFace_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("PlanarFace_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("PlanarFace_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("DeleteBody_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("DeleteBody_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("DeleteFace_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("DeleteFace_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ExtendFace_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Extendface_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Bool_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Bool_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Sketch_3D_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Sketch_3D_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BrepChamfer_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BrepChamfer_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BrepFillet_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BrepFillet_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Extrusion_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Extrusion_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Revolve_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Revolve_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Sweep_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Sweep_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Loft_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Loft_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("CurveAtEdge_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("CurveAtEdge_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ProjectCurveOnFace_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("ProjectCurveOnFace.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshReduce_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshReduce_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshCloseGaps_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshCloseGaps_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshRemesh_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshRemesh_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshEdit_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshEdit_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshSplit_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshSplit_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshAutorepair_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshAutorepair_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshCloseGaps2_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshCloseGaps2_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshSmoothLoops_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshSmoothLoops_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshGeneral_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshGeneral_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BestFit_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BestFit_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BrepToMesh_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BrepToMesh_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ImportCAD_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("ImportCAD_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MeshToPointcloud_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MeshToPointcloud_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("PointcloudToMesh_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("PointcloudToMesh_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("FilterPointcloud_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("FilterPointcloud_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Merge_Pointcloud_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Merge_Pointcloud_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Scan_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Scan_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BoundaryPatch_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BoundaryPatch_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("PointcloudEdit_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("PointcloudEdit_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BrepExplode_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BrepStitch_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BrepStitch_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BrepStitch_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ScaleObject_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("ScaleObject_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SplitFaceUV_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SplitFaceUV_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SplitObject_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SplitObject_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Transform_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Transform_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SketchLine3D_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SketchLine3D_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SketchSpline3D_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SketchSpline3D_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Helix3D_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Helix3D_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SketchCircle3D3Pts_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SketchCircle3D3Pts_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SketchArc3D3Pts_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SketchArc3D3Pts_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Sketch3DIntersectionCurve_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("IntersectionCurve_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("BrepDefeature_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("BrepDefeature_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("FaceRemoveLoops_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("FaceRemoveLoops_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Workplane_To_Origin_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Workplane_To_Origin_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("NSidedPatch_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("NSidedPatch_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MergeEdges_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MergeEdges_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ReplaceEdge_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("ReplaceEdge_24.png"), 144)})});
            this.m_ImageCollection.Owner = this;
            this.m_ImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("m_ImageCollection.Stream")));
            // 
            // m_RepItemVisibilityCheckEdit
            // 
            this.m_RepItemVisibilityCheckEdit.AllowGrayed = true;
            this.m_RepItemVisibilityCheckEdit.AutoHeight = false;
            this.m_RepItemVisibilityCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox3State;
            this.m_RepItemVisibilityCheckEdit.Name = "m_RepItemVisibilityCheckEdit";
            this.m_RepItemVisibilityCheckEdit.ValueChecked = 2;
            this.m_RepItemVisibilityCheckEdit.ValueGrayed = 1;
            this.m_RepItemVisibilityCheckEdit.ValueUnchecked = 0;
            // 
            // m_StatusImageCollection
            // 
            this.m_StatusImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("OutOfDate_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("OutOfDate_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Computing_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Computing_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Warning_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Warning_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Error_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Error_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("InoutError_16.png"), new DevExpress.Utils.DPIAwareImage[] {
            new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("InputError_24.png"), 144)})});
            this.m_StatusImageCollection.Owner = this;
            this.m_StatusImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("m_StatusImageCollection.Stream")));
            // 
            // m_ToolTipController
            // 
            this.m_ToolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.m_ToolTipController_GetActiveObjectInfo);
            this.m_ToolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.m_ToolTipController_BeforeShow);
            // 
            // m_BarManager
            // 
            this.m_BarManager.DockingEnabled = false;
            this.m_BarManager.Form = this;
            // 
            // m_FeatureTreeDragDropEvents
            // 
            this.m_FeatureTreeDragDropEvents.DragEnter += new DevExpress.Utils.DragDrop.DragEnterEventHandler(this.m_FeatureTreeDragDropEvents_DragEnter);
            this.m_FeatureTreeDragDropEvents.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.m_FeatureTreeDragDropEvents_DragOver);
            this.m_FeatureTreeDragDropEvents.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.m_FeatureTreeDragDropEvents_DragDrop);
            this.m_FeatureTreeDragDropEvents.DragLeave += new DevExpress.Utils.DragDrop.DragLeaveEventHandler(this.m_FeatureTreeDragDropEvents_DragLeave);
            this.m_FeatureTreeDragDropEvents.BeginDragDrop += new DevExpress.Utils.DragDrop.BeginDragDropEventHandler(this.m_FeatureTreeDragDropEvents_BeginDragDrop);
            this.m_FeatureTreeDragDropEvents.EndDragDrop += new DevExpress.Utils.DragDrop.EndDragDropEventHandler(this.m_FeatureTreeDragDropEvents_EndDragDrop);
            // 
            // m_FeatureTreeDisabledCell
            // 
            this.m_FeatureTreeDisabledCell.ProcessingCell += new EventHandler<ProcessCellEventArgs>(this.m_FeatureTreeDisabledCell_ProcessingCell);
            // 
            // UCModelTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_FeatureTreeList);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UCModelTree";
            this.Size = new System.Drawing.Size(574, 1220);
            this.MouseLeave += new System.EventHandler(this.UCModelTree_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.m_FeatureTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemVisibilityCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_StatusImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BehaviorManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private ModelTreeList m_FeatureTreeList;
        private DevExpress.Utils.DPIAwareImageCollection m_ImageCollection;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_RepItemVisibilityCheckEdit;
        private DevExpress.Utils.DPIAwareImageCollection m_StatusImageCollection;
        private DevExpress.Utils.ToolTipController m_ToolTipController;
    }
}

using System;
using System.Collections.Generic;


namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UserControlCAMProjectTree : System.Windows.Forms.UserControl
    {
        #region Components

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CAMProjectTreeList m_ProjectTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCTitle;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCActive;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCVisibility;
        private DevExpress.XtraBars.PopupMenu m_PopupMenu;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.Utils.DPIAwareImageCollection m_ImageCollection;
        private DevExpress.Utils.Behaviors.BehaviorManager m_BehaviourManager;
        private DevExpress.Utils.DragDrop.DragDropEvents m_ProjectTreeDragDropEvents;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit m_RepItemVisibilityEdit;

        #endregion

        #region Components Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCAMProjectTree));
            this.m_ProjectTreeList = new MiteVex.LaserTools.CAM.UserControls.CAMProjectTreeList();
            this.m_TLCTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TLCActive = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TLCVisibility = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_RepItemVisibilityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.m_ImageCollection = new DevExpress.Utils.DPIAwareImageCollection(this.components);
            this.m_PopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BehaviourManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.m_ProjectTreeDragDropEvents = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_ProjectTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemVisibilityEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BehaviourManager)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ProjectTreeList
            // 
            this.m_ProjectTreeList.AllowDrop = true;
            this.m_ProjectTreeList.App = null;
            this.m_ProjectTreeList.ChildListFieldName = "Children";
            this.m_ProjectTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCTitle,
            this.m_TLCActive,
            this.m_TLCVisibility});
            this.m_ProjectTreeList.ColumnsImageList = this.m_ImageCollection;
            this.m_ProjectTreeList.CommandMgr = null;
            this.m_ProjectTreeList.CustomizationFormBounds = new System.Drawing.Rectangle(584, 463, 377, 383);
            resources.ApplyResources(this.m_ProjectTreeList, "m_ProjectTreeList");
            this.m_ProjectTreeList.Name = "m_ProjectTreeList";
            this.m_ProjectTreeList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.m_ProjectTreeList.OptionsBehavior.EditingMode = DevExpress.XtraTreeList.TreeListEditingMode.Inplace;
            this.m_ProjectTreeList.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.Click;
            this.m_ProjectTreeList.OptionsCustomization.AllowColumnMoving = false;
            this.m_ProjectTreeList.OptionsCustomization.AllowColumnResizing = false;
            this.m_ProjectTreeList.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.m_ProjectTreeList.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.m_ProjectTreeList.OptionsDragAndDrop.DropNodesMode = DevExpress.XtraTreeList.DropNodesMode.Standard;
            this.m_ProjectTreeList.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.True;
            this.m_ProjectTreeList.OptionsFilter.AllowFilterEditor = false;
            this.m_ProjectTreeList.OptionsFilter.AllowMRUFilterList = false;
            this.m_ProjectTreeList.OptionsMenu.EnableColumnMenu = false;
            this.m_ProjectTreeList.OptionsMenu.EnableFooterMenu = false;
            this.m_ProjectTreeList.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.False;
            this.m_ProjectTreeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_ProjectTreeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.m_ProjectTreeList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.m_ProjectTreeList.OptionsSelection.MultiSelect = true;
            this.m_ProjectTreeList.OptionsView.ShowIndicator = false;
            this.m_ProjectTreeList.ParentFieldName = "";
            this.m_ProjectTreeList.Project = null;
            this.m_ProjectTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_RepItemVisibilityEdit});
            this.m_ProjectTreeList.SelectImageList = this.m_ImageCollection;
            this.m_ProjectTreeList.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.m_ProjectTreeList.EditFeatureClicked += new System.EventHandler<MiteVex.LaserTools.Core.Features.FeatureEventArgs>(this.m_ProjectTreeList_EditFeatureClicked);
            this.m_ProjectTreeList.RenameClicked += new System.EventHandler(this.m_ProjectTreeList_RenameClicked);
            this.m_ProjectTreeList.EditFormShowing += new DevExpress.XtraTreeList.EditFormShowingEventHandler(this.m_ProjectTreeList_EditFormShowing);
            this.m_ProjectTreeList.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.m_ProjectTreeList_BeforeDragNode);
            this.m_ProjectTreeList.AfterDragNode += new DevExpress.XtraTreeList.AfterDragNodeEventHandler(this.m_ProjectTreeList_AfterDragNode);
            this.m_ProjectTreeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_ProjectTreeList_FocusedNodeChanged);
            this.m_ProjectTreeList.BeforeDropNode += new DevExpress.XtraTreeList.BeforeDropNodeEventHandler(this.m_ProjectTreeList_BeforeDropNode);
            this.m_ProjectTreeList.AfterDropNode += new DevExpress.XtraTreeList.AfterDropNodeEventHandler(this.m_ProjectTreeList_AfterDropNode);
            this.m_ProjectTreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_ProjectTreeList_PopupMenuShowing);
            this.m_ProjectTreeList.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.m_ProjectTreeList_DragObjectDrop);
            this.m_ProjectTreeList.DragObjectStart += new DevExpress.XtraTreeList.DragObjectStartEventHandler(this.m_ProjectTreeList_DragObjectStart);
            this.m_ProjectTreeList.DragObjectOver += new DevExpress.XtraTreeList.DragObjectOverEventHandler(this.m_ProjectTreeList_DragObjectOver);
            this.m_ProjectTreeList.DragDrop += new System.Windows.Forms.DragEventHandler(this.m_ProjectTreeList_DragDrop);
            this.m_ProjectTreeList.DragEnter += new System.Windows.Forms.DragEventHandler(this.m_ProjectTreeList_DragEnter);
            this.m_ProjectTreeList.DragOver += new System.Windows.Forms.DragEventHandler(this.m_ProjectTreeList_DragOver);
            this.m_ProjectTreeList.DragLeave += new EventHandler(this.m_ProjectTreeList_DragLeave);
            this.m_ProjectTreeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.m_ProjectTreeList_MouseClick);
            this.m_ProjectTreeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_ProjectTreeList_MouseDoubleClick);
            this.m_ProjectTreeList.MouseLeave += new EventHandler(this.m_ProjectTreeList_MouseLeave);
            this.m_ProjectTreeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_ProjectTreeList_MouseMove);
            // 
            // m_TLCTitle
            // 
            this.m_TLCTitle.AppearanceHeader.ForeColor = System.Drawing.Color.Transparent;
            this.m_TLCTitle.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.m_TLCTitle, "m_TLCTitle");
            this.m_TLCTitle.FieldName = "Description";
            this.m_TLCTitle.Name = "m_TLCTitle";
            this.m_TLCTitle.OptionsColumn.AllowMove = false;
            this.m_TLCTitle.OptionsColumn.AllowSort = false;
            // 
            // m_TLCActive
            // 
            this.m_TLCActive.AppearanceCell.Options.UseTextOptions = true;
            this.m_TLCActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_TLCActive.AppearanceHeader.Options.UseTextOptions = true;
            this.m_TLCActive.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.m_TLCActive, "m_TLCActive");
            this.m_TLCActive.FieldName = "Active";
            this.m_TLCActive.Name = "m_TLCActive";
            this.m_TLCActive.OptionsColumn.AllowMove = false;
            this.m_TLCActive.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.m_TLCActive.OptionsColumn.AllowSize = false;
            this.m_TLCActive.OptionsColumn.AllowSort = false;
            this.m_TLCActive.OptionsColumn.ShowInCustomizationForm = false;
            this.m_TLCActive.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Boolean;
            // 
            // m_TLCVisibility
            // 
            this.m_TLCVisibility.AppearanceCell.Options.UseTextOptions = true;
            this.m_TLCVisibility.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_TLCVisibility.AppearanceHeader.Options.UseTextOptions = true;
            this.m_TLCVisibility.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.m_TLCVisibility, "m_TLCVisibility");
            this.m_TLCVisibility.ColumnEdit = this.m_RepItemVisibilityEdit;
            this.m_TLCVisibility.FieldName = "Visibility";
            this.m_TLCVisibility.ImageOptions.Alignment = ((System.Drawing.StringAlignment)(resources.GetObject("m_TLCVisibility.ImageOptions.Alignment")));
            this.m_TLCVisibility.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_TLCVisibility.ImageOptions.ImageIndex")));
            this.m_TLCVisibility.Name = "m_TLCVisibility";
            this.m_TLCVisibility.OptionsColumn.AllowSort = false;
            this.m_TLCVisibility.OptionsFilter.AllowAutoFilter = false;
            this.m_TLCVisibility.OptionsFilter.AllowFilter = false;
            this.m_TLCVisibility.UnboundExpression = "2";
            this.m_TLCVisibility.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            // 
            // m_RepItemVisibilityEdit
            // 
            this.m_RepItemVisibilityEdit.AllowGrayed = true;
            resources.ApplyResources(this.m_RepItemVisibilityEdit, "m_RepItemVisibilityEdit");
            this.m_RepItemVisibilityEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.CheckBox;
            this.m_RepItemVisibilityEdit.Name = "m_RepItemVisibilityEdit";
            this.m_RepItemVisibilityEdit.ValueChecked = 2;
            this.m_RepItemVisibilityEdit.ValueGrayed = 1;
            this.m_RepItemVisibilityEdit.ValueUnchecked = 0;
            // 
            // m_ImageCollection
            // 
            this.m_ImageCollection.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Machine_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Machine_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("KinematicChain_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("KinematikChain_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LinearAxis_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LinearAxis_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("RoationAxis_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("RotationAxis_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("CAM_Definition_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("CAM_Definition_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("CNC_Main_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("CNC_Main_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("NC_Program_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("NC_Program_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Move_Line_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Move_Line_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Move_Arc_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Move_Arc_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Tool_Holder_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Tool_Holder_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Tool_Holders_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Tool_Holders_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Part_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Part_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Clamp_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Clamp_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Tool_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Tool_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Laser_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Laser_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LaserWelding_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LaserWelding_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Contour_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Contour_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Transparency_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Transparency_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("CAM_Setup_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("CAM_Setup_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_TrimToolpath2_16.png"), new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_TrimToolpath2_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LaserMultiAxisCoating_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LaserMultiAxisCoating_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("TeachPosition_16.png"), new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("TeachPosition_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("ImportNcFile_16.png"), new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("ImportNcFile_24.png"), 144)} ),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Origin_16.png"), new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Origin_24.png"), 144)} ),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Spiral_Symmetrical_16png.png"), new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Spiral_Symmetrical_24.png"), 144)} ),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Spiral_Asymmetrical_16png.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Spiral_Asymmetrical_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LevelBuild_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("levelBuild_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("RotationBuild_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("RotationBuild_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("CAM_Pattern_Linear_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("CAM_Pattern_Linear_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("CAM_Pattern_Rotational_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("CAM_Pattern_Rotational_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SymmetricalRotationBuild_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SymmetricalRotationBuild_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Lasercutting_2D_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Lasercutting_2D_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Lasercutting_Multiaxis_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Lasercutting_Multiaxis_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Laserwelding_2D_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Laserwelding_2D_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Offset_From_Contour_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Offset_From_Contour_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LaserWeldingCenterline_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LaserWeldingCenterline_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LaserWelding_Spot_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LaserWelding_Spot_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LaserCoating_UV_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LaserCoating_UV_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Tool_Laser_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Tool_Laser_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Clamp2_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Clamp2_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("LaserTechnologyModification_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("LaserTechnologyModification_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("SlicedPlanarFill_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("SlicedPlanarFill_24.png"), 144)  }),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("TechDefaults_16.png"),   new DevExpress.Utils.DPIAwareImage[] { new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("TechDefaults_24.png"), 144)  }),

            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("MorphToolpath_16.png"),  new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("MorphToolpath_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Sketchcurves_16.png"),  new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Sketchcurves_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Sketchcurves3D_16.png"),  new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Sketchcurves3D_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Microjoint_16.png"),  new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Microjoint_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Layers_16.png"),  new DevExpress.Utils.DPIAwareImage[]{new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Layers_24.png"), 144)})});
            this.m_ImageCollection.Owner = this;
            this.m_ImageCollection.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("m_ImageCollection.Stream")));
            // 
            // m_PopupMenu
            // 
            this.m_PopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.m_PopupMenu.Manager = this.m_BarManager;
            this.m_PopupMenu.Name = "m_PopupMenu";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 2;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // m_BarManager
            // 
            this.m_BarManager.DockingEnabled = false;
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barSubItem1,
            this.barButtonItem3});
            this.m_BarManager.MaxItemId = 4;
            // 
            // m_ProjectTreeDragDropEvents
            // 
            this.m_ProjectTreeDragDropEvents.DragEnter += new DevExpress.Utils.DragDrop.DragEnterEventHandler(this.m_ProjectTreeDragDropEvents_DragEnter);
            this.m_ProjectTreeDragDropEvents.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.m_ProjectTreeDragDropEvents_DragOver);
            this.m_ProjectTreeDragDropEvents.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.m_ProjectTreeDragDropEvents_DragDrop);
            this.m_ProjectTreeDragDropEvents.DragLeave += new DevExpress.Utils.DragDrop.DragLeaveEventHandler(this.m_ProjectTreeDragDropEvents_DragLeave);
            this.m_ProjectTreeDragDropEvents.BeginDragDrop += new DevExpress.Utils.DragDrop.BeginDragDropEventHandler(this.m_ProjectTreeDragDropEvents_BeginDragDrop);
            this.m_ProjectTreeDragDropEvents.EndDragDrop += new DevExpress.Utils.DragDrop.EndDragDropEventHandler(this.m_ProjectTreeDragDropEvents_EndDragDrop);
            // 
            // UserControlCAMProjectTree
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_ProjectTreeList);
            this.Name = "UserControlCAMProjectTree";
            ((System.ComponentModel.ISupportInitialize)(this.m_ProjectTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_RepItemVisibilityEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BehaviourManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

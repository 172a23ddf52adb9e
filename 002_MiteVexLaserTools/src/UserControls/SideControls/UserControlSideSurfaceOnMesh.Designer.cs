using DevExpress.Utils.Drawing;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    partial class UserControlSideSurfaceOnMesh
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideSurfaceOnMesh));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_CheckButtonAddPoints = new DevExpress.XtraEditors.CheckButton();
            this.m_CheckButtonEditPoints = new DevExpress.XtraEditors.CheckButton();
            this.m_ToggleByColumn = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_TreeListData = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCNodeText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_ButtonSelectMesh = new DevExpress.XtraEditors.CheckButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.m_BBIDelete = new DevExpress.XtraBars.BarButtonItem();
            this.m_PopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleByColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_CheckButtonAddPoints);
            this.m_LayoutControl.Controls.Add(this.m_CheckButtonEditPoints);
            this.m_LayoutControl.Controls.Add(this.m_ToggleByColumn);
            this.m_LayoutControl.Controls.Add(this.m_TreeListData);
            this.m_LayoutControl.Controls.Add(this.m_ButtonSelectMesh);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_CheckButtonAddPoints
            // 
            resources.ApplyResources(this.m_CheckButtonAddPoints, "m_CheckButtonAddPoints");
            this.m_CheckButtonAddPoints.Name = "m_CheckButtonAddPoints";
            this.m_CheckButtonAddPoints.StyleController = this.m_LayoutControl;
            this.m_CheckButtonAddPoints.CheckedChanged += new System.EventHandler(this.m_CheckButtonAddPoints_CheckedChanged);
            this.m_CheckButtonAddPoints.Click += new System.EventHandler(this.m_CheckButtonAddPoints_Click);
            // 
            // m_CheckButtonEditPoints
            // 
            resources.ApplyResources(this.m_CheckButtonEditPoints, "m_CheckButtonEditPoints");
            this.m_CheckButtonEditPoints.Name = "m_CheckButtonEditPoints";
            this.m_CheckButtonEditPoints.StyleController = this.m_LayoutControl;
            this.m_CheckButtonEditPoints.CheckedChanged += new System.EventHandler(this.m_CheckButtonEditPoints_CheckedChanged);
            this.m_CheckButtonEditPoints.Click += new System.EventHandler(this.m_CheckButtonEditPoints_Click);
            // 
            // m_ToggleByColumn
            // 
            resources.ApplyResources(this.m_ToggleByColumn, "m_ToggleByColumn");
            this.m_ToggleByColumn.Name = "m_ToggleByColumn";
            this.m_ToggleByColumn.Properties.OffText = resources.GetString("m_ToggleByColumn.Properties.OffText");
            this.m_ToggleByColumn.Properties.OnText = resources.GetString("m_ToggleByColumn.Properties.OnText");
            this.m_ToggleByColumn.StyleController = this.m_LayoutControl;
            this.m_ToggleByColumn.Toggled += new System.EventHandler(this.m_ToggleByColumn_Toggled);
            // 
            // m_TreeListData
            // 
            this.m_TreeListData.ChildListFieldName = "Children";
            this.m_TreeListData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCNodeText});
            resources.ApplyResources(this.m_TreeListData, "m_TreeListData");
            this.m_TreeListData.Name = "m_TreeListData";
            this.m_TreeListData.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeListData.OptionsCustomization.AllowColumnMoving = false;
            this.m_TreeListData.OptionsCustomization.AllowColumnResizing = false;
            this.m_TreeListData.OptionsCustomization.AllowSort = false;
            this.m_TreeListData.OptionsCustomization.ShowBandsInCustomizationForm = false;
            this.m_TreeListData.OptionsFilter.AllowFilterEditor = false;
            this.m_TreeListData.OptionsFilter.AllowMRUFilterList = false;
            this.m_TreeListData.OptionsFind.AllowFindPanel = false;
            this.m_TreeListData.OptionsMenu.EnableColumnMenu = false;
            this.m_TreeListData.OptionsMenu.EnableFooterMenu = false;
            this.m_TreeListData.OptionsMenu.EnableNodeMenu = false;
            this.m_TreeListData.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_TreeListData.OptionsSelection.SelectNodesOnRightClick = true;
            this.m_TreeListData.OptionsView.ShowColumns = false;
            this.m_TreeListData.OptionsView.ShowIndicator = false;
            this.m_TreeListData.SelectionChanged += new System.EventHandler(this.m_TreeListData_SelectionChanged);
            this.m_TreeListData.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_TreeListData_PopupMenuShowing);
            this.m_TreeListData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_TreeListData_MouseMove);
            // 
            // m_TLCNodeText
            // 
            this.m_TLCNodeText.FieldName = "Text";
            this.m_TLCNodeText.Name = "m_TLCNodeText";
            this.m_TLCNodeText.OptionsColumn.AllowEdit = false;
            this.m_TLCNodeText.OptionsColumn.AllowSort = false;
            this.m_TLCNodeText.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.m_TLCNodeText, "m_TLCNodeText");
            // 
            // m_ButtonSelectMesh
            // 
            resources.ApplyResources(this.m_ButtonSelectMesh, "m_ButtonSelectMesh");
            this.m_ButtonSelectMesh.Name = "m_ButtonSelectMesh";
            this.m_ButtonSelectMesh.StyleController = this.m_LayoutControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(323, 813);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_ButtonSelectMesh;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(303, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_TreeListData;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(303, 690);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_ToggleByColumn;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 726);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(303, 31);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_CheckButtonEditPoints;
            this.layoutControlItem3.Location = new System.Drawing.Point(151, 757);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(152, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_CheckButtonAddPoints;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 757);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(151, 36);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // m_BarManager
            // 
            this.m_BarManager.DockControls.Add(this.barDockControlTop);
            this.m_BarManager.DockControls.Add(this.barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.barDockControlRight);
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBIDelete});
            this.m_BarManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.m_BarManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.m_BarManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.m_BarManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.m_BarManager;
            // 
            // m_BBIDelete
            // 
            resources.ApplyResources(this.m_BBIDelete, "m_BBIDelete");
            this.m_BBIDelete.Id = 0;
            this.m_BBIDelete.Name = "m_BBIDelete";
            this.m_BBIDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDelete_ItemClick);
            // 
            // m_PopupMenu
            // 
            this.m_PopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDelete)});
            this.m_PopupMenu.Manager = this.m_BarManager;
            this.m_PopupMenu.Name = "m_PopupMenu";
            // 
            // UserControlSideSurfaceOnMesh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserControlSideSurfaceOnMesh";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleByColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckButton m_ButtonSelectMesh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList m_TreeListData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleByColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCNodeText;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu m_PopupMenu;
        private DevExpress.XtraBars.BarButtonItem m_BBIDelete;
        private DevExpress.XtraEditors.CheckButton m_CheckButtonAddPoints;
        private DevExpress.XtraEditors.CheckButton m_CheckButtonEditPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}

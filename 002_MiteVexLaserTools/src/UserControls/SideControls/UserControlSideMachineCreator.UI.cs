/*
 * Builds the machine-creator side panel. A layout control holds four collapsible groups and a top
 * row with load and save buttons: bodies with pick and box buttons, kinematics with the joints
 * tree and property grid, origins with the origin editor, and controllers, which starts disabled.
 * Only the bodies group starts expanded. Tree-list columns are bound to the Name or Text field of
 * the records they show, and the popup menus link button items owned by one bar manager. Every
 * event is wired to a handler in the other part of the class.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using MiteVex.LaserTools.CAM.UserControls;
using System.ComponentModel;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /************************************************************************/
    partial class UserControlSideMachineCreator
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components                 = null;
        /// <summary>
        /// Hosts every child control, and Root arranges them into the groups and the top button
        /// row.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Read-only and multi-select, so several bodies can be deleted, renamed or assigned
        /// together.
        /// </summary>
        private TreeList m_TreeListBodies;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITreeListBodies;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGBodies;
        /// <summary>
        /// Two-level tree in which chain records form the top rows and, through ChildListFieldName
        /// "Children", their axis records sit beneath. Right-click selects the row under the mouse
        /// before the menu handlers read the first selected row.
        /// </summary>
        private TreeList m_TreeListJoints;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITreeListJoints;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGKinematics;
        private DevExpress.XtraEditors.SimpleButton m_SBSaveLTM;
        private DevExpress.XtraEditors.SimpleButton m_SBLoadLTM;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILoadLTM;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISaveLTM;
        private DevExpress.XtraEditors.SimpleButton m_SBBoxSelectBodies;
        private DevExpress.XtraEditors.SimpleButton m_SBPickBodies;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPickBodies;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoxSelectBodies;
        /// <summary>
        /// Shows whichever joint or chain is focused in the joints tree.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl m_PropertyGridAxis;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAxisProperties;
        private TreeList m_TreeListOrigins;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGOrigins;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITreeListOrigins;
        /// <summary>
        /// Lives in a group that starts both disabled and collapsed.
        /// </summary>
        private TreeList m_TreeListControllers;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGControllers;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITreeListControllers;
        private DevExpress.XtraEditors.CheckButton m_CBAutoHideBodies;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAutoHideBodies;
        private PopupMenu m_PopupMenuBodies;
        /// <summary>
        /// Owns all fifteen button items (Ids 0 to 14, MaxItemId 15). The popup menus only link to
        /// them, so one item can appear in several menus, as m_BBIAddChain does.
        /// </summary>
        private BarManager m_BarManager;
        private BarButtonItem m_BBIDeleteBodies;
        private BarButtonItem m_BBIRenameBodies;
        private BarButtonItem m_BBIAssignBodies;
        private PopupMenu m_PopupMenuAxes;
        private BarButtonItem m_BBIAddChain;
        private BarButtonItem m_BBIAddJoint;
        private BarButtonItem m_BBIDeleteJoint;
        private BarButtonItem m_BBISetJointPosition;
        private BarButtonItem m_BBISetJointDirection;
        private BarButtonItem m_BBIFlipJointDirection;
        private BarButtonItem m_BBISetJointRefDir;
        private BarButtonItem m_BBIFlipJointRefDir;
        private BarButtonItem m_BBITransformJointBodies;
        /// <summary>
        /// Bound to each body record's Name, so renaming a node updates its row.
        /// </summary>
        private TreeListColumn m_TLCBodyName;
        private PopupMenu m_PopupMenuChains;
        private PopupMenu m_PopupMenuAxesTree;
        private BarButtonItem m_BBIDeleteChain;
        private TreeListColumn m_TLCJointsText;
        private UserControlOriginEdit m_UCOriginEdit;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIOriginEdit;
        private PopupMenu m_PopupMenuOrigins;
        private BarButtonItem m_BBIAddOrigin;
        private BarButtonItem m_BBIDeleteOrigin;
        private TreeListColumn m_TLCOriginsText;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The popup menus and the bar manager were created with components as their container,
            // so disposing it disposes them as well.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideMachineCreator));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_UCOriginEdit = new MiteVex.LaserTools.CAM.UserControls.UserControlOriginEdit();
            this.m_CBAutoHideBodies = new DevExpress.XtraEditors.CheckButton();
            this.m_TreeListControllers = new DevExpress.XtraTreeList.TreeList();
            this.m_TreeListOrigins = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCOriginsText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_PropertyGridAxis = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.m_SBBoxSelectBodies = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBPickBodies = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBSaveLTM = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBLoadLTM = new DevExpress.XtraEditors.SimpleButton();
            this.m_TreeListJoints = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCJointsText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_TreeListBodies = new DevExpress.XtraTreeList.TreeList();
            this.m_TLCBodyName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGBodies = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITreeListBodies = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPickBodies = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIBoxSelectBodies = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGKinematics = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITreeListJoints = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAxisProperties = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAutoHideBodies = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGOrigins = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITreeListOrigins = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIOriginEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGControllers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITreeListControllers = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCILoadLTM = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISaveLTM = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_PopupMenuBodies = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_BBIDeleteBodies = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIRenameBodies = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIAssignBodies = new DevExpress.XtraBars.BarButtonItem();
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.m_BBIAddChain = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIAddJoint = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIDeleteJoint = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISetJointPosition = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISetJointDirection = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFlipJointDirection = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBISetJointRefDir = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIFlipJointRefDir = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBITransformJointBodies = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIDeleteChain = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIAddOrigin = new DevExpress.XtraBars.BarButtonItem();
            this.m_BBIDeleteOrigin = new DevExpress.XtraBars.BarButtonItem();
            this.m_PopupMenuAxes = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_PopupMenuChains = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_PopupMenuAxesTree = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_PopupMenuOrigins = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListOrigins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropertyGridAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListJoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPickBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoxSelectBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGKinematics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListJoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutoHideBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOrigins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListOrigins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOriginEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILoadLTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISaveLTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuBodies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuAxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuChains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuAxesTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuOrigins)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_UCOriginEdit);
            this.m_LayoutControl.Controls.Add(this.m_CBAutoHideBodies);
            this.m_LayoutControl.Controls.Add(this.m_TreeListControllers);
            this.m_LayoutControl.Controls.Add(this.m_TreeListOrigins);
            this.m_LayoutControl.Controls.Add(this.m_PropertyGridAxis);
            this.m_LayoutControl.Controls.Add(this.m_SBBoxSelectBodies);
            this.m_LayoutControl.Controls.Add(this.m_SBPickBodies);
            this.m_LayoutControl.Controls.Add(this.m_SBSaveLTM);
            this.m_LayoutControl.Controls.Add(this.m_SBLoadLTM);
            this.m_LayoutControl.Controls.Add(this.m_TreeListJoints);
            this.m_LayoutControl.Controls.Add(this.m_TreeListBodies);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_UCOriginEdit
            // 
            resources.ApplyResources(this.m_UCOriginEdit, "m_UCOriginEdit");
            this.m_UCOriginEdit.Name = "m_UCOriginEdit";
            this.m_UCOriginEdit.OriginName = "";
            this.m_UCOriginEdit.OriginNameChanged += new System.EventHandler(this.m_UCOriginEdit_OriginNameChanged);
            this.m_UCOriginEdit.OriginTransformsChanged += new System.EventHandler(this.m_UCOriginEdit_OriginTransformsChanged);
            // 
            // m_CBAutoHideBodies
            // 
            resources.ApplyResources(this.m_CBAutoHideBodies, "m_CBAutoHideBodies");
            this.m_CBAutoHideBodies.Name = "m_CBAutoHideBodies";
            this.m_CBAutoHideBodies.StyleController = this.m_LayoutControl;
            this.m_CBAutoHideBodies.CheckedChanged += new System.EventHandler(this.m_CBAutoHideBodies_CheckedChanged);
            // 
            // m_TreeListControllers
            // 
            this.m_TreeListControllers.FixedLineWidth = 1;
            this.m_TreeListControllers.HorzScrollStep = 2;
            resources.ApplyResources(this.m_TreeListControllers, "m_TreeListControllers");
            this.m_TreeListControllers.MinWidth = 19;
            this.m_TreeListControllers.Name = "m_TreeListControllers";
            this.m_TreeListControllers.TreeLevelWidth = 14;
            // 
            // m_TreeListOrigins
            // 
            this.m_TreeListOrigins.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCOriginsText});
            this.m_TreeListOrigins.FixedLineWidth = 1;
            this.m_TreeListOrigins.HorzScrollStep = 2;
            resources.ApplyResources(this.m_TreeListOrigins, "m_TreeListOrigins");
            this.m_TreeListOrigins.MinWidth = 19;
            this.m_TreeListOrigins.Name = "m_TreeListOrigins";
            this.m_TreeListOrigins.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeListOrigins.TreeLevelWidth = 14;
            this.m_TreeListOrigins.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeListOrigins_FocusedNodeChanged);
            this.m_TreeListOrigins.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.m_TreeListOrigins_CellValueChanged);
            this.m_TreeListOrigins.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeListOrigins_MouseUp);
            // 
            // m_TLCOriginsText
            // 
            resources.ApplyResources(this.m_TLCOriginsText, "m_TLCOriginsText");
            this.m_TLCOriginsText.FieldName = "Text";
            this.m_TLCOriginsText.Name = "m_TLCOriginsText";
            // 
            // m_PropertyGridAxis
            // 
            resources.ApplyResources(this.m_PropertyGridAxis, "m_PropertyGridAxis");
            this.m_PropertyGridAxis.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_PropertyGridAxis.Name = "m_PropertyGridAxis";
            this.m_PropertyGridAxis.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.False;
            this.m_PropertyGridAxis.OptionsView.FixedLineWidth = 1;
            this.m_PropertyGridAxis.OptionsView.MinRowAutoHeight = 12;
            // 
            // m_SBBoxSelectBodies
            // 
            resources.ApplyResources(this.m_SBBoxSelectBodies, "m_SBBoxSelectBodies");
            this.m_SBBoxSelectBodies.Name = "m_SBBoxSelectBodies";
            this.m_SBBoxSelectBodies.StyleController = this.m_LayoutControl;
            this.m_SBBoxSelectBodies.Click += new System.EventHandler(this.m_SBBoxSelectBodies_Click);
            // 
            // m_SBPickBodies
            // 
            resources.ApplyResources(this.m_SBPickBodies, "m_SBPickBodies");
            this.m_SBPickBodies.Name = "m_SBPickBodies";
            this.m_SBPickBodies.StyleController = this.m_LayoutControl;
            this.m_SBPickBodies.Click += new System.EventHandler(this.m_SBPickBodies_Click);
            // 
            // m_SBSaveLTM
            // 
            resources.ApplyResources(this.m_SBSaveLTM, "m_SBSaveLTM");
            this.m_SBSaveLTM.Name = "m_SBSaveLTM";
            this.m_SBSaveLTM.StyleController = this.m_LayoutControl;
            this.m_SBSaveLTM.Click += new System.EventHandler(this.m_SBSaveLTM_Click);
            // 
            // m_SBLoadLTM
            // 
            resources.ApplyResources(this.m_SBLoadLTM, "m_SBLoadLTM");
            this.m_SBLoadLTM.Name = "m_SBLoadLTM";
            this.m_SBLoadLTM.StyleController = this.m_LayoutControl;
            this.m_SBLoadLTM.Click += new System.EventHandler(this.m_SBLoadLTM_Click);
            // 
            // m_TreeListJoints
            // 
            this.m_TreeListJoints.ChildListFieldName = "Children";
            this.m_TreeListJoints.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCJointsText});
            this.m_TreeListJoints.FixedLineWidth = 1;
            this.m_TreeListJoints.HorzScrollStep = 2;
            resources.ApplyResources(this.m_TreeListJoints, "m_TreeListJoints");
            this.m_TreeListJoints.MinWidth = 19;
            this.m_TreeListJoints.Name = "m_TreeListJoints";
            this.m_TreeListJoints.OptionsBehavior.AutoPopulateColumns = false;
            this.m_TreeListJoints.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseUp;
            this.m_TreeListJoints.OptionsMenu.EnableColumnMenu = false;
            this.m_TreeListJoints.OptionsMenu.EnableFooterMenu = false;
            this.m_TreeListJoints.OptionsMenu.EnableNodeMenu = false;
            this.m_TreeListJoints.OptionsMenu.ShowAddNodeItems = DevExpress.Utils.DefaultBoolean.True;
            this.m_TreeListJoints.OptionsMenu.ShowAutoFilterRowItem = false;
            this.m_TreeListJoints.OptionsMenu.ShowExpandCollapseItems = false;
            this.m_TreeListJoints.OptionsSelection.SelectNodesOnRightClick = true;
            this.m_TreeListJoints.TreeLevelWidth = 14;
            this.m_TreeListJoints.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_TreeListJoints_FocusedNodeChanged);
            this.m_TreeListJoints.SelectionChanged += new System.EventHandler(this.m_TreeListJoints_SelectionChanged);
            this.m_TreeListJoints.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeListAxes_MouseUp);
            // 
            // m_TLCJointsText
            // 
            resources.ApplyResources(this.m_TLCJointsText, "m_TLCJointsText");
            this.m_TLCJointsText.FieldName = "Text";
            this.m_TLCJointsText.Name = "m_TLCJointsText";
            // 
            // m_TreeListBodies
            // 
            this.m_TreeListBodies.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCBodyName});
            this.m_TreeListBodies.FixedLineWidth = 1;
            this.m_TreeListBodies.HorzScrollStep = 2;
            resources.ApplyResources(this.m_TreeListBodies, "m_TreeListBodies");
            this.m_TreeListBodies.MinWidth = 19;
            this.m_TreeListBodies.Name = "m_TreeListBodies";
            this.m_TreeListBodies.OptionsBehavior.Editable = false;
            this.m_TreeListBodies.OptionsSelection.KeepSelectedOnClick = true;
            this.m_TreeListBodies.OptionsSelection.MultiSelect = true;
            this.m_TreeListBodies.TreeLevelWidth = 14;
            this.m_TreeListBodies.SelectionChanged += new System.EventHandler(this.m_TreeListBodies_SelectionChanged);
            this.m_TreeListBodies.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_TreeListBodies_MouseUp);
            // 
            // m_TLCBodyName
            // 
            resources.ApplyResources(this.m_TLCBodyName, "m_TLCBodyName");
            this.m_TLCBodyName.FieldName = "Name";
            this.m_TLCBodyName.Name = "m_TLCBodyName";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGBodies,
            this.m_LCGKinematics,
            this.m_LCGOrigins,
            this.m_LCGControllers,
            this.m_LCILoadLTM,
            this.m_LCISaveLTM});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(424, 633);
            this.Root.TextVisible = false;
            // 
            // m_LCGBodies
            // 
            this.m_LCGBodies.ExpandButtonVisible = true;
            this.m_LCGBodies.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITreeListBodies,
            this.m_LCIPickBodies,
            this.m_LCIBoxSelectBodies});
            this.m_LCGBodies.Location = new System.Drawing.Point(0, 31);
            this.m_LCGBodies.Name = "m_LCGBodies";
            this.m_LCGBodies.Size = new System.Drawing.Size(400, 470);
            resources.ApplyResources(this.m_LCGBodies, "m_LCGBodies");
            // 
            // m_LCITreeListBodies
            // 
            this.m_LCITreeListBodies.Control = this.m_TreeListBodies;
            this.m_LCITreeListBodies.Location = new System.Drawing.Point(0, 31);
            this.m_LCITreeListBodies.Name = "m_LCITreeListBodies";
            this.m_LCITreeListBodies.Size = new System.Drawing.Size(374, 385);
            resources.ApplyResources(this.m_LCITreeListBodies, "m_LCITreeListBodies");
            this.m_LCITreeListBodies.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCITreeListBodies.TextVisible = false;
            // 
            // m_LCIPickBodies
            // 
            this.m_LCIPickBodies.Control = this.m_SBPickBodies;
            this.m_LCIPickBodies.Location = new System.Drawing.Point(0, 0);
            this.m_LCIPickBodies.Name = "m_LCIPickBodies";
            this.m_LCIPickBodies.Size = new System.Drawing.Size(186, 31);
            this.m_LCIPickBodies.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIPickBodies.TextVisible = false;
            // 
            // m_LCIBoxSelectBodies
            // 
            this.m_LCIBoxSelectBodies.Control = this.m_SBBoxSelectBodies;
            this.m_LCIBoxSelectBodies.Location = new System.Drawing.Point(186, 0);
            this.m_LCIBoxSelectBodies.Name = "m_LCIBoxSelectBodies";
            this.m_LCIBoxSelectBodies.Size = new System.Drawing.Size(188, 31);
            this.m_LCIBoxSelectBodies.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIBoxSelectBodies.TextVisible = false;
            // 
            // m_LCGKinematics
            // 
            this.m_LCGKinematics.ExpandButtonVisible = true;
            this.m_LCGKinematics.Expanded = false;
            this.m_LCGKinematics.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITreeListJoints,
            this.m_LCIAxisProperties,
            this.m_LCIAutoHideBodies});
            this.m_LCGKinematics.Location = new System.Drawing.Point(0, 501);
            this.m_LCGKinematics.Name = "m_LCGKinematics";
            this.m_LCGKinematics.Size = new System.Drawing.Size(400, 36);
            resources.ApplyResources(this.m_LCGKinematics, "m_LCGKinematics");
            // 
            // m_LCITreeListJoints
            // 
            this.m_LCITreeListJoints.Control = this.m_TreeListJoints;
            this.m_LCITreeListJoints.Location = new System.Drawing.Point(0, 31);
            this.m_LCITreeListJoints.Name = "m_LCITreeListJoints";
            this.m_LCITreeListJoints.Size = new System.Drawing.Size(374, 155);
            this.m_LCITreeListJoints.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCITreeListJoints.TextVisible = false;
            // 
            // m_LCIAxisProperties
            // 
            this.m_LCIAxisProperties.Control = this.m_PropertyGridAxis;
            this.m_LCIAxisProperties.Location = new System.Drawing.Point(0, 186);
            this.m_LCIAxisProperties.Name = "m_LCIAxisProperties";
            this.m_LCIAxisProperties.Size = new System.Drawing.Size(374, 157);
            this.m_LCIAxisProperties.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIAxisProperties.TextVisible = false;
            // 
            // m_LCIAutoHideBodies
            // 
            this.m_LCIAutoHideBodies.Control = this.m_CBAutoHideBodies;
            this.m_LCIAutoHideBodies.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAutoHideBodies.Name = "m_LCIAutoHideBodies";
            this.m_LCIAutoHideBodies.Size = new System.Drawing.Size(374, 31);
            this.m_LCIAutoHideBodies.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIAutoHideBodies.TextVisible = false;
            // 
            // m_LCGOrigins
            // 
            this.m_LCGOrigins.ExpandButtonVisible = true;
            this.m_LCGOrigins.Expanded = false;
            this.m_LCGOrigins.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITreeListOrigins,
            this.m_LCIOriginEdit});
            this.m_LCGOrigins.Location = new System.Drawing.Point(0, 537);
            this.m_LCGOrigins.Name = "m_LCGOrigins";
            this.m_LCGOrigins.Size = new System.Drawing.Size(400, 36);
            resources.ApplyResources(this.m_LCGOrigins, "m_LCGOrigins");
            // 
            // m_LCITreeListOrigins
            // 
            this.m_LCITreeListOrigins.Control = this.m_TreeListOrigins;
            this.m_LCITreeListOrigins.Location = new System.Drawing.Point(0, 0);
            this.m_LCITreeListOrigins.Name = "m_LCITreeListOrigins";
            this.m_LCITreeListOrigins.Size = new System.Drawing.Size(474, 24);
            this.m_LCITreeListOrigins.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCITreeListOrigins.TextVisible = false;
            // 
            // m_LCIOriginEdit
            // 
            this.m_LCIOriginEdit.Control = this.m_UCOriginEdit;
            this.m_LCIOriginEdit.Location = new System.Drawing.Point(0, 24);
            this.m_LCIOriginEdit.Name = "m_LCIOriginEdit";
            this.m_LCIOriginEdit.Size = new System.Drawing.Size(474, 534);
            this.m_LCIOriginEdit.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIOriginEdit.TextVisible = false;
            // 
            // m_LCGControllers
            // 
            this.m_LCGControllers.Enabled = false;
            this.m_LCGControllers.Expanded = false;
            this.m_LCGControllers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITreeListControllers});
            this.m_LCGControllers.Location = new System.Drawing.Point(0, 573);
            this.m_LCGControllers.Name = "m_LCGControllers";
            this.m_LCGControllers.Size = new System.Drawing.Size(400, 36);
            resources.ApplyResources(this.m_LCGControllers, "m_LCGControllers");
            // 
            // m_LCITreeListControllers
            // 
            this.m_LCITreeListControllers.Control = this.m_TreeListControllers;
            this.m_LCITreeListControllers.Location = new System.Drawing.Point(0, 0);
            this.m_LCITreeListControllers.Name = "m_LCITreeListControllers";
            this.m_LCITreeListControllers.Size = new System.Drawing.Size(530, 24);
            this.m_LCITreeListControllers.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCITreeListControllers.TextVisible = false;
            // 
            // m_LCILoadLTM
            // 
            this.m_LCILoadLTM.Control = this.m_SBLoadLTM;
            this.m_LCILoadLTM.Location = new System.Drawing.Point(0, 0);
            this.m_LCILoadLTM.Name = "m_LCILoadLTM";
            this.m_LCILoadLTM.Size = new System.Drawing.Size(199, 31);
            this.m_LCILoadLTM.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCILoadLTM.TextVisible = false;
            // 
            // m_LCISaveLTM
            // 
            this.m_LCISaveLTM.Control = this.m_SBSaveLTM;
            this.m_LCISaveLTM.Location = new System.Drawing.Point(199, 0);
            this.m_LCISaveLTM.Name = "m_LCISaveLTM";
            this.m_LCISaveLTM.Size = new System.Drawing.Size(201, 31);
            this.m_LCISaveLTM.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCISaveLTM.TextVisible = false;
            // 
            // m_PopupMenuBodies
            // 
            this.m_PopupMenuBodies.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteBodies),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIRenameBodies),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIAssignBodies)});
            this.m_PopupMenuBodies.Manager = this.m_BarManager;
            this.m_PopupMenuBodies.Name = "m_PopupMenuBodies";
            // 
            // m_BBIDeleteBodies
            // 
            resources.ApplyResources(this.m_BBIDeleteBodies, "m_BBIDeleteBodies");
            this.m_BBIDeleteBodies.Id = 0;
            this.m_BBIDeleteBodies.Name = "m_BBIDeleteBodies";
            this.m_BBIDeleteBodies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDeleteBodies_ItemClick);
            // 
            // m_BBIRenameBodies
            // 
            resources.ApplyResources(this.m_BBIRenameBodies, "m_BBIRenameBodies");
            this.m_BBIRenameBodies.Id = 1;
            this.m_BBIRenameBodies.Name = "m_BBIRenameBodies";
            this.m_BBIRenameBodies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIRenameBodies_ItemClick);
            // 
            // m_BBIAssignBodies
            // 
            resources.ApplyResources(this.m_BBIAssignBodies, "m_BBIAssignBodies");
            this.m_BBIAssignBodies.Id = 2;
            this.m_BBIAssignBodies.Name = "m_BBIAssignBodies";
            this.m_BBIAssignBodies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAssignBodies_ItemClick);
            // 
            // m_BarManager
            // 
            this.m_BarManager.DockingEnabled = false;
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_BBIDeleteBodies,
            this.m_BBIRenameBodies,
            this.m_BBIAssignBodies,
            this.m_BBIAddChain,
            this.m_BBIAddJoint,
            this.m_BBIDeleteJoint,
            this.m_BBISetJointPosition,
            this.m_BBISetJointDirection,
            this.m_BBIFlipJointDirection,
            this.m_BBISetJointRefDir,
            this.m_BBIFlipJointRefDir,
            this.m_BBITransformJointBodies,
            this.m_BBIDeleteChain,
            this.m_BBIAddOrigin,
            this.m_BBIDeleteOrigin});
            this.m_BarManager.MaxItemId = 15;
            // 
            // m_BBIAddChain
            // 
            resources.ApplyResources(this.m_BBIAddChain, "m_BBIAddChain");
            this.m_BBIAddChain.Id = 3;
            this.m_BBIAddChain.Name = "m_BBIAddChain";
            this.m_BBIAddChain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAddChain_ItemClick);
            // 
            // m_BBIAddJoint
            // 
            resources.ApplyResources(this.m_BBIAddJoint, "m_BBIAddJoint");
            this.m_BBIAddJoint.Id = 4;
            this.m_BBIAddJoint.Name = "m_BBIAddJoint";
            this.m_BBIAddJoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAddJoint_ItemClick);
            // 
            // m_BBIDeleteJoint
            // 
            resources.ApplyResources(this.m_BBIDeleteJoint, "m_BBIDeleteJoint");
            this.m_BBIDeleteJoint.Id = 5;
            this.m_BBIDeleteJoint.Name = "m_BBIDeleteJoint";
            this.m_BBIDeleteJoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDeleteJoint_ItemClick);
            // 
            // m_BBISetJointPosition
            // 
            resources.ApplyResources(this.m_BBISetJointPosition, "m_BBISetJointPosition");
            this.m_BBISetJointPosition.Id = 6;
            this.m_BBISetJointPosition.Name = "m_BBISetJointPosition";
            this.m_BBISetJointPosition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISetJointPosition_ItemClick);
            // 
            // m_BBISetJointDirection
            // 
            resources.ApplyResources(this.m_BBISetJointDirection, "m_BBISetJointDirection");
            this.m_BBISetJointDirection.Id = 7;
            this.m_BBISetJointDirection.Name = "m_BBISetJointDirection";
            this.m_BBISetJointDirection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISetJointDirection_ItemClick);
            // 
            // m_BBIFlipJointDirection
            // 
            resources.ApplyResources(this.m_BBIFlipJointDirection, "m_BBIFlipJointDirection");
            this.m_BBIFlipJointDirection.Id = 8;
            this.m_BBIFlipJointDirection.Name = "m_BBIFlipJointDirection";
            this.m_BBIFlipJointDirection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFlipJointDirection_ItemClick);
            // 
            // m_BBISetJointRefDir
            // 
            resources.ApplyResources(this.m_BBISetJointRefDir, "m_BBISetJointRefDir");
            this.m_BBISetJointRefDir.Id = 9;
            this.m_BBISetJointRefDir.Name = "m_BBISetJointRefDir";
            this.m_BBISetJointRefDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBISetJointRefDir_ItemClick);
            // 
            // m_BBIFlipJointRefDir
            // 
            resources.ApplyResources(this.m_BBIFlipJointRefDir, "m_BBIFlipJointRefDir");
            this.m_BBIFlipJointRefDir.Id = 10;
            this.m_BBIFlipJointRefDir.Name = "m_BBIFlipJointRefDir";
            this.m_BBIFlipJointRefDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIFlipJointRefDir_ItemClick);
            // 
            // m_BBITransformJointBodies
            // 
            resources.ApplyResources(this.m_BBITransformJointBodies, "m_BBITransformJointBodies");
            this.m_BBITransformJointBodies.Id = 11;
            this.m_BBITransformJointBodies.Name = "m_BBITransformJointBodies";
            this.m_BBITransformJointBodies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBITransformJointBodies_ItemClick);
            // 
            // m_BBIDeleteChain
            // 
            resources.ApplyResources(this.m_BBIDeleteChain, "m_BBIDeleteChain");
            this.m_BBIDeleteChain.Id = 12;
            this.m_BBIDeleteChain.Name = "m_BBIDeleteChain";
            this.m_BBIDeleteChain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDeleteChain_ItemClick);
            // 
            // m_BBIAddOrigin
            // 
            resources.ApplyResources(this.m_BBIAddOrigin, "m_BBIAddOrigin");
            this.m_BBIAddOrigin.Id = 13;
            this.m_BBIAddOrigin.Name = "m_BBIAddOrigin";
            this.m_BBIAddOrigin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIAddOrigin_ItemClick);
            // 
            // m_BBIDeleteOrigin
            // 
            resources.ApplyResources(this.m_BBIDeleteOrigin, "m_BBIDeleteOrigin");
            this.m_BBIDeleteOrigin.Id = 14;
            this.m_BBIDeleteOrigin.Name = "m_BBIDeleteOrigin";
            this.m_BBIDeleteOrigin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_BBIDeleteOrigin_ItemClick);
            // 
            // m_PopupMenuAxes
            // 
            this.m_PopupMenuAxes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteJoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISetJointPosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISetJointDirection),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIFlipJointDirection),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBISetJointRefDir),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIFlipJointRefDir),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBITransformJointBodies)});
            this.m_PopupMenuAxes.Manager = this.m_BarManager;
            this.m_PopupMenuAxes.Name = "m_PopupMenuAxes";
            // 
            // m_PopupMenuChains
            // 
            this.m_PopupMenuChains.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIAddChain),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIAddJoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteChain)});
            this.m_PopupMenuChains.Manager = this.m_BarManager;
            this.m_PopupMenuChains.Name = "m_PopupMenuChains";
            // 
            // m_PopupMenuAxesTree
            // 
            this.m_PopupMenuAxesTree.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIAddChain)});
            this.m_PopupMenuAxesTree.Manager = this.m_BarManager;
            this.m_PopupMenuAxesTree.Name = "m_PopupMenuAxesTree";
            // 
            // m_PopupMenuOrigins
            // 
            this.m_PopupMenuOrigins.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIAddOrigin),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_BBIDeleteOrigin)});
            this.m_PopupMenuOrigins.Manager = this.m_BarManager;
            this.m_PopupMenuOrigins.Name = "m_PopupMenuOrigins";
            // 
            // UserControlSideMachineCreator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UserControlSideMachineCreator";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListOrigins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PropertyGridAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListJoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TreeListBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPickBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoxSelectBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGKinematics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListJoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAxisProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAutoHideBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGOrigins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListOrigins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOriginEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITreeListControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCILoadLTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISaveLTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuBodies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuAxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuChains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuAxesTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PopupMenuOrigins)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

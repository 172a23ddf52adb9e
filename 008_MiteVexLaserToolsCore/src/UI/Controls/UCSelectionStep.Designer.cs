namespace MiteVex.LaserTools.Core.UI.Controls
{
  partial class UCSelectionStep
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSelectionStep));
      this.m_ButtonAcceptSelected = new DevExpress.XtraEditors.SimpleButton();
      this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.m_TSVisibleSelectionMode = new DevExpress.XtraEditors.ToggleSwitch();
      this.m_SelectionTree = new DevExpress.XtraTreeList.TreeList();
      this.m_TLCNodeText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_TLCSource = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_CBSelectByWindow = new DevExpress.XtraEditors.CheckButton();
      this.m_ButtonRemoveSelected = new DevExpress.XtraEditors.SimpleButton();
      this.m_CBSelectByPick = new DevExpress.XtraEditors.CheckButton();
      this.m_ButtonClearSelection = new DevExpress.XtraEditors.SimpleButton();
      this.m_ButtonStartSelection = new DevExpress.XtraEditors.CheckButton();
      this.m_ImageList = new DevExpress.Utils.DPIAwareImageCollection(this.components);
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCIStartSelection = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISelectByPick = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISelectByWindow = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIClearSelection = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIRemoveSelection = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIAcceptSelection = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCISelectionTree = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIVisibleOnly = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
      this.m_LayoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.m_TSVisibleSelectionMode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SelectionTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ImageList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectByPick)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectByWindow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIClearSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAcceptSelection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIVisibleOnly)).BeginInit();
      this.SuspendLayout();
      // 
      // m_ButtonAcceptSelected
      // 
      this.m_ButtonAcceptSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      resources.ApplyResources(this.m_ButtonAcceptSelected, "m_ButtonAcceptSelected");
      this.m_ButtonAcceptSelected.Name = "m_ButtonAcceptSelected";
      this.m_ButtonAcceptSelected.StyleController = this.m_LayoutControl;
      this.m_ButtonAcceptSelected.Click += new System.EventHandler(this.m_ButtonAcceptSelected_Click);
      // 
      // m_LayoutControl
      // 
      this.m_LayoutControl.Controls.Add(this.m_TSVisibleSelectionMode);
      this.m_LayoutControl.Controls.Add(this.m_SelectionTree);
      this.m_LayoutControl.Controls.Add(this.m_ButtonAcceptSelected);
      this.m_LayoutControl.Controls.Add(this.m_CBSelectByWindow);
      this.m_LayoutControl.Controls.Add(this.m_ButtonRemoveSelected);
      this.m_LayoutControl.Controls.Add(this.m_CBSelectByPick);
      this.m_LayoutControl.Controls.Add(this.m_ButtonClearSelection);
      this.m_LayoutControl.Controls.Add(this.m_ButtonStartSelection);
      resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
      this.m_LayoutControl.Name = "m_LayoutControl";
      this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
      this.m_LayoutControl.Root = this.Root;
      // 
      // m_TSVisibleSelectionMode
      // 
      resources.ApplyResources(this.m_TSVisibleSelectionMode, "m_TSVisibleSelectionMode");
      this.m_TSVisibleSelectionMode.Name = "m_TSVisibleSelectionMode";
      this.m_TSVisibleSelectionMode.Properties.OffText = resources.GetString("m_TSVisibleSelectionMode.Properties.OffText");
      this.m_TSVisibleSelectionMode.Properties.OnText = resources.GetString("m_TSVisibleSelectionMode.Properties.OnText");
      this.m_TSVisibleSelectionMode.Properties.Toggled += new System.EventHandler(this.m_TSVisibleSelectionMode_Properties_Toggled);
      this.m_TSVisibleSelectionMode.StyleController = this.m_LayoutControl;
      // 
      // m_SelectionTree
      // 
      this.m_SelectionTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCNodeText,
            this.m_TLCSource});
      this.m_SelectionTree.FixedLineWidth = 1;
      this.m_SelectionTree.HorzScrollStep = 4;
      resources.ApplyResources(this.m_SelectionTree, "m_SelectionTree");
      this.m_SelectionTree.MinWidth = 30;
      this.m_SelectionTree.Name = "m_SelectionTree";
      this.m_SelectionTree.OptionsSelection.MultiSelect = true;
      this.m_SelectionTree.OptionsView.ShowColumns = false;
      this.m_SelectionTree.TreeLevelWidth = 25;
      this.m_SelectionTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.m_SelectionTree_FocusedNodeChanged);
      this.m_SelectionTree.SelectionChanged += new System.EventHandler(this.m_SelectionTree_SelectionChanged);
      this.m_SelectionTree.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_SelectionTree_KeyUp);
      this.m_SelectionTree.MouseLeave += new System.EventHandler(this.m_SelectionTree_MouseLeave);
      this.m_SelectionTree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_SelectionTree_MouseMove);
      // 
      // m_TLCNodeText
      // 
      resources.ApplyResources(this.m_TLCNodeText, "m_TLCNodeText");
      this.m_TLCNodeText.FieldName = "Text";
      this.m_TLCNodeText.Name = "m_TLCNodeText";
      this.m_TLCNodeText.OptionsColumn.AllowEdit = false;
      this.m_TLCNodeText.OptionsColumn.AllowMove = false;
      this.m_TLCNodeText.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.m_TLCNodeText.OptionsColumn.AllowSort = false;
      this.m_TLCNodeText.OptionsColumn.ReadOnly = true;
      this.m_TLCNodeText.OptionsFilter.AllowAutoFilter = false;
      this.m_TLCNodeText.OptionsFilter.AllowFilter = false;
      // 
      // m_TLCSource
      // 
      resources.ApplyResources(this.m_TLCSource, "m_TLCSource");
      this.m_TLCSource.FieldName = "Source";
      this.m_TLCSource.Name = "m_TLCSource";
      this.m_TLCSource.OptionsColumn.AllowEdit = false;
      this.m_TLCSource.OptionsColumn.AllowSort = false;
      this.m_TLCSource.OptionsColumn.ReadOnly = true;
      // 
      // m_CBSelectByWindow
      // 
      resources.ApplyResources(this.m_CBSelectByWindow, "m_CBSelectByWindow");
      this.m_CBSelectByWindow.Name = "m_CBSelectByWindow";
      this.m_CBSelectByWindow.StyleController = this.m_LayoutControl;
      this.m_CBSelectByWindow.CheckedChanged += new System.EventHandler(this.m_CBSelectByWindow_CheckedChanged);
      // 
      // m_ButtonRemoveSelected
      // 
      this.m_ButtonRemoveSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      resources.ApplyResources(this.m_ButtonRemoveSelected, "m_ButtonRemoveSelected");
      this.m_ButtonRemoveSelected.Name = "m_ButtonRemoveSelected";
      this.m_ButtonRemoveSelected.StyleController = this.m_LayoutControl;
      this.m_ButtonRemoveSelected.Click += new System.EventHandler(this.m_ButtonRemoveSelected_Click);
      // 
      // m_CBSelectByPick
      // 
      resources.ApplyResources(this.m_CBSelectByPick, "m_CBSelectByPick");
      this.m_CBSelectByPick.Name = "m_CBSelectByPick";
      this.m_CBSelectByPick.StyleController = this.m_LayoutControl;
      this.m_CBSelectByPick.CheckedChanged += new System.EventHandler(this.m_CBSelectByPick_CheckedChanged);
      // 
      // m_ButtonClearSelection
      // 
      this.m_ButtonClearSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      resources.ApplyResources(this.m_ButtonClearSelection, "m_ButtonClearSelection");
      this.m_ButtonClearSelection.Name = "m_ButtonClearSelection";
      this.m_ButtonClearSelection.StyleController = this.m_LayoutControl;
      this.m_ButtonClearSelection.Click += new System.EventHandler(this.m_ButtonClearSelection_Click);
      // 
      // m_ButtonStartSelection
      // 
      this.m_ButtonStartSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      resources.ApplyResources(this.m_ButtonStartSelection, "m_ButtonStartSelection");
      this.m_ButtonStartSelection.ImageOptions.ImageIndex = ((int)(resources.GetObject("m_ButtonStartSelection.ImageOptions.ImageIndex")));
      this.m_ButtonStartSelection.ImageOptions.ImageList = this.m_ImageList;
      this.m_ButtonStartSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
      this.m_ButtonStartSelection.ImageOptions.ImageToTextIndent = 8;
      this.m_ButtonStartSelection.Name = "m_ButtonStartSelection";
      this.m_ButtonStartSelection.StyleController = this.m_LayoutControl;
      this.m_ButtonStartSelection.Click += new System.EventHandler(this.m_ButtonStartSelection_Click);
      // 
      // m_ImageList
      // 
      this.m_ImageList.Images.AddRange(new DevExpress.Utils.DefaultImage[] {
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Empty_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Empty_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_OK_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_OK_24.png"), 144)}),
            new DevExpress.Utils.DefaultImage(new DevExpress.Utils.LocalImageLocator("Icon_Delete_16.png"), new DevExpress.Utils.DPIAwareImage[] {
                        new DevExpress.Utils.DPIAwareImage(new DevExpress.Utils.LocalImageLocator("Icon_Delete_24.png"), 144)})});
      this.m_ImageList.Owner = this;
      this.m_ImageList.Stream = ((DevExpress.Utils.DPIAwareImageCollectionStreamer)(resources.GetObject("m_ImageList.Stream")));
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIStartSelection,
            this.m_LCISelectByPick,
            this.m_LCISelectByWindow,
            this.m_LCIClearSelection,
            this.m_LCIRemoveSelection,
            this.m_LCIAcceptSelection,
            this.m_LCISelectionTree,
            this.m_LCIVisibleOnly});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.Root.Size = new System.Drawing.Size(633, 249);
      this.Root.TextVisible = false;
      // 
      // m_LCIStartSelection
      // 
      this.m_LCIStartSelection.Control = this.m_ButtonStartSelection;
      this.m_LCIStartSelection.Location = new System.Drawing.Point(0, 0);
      this.m_LCIStartSelection.Name = "m_LCIStartSelection";
      this.m_LCIStartSelection.Size = new System.Drawing.Size(633, 38);
      resources.ApplyResources(this.m_LCIStartSelection, "m_LCIStartSelection");
      this.m_LCIStartSelection.TextVisible = false;
      // 
      // m_LCISelectByPick
      // 
      this.m_LCISelectByPick.Control = this.m_CBSelectByPick;
      this.m_LCISelectByPick.Location = new System.Drawing.Point(0, 38);
      this.m_LCISelectByPick.Name = "m_LCISelectByPick";
      this.m_LCISelectByPick.Size = new System.Drawing.Size(316, 38);
      this.m_LCISelectByPick.TextVisible = false;
      // 
      // m_LCISelectByWindow
      // 
      this.m_LCISelectByWindow.Control = this.m_CBSelectByWindow;
      this.m_LCISelectByWindow.Location = new System.Drawing.Point(316, 38);
      this.m_LCISelectByWindow.Name = "m_LCISelectByWindow";
      this.m_LCISelectByWindow.Size = new System.Drawing.Size(317, 38);
      this.m_LCISelectByWindow.TextVisible = false;
      // 
      // m_LCIClearSelection
      // 
      this.m_LCIClearSelection.Control = this.m_ButtonClearSelection;
      this.m_LCIClearSelection.Location = new System.Drawing.Point(0, 211);
      this.m_LCIClearSelection.Name = "m_LCIClearSelection";
      this.m_LCIClearSelection.Size = new System.Drawing.Size(211, 38);
      this.m_LCIClearSelection.TextVisible = false;
      // 
      // m_LCIRemoveSelection
      // 
      this.m_LCIRemoveSelection.Control = this.m_ButtonRemoveSelected;
      this.m_LCIRemoveSelection.Location = new System.Drawing.Point(211, 211);
      this.m_LCIRemoveSelection.Name = "m_LCIRemoveSelection";
      this.m_LCIRemoveSelection.Size = new System.Drawing.Size(210, 38);
      this.m_LCIRemoveSelection.TextVisible = false;
      // 
      // m_LCIAcceptSelection
      // 
      this.m_LCIAcceptSelection.Control = this.m_ButtonAcceptSelected;
      this.m_LCIAcceptSelection.Location = new System.Drawing.Point(421, 211);
      this.m_LCIAcceptSelection.Name = "m_LCIAcceptSelection";
      this.m_LCIAcceptSelection.Size = new System.Drawing.Size(212, 38);
      this.m_LCIAcceptSelection.TextVisible = false;
      // 
      // m_LCISelectionTree
      // 
      this.m_LCISelectionTree.Control = this.m_SelectionTree;
      this.m_LCISelectionTree.Location = new System.Drawing.Point(0, 109);
      this.m_LCISelectionTree.Name = "m_LCISelectionTree";
      this.m_LCISelectionTree.Size = new System.Drawing.Size(633, 102);
      this.m_LCISelectionTree.TextVisible = false;
      // 
      // m_LCIVisibleOnly
      // 
      this.m_LCIVisibleOnly.Control = this.m_TSVisibleSelectionMode;
      this.m_LCIVisibleOnly.Location = new System.Drawing.Point(0, 76);
      this.m_LCIVisibleOnly.Name = "m_LCIVisibleOnly";
      this.m_LCIVisibleOnly.Size = new System.Drawing.Size(633, 33);
      this.m_LCIVisibleOnly.TextVisible = false;
      // 
      // UCSelectionStep
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.m_LayoutControl);
      this.Name = "UCSelectionStep";
      this.Load += new System.EventHandler(this.UserControlSelectionStep_Load);
      ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
      this.m_LayoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.m_TSVisibleSelectionMode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_SelectionTree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_ImageList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIStartSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectByPick)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectByWindow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIClearSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIAcceptSelection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionTree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_LCIVisibleOnly)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    protected DevExpress.XtraEditors.SimpleButton m_ButtonClearSelection;
    protected DevExpress.XtraEditors.SimpleButton m_ButtonRemoveSelected;
    protected DevExpress.XtraEditors.SimpleButton m_ButtonAcceptSelected;
    protected DevExpress.XtraEditors.CheckButton m_CBSelectByPick;
    protected DevExpress.XtraEditors.CheckButton m_CBSelectByWindow;
    protected DevExpress.XtraEditors.CheckButton m_ButtonStartSelection;
    protected DevExpress.XtraLayout.LayoutControlGroup Root;
    protected DevExpress.XtraTreeList.TreeList m_SelectionTree;
    protected DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCNodeText;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCIStartSelection;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCISelectByPick;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCISelectByWindow;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCIClearSelection;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveSelection;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCIAcceptSelection;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCISelectionTree;
    protected DevExpress.Utils.DPIAwareImageCollection m_ImageList;
    protected DevExpress.XtraEditors.ToggleSwitch m_TSVisibleSelectionMode;
    protected DevExpress.XtraLayout.LayoutControlItem m_LCIVisibleOnly;
    protected DevExpress.XtraLayout.LayoutControl m_LayoutControl;
    private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCSource;
  }
}

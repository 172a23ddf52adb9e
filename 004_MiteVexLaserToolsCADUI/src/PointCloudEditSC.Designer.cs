namespace MiteVex.LaserTools.CAD.UI
{
  partial class PointCloudEditSC
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }

      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MiteVex.LaserTools.CAD.UI.PointCloudEditSC ) );
      this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIPickSize = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
      this.m_CBPickSelect = new DevExpress.XtraEditors.CheckButton();
      this.m_CBPolySelect = new DevExpress.XtraEditors.CheckButton();
      this.m_CBBoxSelect = new DevExpress.XtraEditors.CheckButton();
      this.m_TBPickSize = new DevExpress.XtraEditors.TrackBarControl();
      this.m_LCGLumincance = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_UCLuminanceHistogram = new MiteVex.LaserTools.Core.UI.Controls.UserControlLuminanceHistogram();
      this.m_RangeLuminance = new DevExpress.XtraEditors.RangeTrackBarControl();
      this.m_LCILuminanceRange = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_SBSelectPointsByLuminance = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGByPlane = new DevExpress.XtraLayout.LayoutControlGroup();
      this.m_SBWorkplaneSelect = new DevExpress.XtraEditors.SimpleButton();
      this.m_LCIPlaneSelect = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCIPlaneDistance = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TrackbarPlaneDistance = new DevExpress.XtraEditors.TrackBarControl();
      this.m_SBWorkplaneDistance = new DevExpress.XtraEditors.SimpleButton();
      this.m_LCIPlaneDistanceButton = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_UCSelectionSequenceWorkplane = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
      this.m_DIDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_LCGPlane = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.m_TreeListPointClouds = new DevExpress.XtraTreeList.TreeList();
      this.m_TLCText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_TLCVisible = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.m_TLCActive = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LayoutControl ) ).BeginInit();
      this.m_LayoutControl.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TrackbarPlaneDistance ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TrackbarPlaneDistance.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_RangeLuminance ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_RangeLuminance.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TreeListPointClouds ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_DIDistance.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.Root ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCISelection ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem1 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem2 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem3 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem4 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPickSize ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem5 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TBPickSize ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TBPickSize.Properties ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCGLumincance ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCILuminanceRange ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem6 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem7 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCGByPlane ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPlaneSelect ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPlaneDistance ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPlaneDistanceButton ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem1 ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCGPlane ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem8 ) ).BeginInit();
      this.SuspendLayout();
      // 
      // m_LayoutControl
      // 
      this.m_LayoutControl.Controls.Add( this.m_UCSelectionSequenceWorkplane );
      this.m_LayoutControl.Controls.Add( this.m_SBWorkplaneDistance );
      this.m_LayoutControl.Controls.Add( this.m_TrackbarPlaneDistance );
      this.m_LayoutControl.Controls.Add( this.m_SBWorkplaneSelect );
      this.m_LayoutControl.Controls.Add( this.m_UCLuminanceHistogram );
      this.m_LayoutControl.Controls.Add( this.m_SBSelectPointsByLuminance );
      this.m_LayoutControl.Controls.Add( this.m_RangeLuminance );
      this.m_LayoutControl.Controls.Add( this.m_TreeListPointClouds );
      this.m_LayoutControl.Controls.Add( this.m_TBPickSize );
      this.m_LayoutControl.Controls.Add( this.m_CBPickSelect );
      this.m_LayoutControl.Controls.Add( this.m_CBPolySelect );
      this.m_LayoutControl.Controls.Add( this.m_CBBoxSelect );
      this.m_LayoutControl.Controls.Add( this.m_UCSelectionSequence );
      this.m_LayoutControl.Controls.Add( this.m_DIDistance );
      resources.ApplyResources( this.m_LayoutControl, "m_LayoutControl" );
      this.m_LayoutControl.Name = "m_LayoutControl";
      this.m_LayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle( 737, 415, 650, 400 );
      this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
      this.m_LayoutControl.Root = this.Root;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelection,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.m_LCIPickSize,
            this.layoutControlItem5,
            this.m_LCGLumincance,
            this.m_LCGByPlane,
            this.m_LCGPlane} );
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
      this.Root.Size = new System.Drawing.Size( 550, 1086 );
      this.Root.TextVisible = false;
      // 
      // m_LCISelection
      // 
      this.m_LCISelection.Control = this.m_UCSelectionSequence;
      this.m_LCISelection.Location = new System.Drawing.Point( 0, 0 );
      this.m_LCISelection.Name = "m_LCISelection";
      this.m_LCISelection.Size = new System.Drawing.Size( 550, 44 );
      this.m_LCISelection.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point( 0, 1026 );
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size( 550, 60 );
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.m_CBBoxSelect;
      this.layoutControlItem2.Location = new System.Drawing.Point( 175, 274 );
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size( 175, 38 );
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.m_CBPolySelect;
      this.layoutControlItem3.Location = new System.Drawing.Point( 350, 274 );
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size( 200, 38 );
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.m_CBPickSelect;
      this.layoutControlItem4.Location = new System.Drawing.Point( 0, 274 );
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size( 175, 38 );
      this.layoutControlItem4.TextVisible = false;
      // 
      // m_LCIPickSize
      // 
      this.m_LCIPickSize.Control = this.m_TBPickSize;
      this.m_LCIPickSize.Location = new System.Drawing.Point( 0, 312 );
      this.m_LCIPickSize.Name = "m_LCIPickSize";
      this.m_LCIPickSize.Size = new System.Drawing.Size( 550, 75 );
      this.m_LCIPickSize.TextSize = new System.Drawing.Size( 65, 19 );
      resources.ApplyResources( this.m_LCIPickSize, "m_LCIPickSize" );
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.m_TreeListPointClouds;
      this.layoutControlItem5.Location = new System.Drawing.Point( 0, 44 );
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size( 550, 230 );
      this.layoutControlItem5.TextVisible = false;
      // 
      // m_UCSelectionSequence
      // 
      resources.ApplyResources( this.m_UCSelectionSequence, "m_UCSelectionSequence" );
      this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
      this.m_UCSelectionSequence.Sequence = null;
      this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // m_CBPickSelect
      // 
      resources.ApplyResources( this.m_CBPickSelect, "m_CBPickSelect" );
      this.m_CBPickSelect.Name = "m_CBPickSelect";
      this.m_CBPickSelect.StyleController = this.m_LayoutControl;
      this.m_CBPickSelect.Click += new System.EventHandler( this.m_CBBandSelect_Click );
      // 
      // m_CBPolySelect
      // 
      resources.ApplyResources( this.m_CBPolySelect, "m_CBPolySelect" );
      this.m_CBPolySelect.Name = "m_CBPolySelect";
      this.m_CBPolySelect.StyleController = this.m_LayoutControl;
      this.m_CBPolySelect.CheckedChanged += new System.EventHandler( this.m_CBPolySelect_CheckedChanged );
      this.m_CBPolySelect.Click += new System.EventHandler( this.m_CBPolySelect_Click );
      // 
      // m_CBBoxSelect
      // 
      resources.ApplyResources( this.m_CBBoxSelect, "m_CBBoxSelect" );
      this.m_CBBoxSelect.Name = "m_CBBoxSelect";
      this.m_CBBoxSelect.StyleController = this.m_LayoutControl;
      this.m_CBBoxSelect.Click += new System.EventHandler( this.m_CBBoxSelect_Click );
      // 
      // m_TBPickSize
      // 
      resources.ApplyResources( this.m_TBPickSize, "m_TBPickSize" );
      this.m_TBPickSize.Name = "m_TBPickSize";
      this.m_TBPickSize.Properties.LabelAppearance.Options.UseTextOptions = true;
      this.m_TBPickSize.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.m_TBPickSize.Properties.Maximum = 32;
      this.m_TBPickSize.Properties.Minimum = 1;
      this.m_TBPickSize.Properties.ShowValueToolTip = true;
      this.m_TBPickSize.StyleController = this.m_LayoutControl;
      this.m_TBPickSize.Value = 1;
      this.m_TBPickSize.EditValueChanged += new System.EventHandler( this.m_TBPickSize_EditValueChanged );
      // 
      // m_LCGLumincance
      // 
      this.m_LCGLumincance.ExpandButtonVisible = true;
      this.m_LCGLumincance.ExpandOnDoubleClick = true;
      this.m_LCGLumincance.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCILuminanceRange,
            this.layoutControlItem7,
            this.layoutControlItem6} );
      this.m_LCGLumincance.Location = new System.Drawing.Point( 0, 387 );
      this.m_LCGLumincance.Name = "m_LCGLumincance";
      this.m_LCGLumincance.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
      this.m_LCGLumincance.Size = new System.Drawing.Size( 550, 378 );
      this.m_LCGLumincance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      resources.ApplyResources( this.m_LCGLumincance, "m_LCGLumincance" );
      // 
      // m_UCLuminanceHistogram
      // 
      this.m_UCLuminanceHistogram.ColorValues = null;
      this.m_UCLuminanceHistogram.HighlightColor = System.Drawing.Color.Goldenrod;
      this.m_UCLuminanceHistogram.HistogramColor = System.Drawing.Color.FromArgb( ( ( int ) ( ( byte ) ( 64 ) ) ), ( ( int ) ( ( byte ) ( 64 ) ) ), ( ( int ) ( ( byte ) ( 64 ) ) ) );
      resources.ApplyResources( this.m_UCLuminanceHistogram, "m_UCLuminanceHistogram" );
      this.m_UCLuminanceHistogram.MaxHighlightValue = 0;
      this.m_UCLuminanceHistogram.MinHighlightValue = 0;
      this.m_UCLuminanceHistogram.Name = "m_UCLuminanceHistogram";
      // 
      // m_RangeLuminance
      // 
      resources.ApplyResources( this.m_RangeLuminance, "m_RangeLuminance" );
      this.m_RangeLuminance.Name = "m_RangeLuminance";
      this.m_RangeLuminance.Properties.LabelAppearance.Options.UseTextOptions = true;
      this.m_RangeLuminance.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.m_RangeLuminance.Properties.Maximum = 256;
      this.m_RangeLuminance.Properties.TickFrequency = 16;
      this.m_RangeLuminance.StyleController = this.m_LayoutControl;
      this.m_RangeLuminance.Value = new DevExpress.XtraEditors.Repository.TrackBarRange( 0, 32 );
      this.m_RangeLuminance.EditValueChanged += new System.EventHandler( this.m_RangeLuminance_EditValueChanged );
      // 
      // m_LCILuminanceRange
      // 
      this.m_LCILuminanceRange.Control = this.m_RangeLuminance;
      this.m_LCILuminanceRange.Location = new System.Drawing.Point( 0, 225 );
      this.m_LCILuminanceRange.Name = "m_LCILuminanceRange";
      this.m_LCILuminanceRange.Size = new System.Drawing.Size( 542, 75 );
      this.m_LCILuminanceRange.TextVisible = false;
      // 
      // m_SBSelectPointsByLuminance
      // 
      resources.ApplyResources( this.m_SBSelectPointsByLuminance, "m_SBSelectPointsByLuminance" );
      this.m_SBSelectPointsByLuminance.Name = "m_SBSelectPointsByLuminance";
      this.m_SBSelectPointsByLuminance.StyleController = this.m_LayoutControl;
      this.m_SBSelectPointsByLuminance.Click += new System.EventHandler( this.m_SBSelectPointsByLuminance_Click );
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.m_UCLuminanceHistogram;
      this.layoutControlItem6.Location = new System.Drawing.Point( 0, 0 );
      this.layoutControlItem6.MinSize = new System.Drawing.Size( 234, 225 );
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size( 542, 225 );
      this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.m_SBSelectPointsByLuminance;
      this.layoutControlItem7.Location = new System.Drawing.Point( 0, 300 );
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size( 542, 38 );
      this.layoutControlItem7.TextVisible = false;
      // 
      // m_LCGByPlane
      // 
      this.m_LCGByPlane.ExpandButtonVisible = true;
      this.m_LCGByPlane.ExpandOnDoubleClick = true;
      this.m_LCGByPlane.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIPlaneSelect,
            this.m_LCIPlaneDistance,
            this.m_LCIPlaneDistanceButton,
            this.layoutControlItem1} );
      this.m_LCGByPlane.Location = new System.Drawing.Point( 0, 812 );
      this.m_LCGByPlane.Name = "m_LCGByPlane";
      this.m_LCGByPlane.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
      this.m_LCGByPlane.Size = new System.Drawing.Size( 550, 214 );
      resources.ApplyResources( this.m_LCGByPlane, "m_LCGByPlane" );
      // 
      // m_SBWorkplaneSelect
      // 
      resources.ApplyResources( this.m_SBWorkplaneSelect, "m_SBWorkplaneSelect" );
      this.m_SBWorkplaneSelect.Name = "m_SBWorkplaneSelect";
      this.m_SBWorkplaneSelect.StyleController = this.m_LayoutControl;
      this.m_SBWorkplaneSelect.Click += new System.EventHandler( this.m_SBWorkplaneSelect_Click );
      // 
      // m_LCIPlaneSelect
      // 
      this.m_LCIPlaneSelect.Control = this.m_SBWorkplaneSelect;
      this.m_LCIPlaneSelect.Location = new System.Drawing.Point( 0, 0 );
      this.m_LCIPlaneSelect.Name = "m_LCIPlaneSelect";
      this.m_LCIPlaneSelect.Size = new System.Drawing.Size( 542, 38 );
      this.m_LCIPlaneSelect.TextVisible = false;
      // 
      // m_LCIPlaneDistance
      // 
      this.m_LCIPlaneDistance.Control = this.m_TrackbarPlaneDistance;
      this.m_LCIPlaneDistance.Enabled = false;
      this.m_LCIPlaneDistance.Location = new System.Drawing.Point( 0, 38 );
      this.m_LCIPlaneDistance.Name = "m_LCIPlaneDistance";
      this.m_LCIPlaneDistance.Size = new System.Drawing.Size( 416, 98 );
      this.m_LCIPlaneDistance.TextLocation = DevExpress.Utils.Locations.Top;
      this.m_LCIPlaneDistance.TextSize = new System.Drawing.Size( 65, 19 );
      resources.ApplyResources( this.m_LCIPlaneDistance, "m_LCIPlaneDistance" );
      // 
      // m_TrackbarPlaneDistance
      // 
      resources.ApplyResources( this.m_TrackbarPlaneDistance, "m_TrackbarPlaneDistance" );
      this.m_TrackbarPlaneDistance.Name = "m_TrackbarPlaneDistance";
      this.m_TrackbarPlaneDistance.Properties.LabelAppearance.Options.UseTextOptions = true;
      this.m_TrackbarPlaneDistance.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.m_TrackbarPlaneDistance.Properties.LargeChange = 100;
      this.m_TrackbarPlaneDistance.Properties.Maximum = 300;
      this.m_TrackbarPlaneDistance.Properties.SmallChange = 10;
      this.m_TrackbarPlaneDistance.Properties.TickFrequency = 100;
      this.m_TrackbarPlaneDistance.StyleController = this.m_LayoutControl;
      this.m_TrackbarPlaneDistance.Value = 50;
      this.m_TrackbarPlaneDistance.EditValueChanged += new System.EventHandler( this.m_TrackbarPlaneDistance_EditValueChanged );
      // 
      // m_SBWorkplaneDistance
      // 
      resources.ApplyResources( this.m_SBWorkplaneDistance, "m_SBWorkplaneDistance" );
      this.m_SBWorkplaneDistance.Name = "m_SBWorkplaneDistance";
      this.m_SBWorkplaneDistance.StyleController = this.m_LayoutControl;
      this.m_SBWorkplaneDistance.Click += new System.EventHandler( this.m_SBWorkplaneDistance_Click );
      // 
      // m_LCIPlaneDistanceButton
      // 
      this.m_LCIPlaneDistanceButton.Control = this.m_SBWorkplaneDistance;
      this.m_LCIPlaneDistanceButton.Location = new System.Drawing.Point( 0, 136 );
      this.m_LCIPlaneDistanceButton.Name = "m_LCIPlaneDistanceButton";
      this.m_LCIPlaneDistanceButton.Size = new System.Drawing.Size( 542, 38 );
      this.m_LCIPlaneDistanceButton.TextVisible = false;
      // 
      // m_UCSelectionSequenceWorkplane
      // 
      resources.ApplyResources( this.m_UCSelectionSequenceWorkplane, "m_UCSelectionSequenceWorkplane" );
      this.m_UCSelectionSequenceWorkplane.Name = "m_UCSelectionSequenceWorkplane";
      this.m_UCSelectionSequenceWorkplane.Sequence = null;
      this.m_UCSelectionSequenceWorkplane.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // m_DIDistance
      // 
      this.m_DIDistance.AllowFormulaEdit = false;
      this.m_DIDistance.AngleDecimals = 3;
      this.m_DIDistance.CustomSuffix = "";
      this.m_DIDistance.LengthDecimals = 4;
      this.m_DIDistance.MaxValue = 0D;
      this.m_DIDistance.MinValue = 0D;
      this.m_DIDistance.Name = "m_DIDistance";
      this.m_DIDistance.NeedSelectAll = false;
      this.m_DIDistance.Parameters = null;
      this.m_DIDistance.Properties.Appearance.Options.UseTextOptions = true;
      this.m_DIDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.m_DIDistance.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
      this.m_DIDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
      this.m_DIDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIDistance.Properties.EditFormat.FormatString = "0.#### mm";
      this.m_DIDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.m_DIDistance.Properties.Increment = new decimal( new int[] {
            1,
            0,
            0,
            65536} );
      this.m_DIDistance.SpeedInput = false;
      this.m_DIDistance.StyleController = this.m_LayoutControl;
      this.m_DIDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
      this.m_DIDistance.Value = 0D;
      this.m_DIDistance.BindingSourceProperty = "Definition.SplitPlaneDistance.Value";
      resources.ApplyResources( this.m_DIDistance, "m_DIDistance" );
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem1.Control = this.m_DIDistance;
      this.layoutControlItem1.Location = new System.Drawing.Point( 416, 38 );
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size( 126, 98 );
      this.layoutControlItem1.TextVisible = false;
      resources.ApplyResources( this.layoutControlItem1, "layoutControlItem1" );
      // 
      // m_LCGPlane
      // 
      this.m_LCGPlane.ExpandButtonVisible = true;
      this.m_LCGPlane.ExpandOnDoubleClick = true;
      this.m_LCGPlane.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8} );
      this.m_LCGPlane.Location = new System.Drawing.Point( 0, 765 );
      this.m_LCGPlane.Name = "m_LCGPlane";
      this.m_LCGPlane.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
      this.m_LCGPlane.Size = new System.Drawing.Size( 550, 47 );
      resources.ApplyResources( this.m_LCGPlane, "m_LCGPlane" );
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.m_UCSelectionSequenceWorkplane;
      this.layoutControlItem8.Location = new System.Drawing.Point( 0, 0 );
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size( 542, 7 );
      this.layoutControlItem8.TextVisible = false;
      // 
      // m_TreeListPointClouds
      // 
      this.m_TreeListPointClouds.Columns.AddRange( new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.m_TLCText,
            this.m_TLCVisible,
            this.m_TLCActive} );
      this.m_TreeListPointClouds.FixedLineWidth = 1;
      this.m_TreeListPointClouds.HorzScrollStep = 2;
      resources.ApplyResources( this.m_TreeListPointClouds, "m_TreeListPointClouds" );
      this.m_TreeListPointClouds.MinWidth = 16;
      this.m_TreeListPointClouds.Name = "m_TreeListPointClouds";
      this.m_TreeListPointClouds.OptionsBehavior.AutoPopulateColumns = false;
      this.m_TreeListPointClouds.OptionsView.ShowButtons = false;
      this.m_TreeListPointClouds.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
      this.m_TreeListPointClouds.OptionsView.ShowIndicator = false;
      this.m_TreeListPointClouds.TreeLevelWidth = 12;
      this.m_TreeListPointClouds.SelectionChanged += new System.EventHandler( this.m_TreeListPointClouds_SelectionChanged );
      this.m_TreeListPointClouds.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler( this.m_TreeListPointClouds_CellValueChanging );
      // 
      // m_TLCText
      // 
      resources.ApplyResources( this.m_TLCText, "m_TLCText" );
      this.m_TLCText.FieldName = "Text";
      this.m_TLCText.Name = "m_TLCText";
      this.m_TLCText.OptionsColumn.AllowEdit = false;
      this.m_TLCText.OptionsColumn.ReadOnly = true;
      // 
      // m_TLCVisible
      // 
      resources.ApplyResources( this.m_TLCVisible, "m_TLCVisible" );
      this.m_TLCVisible.FieldName = "Visible";
      this.m_TLCVisible.Name = "m_TLCVisible";
      // 
      // m_TLCActive
      // 
      resources.ApplyResources( this.m_TLCActive, "m_TLCActive" );
      this.m_TLCActive.FieldName = "Active";
      this.m_TLCActive.Name = "m_TLCActive";
      // 
      // PointCloudEditSC
      // 
      resources.ApplyResources( this, "$this" );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add( this.m_LayoutControl );
      this.Name = "PointCloudEditSC";
      this.Controls.SetChildIndex( this.m_LayoutControl, 0 );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LayoutControl ) ).EndInit();
      this.m_LayoutControl.ResumeLayout( false );
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TrackbarPlaneDistance.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TrackbarPlaneDistance ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_RangeLuminance.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_RangeLuminance ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TreeListPointClouds ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_DIDistance.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.Root ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCISelection ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem1 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem2 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem3 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem4 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPickSize ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem5 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TBPickSize.Properties ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_TBPickSize ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCGLumincance ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCILuminanceRange ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem6 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem7 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCGByPlane ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPlaneSelect ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPlaneDistance ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCIPlaneDistanceButton ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem1 ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.m_LCGPlane ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem8 ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.CheckButton m_CBPickSelect;
    private DevExpress.XtraEditors.CheckButton m_CBPolySelect;
    private DevExpress.XtraEditors.CheckButton m_CBBoxSelect;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.TrackBarControl m_TBPickSize;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPickSize;
    private DevExpress.XtraTreeList.TreeList m_TreeListPointClouds;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCText;
    private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCVisible;
    private DevExpress.XtraTreeList.Columns.TreeListColumn m_TLCActive;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGLumincance;
    private DevExpress.XtraEditors.RangeTrackBarControl m_RangeLuminance;
    private DevExpress.XtraLayout.LayoutControlItem m_LCILuminanceRange;
    private DevExpress.XtraEditors.SimpleButton m_SBSelectPointsByLuminance;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private MiteVex.LaserTools.Core.UI.Controls.UserControlLuminanceHistogram m_UCLuminanceHistogram;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.TrackBarControl m_TrackbarPlaneDistance;
    private DevExpress.XtraEditors.SimpleButton m_SBWorkplaneSelect;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGByPlane;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPlaneSelect;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPlaneDistance;
    private DevExpress.XtraEditors.SimpleButton m_SBWorkplaneDistance;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIPlaneDistanceButton;
    private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIDistance;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequenceWorkplane;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGPlane;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
  }
}

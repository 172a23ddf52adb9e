namespace MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers
{
    partial class DockContainerSimulationControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockContainerSimulationControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            m_Panel = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            m_ButtonTPDisplayOptions = new DevExpress.XtraEditors.DropDownButton();
            m_PopupMenuTPDisplay = new DevExpress.XtraBars.PopupMenu();
            m_BCIHighlightActiveMove = new DevExpress.XtraBars.BarCheckItem();
            m_BBITPDisplayAll = new DevExpress.XtraBars.BarCheckItem();
            m_BBITPDisplayPrevious = new DevExpress.XtraBars.BarCheckItem();
            m_BBITPDisplayUpcoming = new DevExpress.XtraBars.BarCheckItem();
            m_BBITPDisplaySurrounding = new DevExpress.XtraBars.BarCheckItem();
            m_BBITPDisplayExtension = new DevExpress.XtraBars.BarCheckItem();
            m_BarManager = new DevExpress.XtraBars.BarManager();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            m_BCICollisionCheck = new DevExpress.XtraBars.BarCheckItem();
            m_BCIShowToolTip = new DevExpress.XtraBars.BarCheckItem();
            m_CheckSingleStep = new DevExpress.XtraEditors.CheckButton();
            m_DDBOptions = new DevExpress.XtraEditors.DropDownButton();
            m_PopupMenuOptions = new DevExpress.XtraBars.PopupMenu();
            m_SpinEditAnimRate = new DevExpress.XtraEditors.SpinEdit();
            m_LabelCurrentTime = new DevExpress.XtraEditors.LabelControl();
            m_ProgressBarSolver = new DevExpress.XtraEditors.ProgressBarControl();
            m_ButtonPrevious = new DevExpress.XtraEditors.SimpleButton();
            m_ProgressBarTime = new DevExpress.XtraEditors.ProgressBarControl();
            m_ButtonStart = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonNext = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonPause = new DevExpress.XtraEditors.SimpleButton();
            m_ButtonReset = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)m_Panel).BeginInit();
            m_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuTPDisplay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_BarManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_SpinEditAnimRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ProgressBarSolver.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ProgressBarTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            SuspendLayout();
            // 
            // m_Panel
            // 
            m_Panel.Controls.Add(layoutControl1);
            resources.ApplyResources(m_Panel, "m_Panel");
            m_Panel.Name = "m_Panel";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(m_ButtonTPDisplayOptions);
            layoutControl1.Controls.Add(m_CheckSingleStep);
            layoutControl1.Controls.Add(m_DDBOptions);
            layoutControl1.Controls.Add(m_SpinEditAnimRate);
            layoutControl1.Controls.Add(m_LabelCurrentTime);
            layoutControl1.Controls.Add(m_ProgressBarSolver);
            layoutControl1.Controls.Add(m_ButtonPrevious);
            layoutControl1.Controls.Add(m_ProgressBarTime);
            layoutControl1.Controls.Add(m_ButtonStart);
            layoutControl1.Controls.Add(m_ButtonNext);
            layoutControl1.Controls.Add(m_ButtonPause);
            layoutControl1.Controls.Add(m_ButtonReset);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            layoutControl1.Root = Root;
            // 
            // m_ButtonTPDisplayOptions
            // 
            resources.ApplyResources(m_ButtonTPDisplayOptions, "m_ButtonTPDisplayOptions");
            m_ButtonTPDisplayOptions.DropDownControl = m_PopupMenuTPDisplay;
            m_ButtonTPDisplayOptions.Name = "m_ButtonTPDisplayOptions";
            m_ButtonTPDisplayOptions.StyleController = layoutControl1;
            // 
            // m_PopupMenuTPDisplay
            // 
            m_PopupMenuTPDisplay.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(m_BCIHighlightActiveMove), new DevExpress.XtraBars.LinkPersistInfo(m_BBITPDisplayAll), new DevExpress.XtraBars.LinkPersistInfo(m_BBITPDisplayPrevious), new DevExpress.XtraBars.LinkPersistInfo(m_BBITPDisplayUpcoming), new DevExpress.XtraBars.LinkPersistInfo(m_BBITPDisplaySurrounding), new DevExpress.XtraBars.LinkPersistInfo(m_BBITPDisplayExtension) });
            m_PopupMenuTPDisplay.Manager = m_BarManager;
            m_PopupMenuTPDisplay.Name = "m_PopupMenuTPDisplay";
            // 
            // m_BCIHighlightActiveMove
            // 
            resources.ApplyResources(m_BCIHighlightActiveMove, "m_BCIHighlightActiveMove");
            m_BCIHighlightActiveMove.Id = 1;
            m_BCIHighlightActiveMove.Name = "m_BCIHighlightActiveMove";
            m_BCIHighlightActiveMove.CheckedChanged += m_BCIHighlightActiveMove_CheckedChanged;
            // 
            // m_BBITPDisplayAll
            // 
            resources.ApplyResources(m_BBITPDisplayAll, "m_BBITPDisplayAll");
            m_BBITPDisplayAll.Id = 3;
            m_BBITPDisplayAll.Name = "m_BBITPDisplayAll";
            m_BBITPDisplayAll.ItemClick += m_BBITPDisplayAll_ItemClick;
            // 
            // m_BBITPDisplayPrevious
            // 
            resources.ApplyResources(m_BBITPDisplayPrevious, "m_BBITPDisplayPrevious");
            m_BBITPDisplayPrevious.Id = 4;
            m_BBITPDisplayPrevious.Name = "m_BBITPDisplayPrevious";
            m_BBITPDisplayPrevious.ItemClick += m_BBITPDisplayPrevious_ItemClick;
            // 
            // m_BBITPDisplayUpcoming
            // 
            resources.ApplyResources(m_BBITPDisplayUpcoming, "m_BBITPDisplayUpcoming");
            m_BBITPDisplayUpcoming.Id = 5;
            m_BBITPDisplayUpcoming.Name = "m_BBITPDisplayUpcoming";
            m_BBITPDisplayUpcoming.ItemClick += m_BBITPDisplayUpcoming_ItemClick;
            // 
            // m_BBITPDisplaySurrounding
            // 
            resources.ApplyResources(m_BBITPDisplaySurrounding, "m_BBITPDisplaySurrounding");
            m_BBITPDisplaySurrounding.Id = 7;
            m_BBITPDisplaySurrounding.Name = "m_BBITPDisplaySurrounding";
            m_BBITPDisplaySurrounding.ItemClick += m_BBITPDisplaySurrounding_ItemClick;
            // 
            // m_BBITPDisplayExtension
            // 
            resources.ApplyResources(m_BBITPDisplayExtension, "m_BBITPDisplayExtension");
            m_BBITPDisplayExtension.Id = 6;
            m_BBITPDisplayExtension.Name = "m_BBITPDisplayExtension";
            m_BBITPDisplayExtension.ItemClick += m_BBITPDisplayExtension_ItemClick;
            // 
            // m_BarManager
            // 
            m_BarManager.DockControls.Add(barDockControlTop);
            m_BarManager.DockControls.Add(barDockControlBottom);
            m_BarManager.DockControls.Add(barDockControlLeft);
            m_BarManager.DockControls.Add(barDockControlRight);
            m_BarManager.Form = this;
            m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { m_BCICollisionCheck, m_BCIHighlightActiveMove, m_BCIShowToolTip, m_BBITPDisplayAll, m_BBITPDisplayPrevious, m_BBITPDisplayUpcoming, m_BBITPDisplayExtension, m_BBITPDisplaySurrounding });
            m_BarManager.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = m_BarManager;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = m_BarManager;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = m_BarManager;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = m_BarManager;
            // 
            // m_BCICollisionCheck
            // 
            resources.ApplyResources(m_BCICollisionCheck, "m_BCICollisionCheck");
            m_BCICollisionCheck.Id = 0;
            m_BCICollisionCheck.Name = "m_BCICollisionCheck";
            m_BCICollisionCheck.CheckedChanged += m_BCICollisionCheck_CheckedChanged;
            // 
            // m_BCIShowToolTip
            // 
            resources.ApplyResources(m_BCIShowToolTip, "m_BCIShowToolTip");
            m_BCIShowToolTip.Id = 2;
            m_BCIShowToolTip.Name = "m_BCIShowToolTip";
            m_BCIShowToolTip.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            m_BCIShowToolTip.CheckedChanged += m_BCIShowToolTip_CheckedChanged;
            // 
            // m_CheckSingleStep
            // 
            m_CheckSingleStep.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            m_CheckSingleStep.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_CheckSingleStep.ImageOptions.SvgImage");
            resources.ApplyResources(m_CheckSingleStep, "m_CheckSingleStep");
            m_CheckSingleStep.Name = "m_CheckSingleStep";
            m_CheckSingleStep.StyleController = layoutControl1;
            m_CheckSingleStep.CheckedChanged += m_CheckSingleStep_CheckedChanged;
            // 
            // m_DDBOptions
            // 
            resources.ApplyResources(m_DDBOptions, "m_DDBOptions");
            m_DDBOptions.DropDownControl = m_PopupMenuOptions;
            m_DDBOptions.Name = "m_DDBOptions";
            m_DDBOptions.StyleController = layoutControl1;
            // 
            // m_PopupMenuOptions
            // 
            m_PopupMenuOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(m_BCICollisionCheck), new DevExpress.XtraBars.LinkPersistInfo(m_BCIShowToolTip) });
            m_PopupMenuOptions.Manager = m_BarManager;
            m_PopupMenuOptions.Name = "m_PopupMenuOptions";
            // 
            // m_SpinEditAnimRate
            // 
            resources.ApplyResources(m_SpinEditAnimRate, "m_SpinEditAnimRate");
            m_SpinEditAnimRate.Name = "m_SpinEditAnimRate";
            m_SpinEditAnimRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons"), resources.GetString("m_SpinEditAnimRate.Properties.Buttons1"), (int)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons2"), (bool)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons3"), (bool)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons4"), (bool)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("m_SpinEditAnimRate.Properties.Buttons6"), resources.GetObject("m_SpinEditAnimRate.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("m_SpinEditAnimRate.Properties.Buttons9")) });
            m_SpinEditAnimRate.Properties.DisplayFormat.FormatString = "0.00";
            m_SpinEditAnimRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            m_SpinEditAnimRate.Properties.EditFormat.FormatString = "0.00";
            m_SpinEditAnimRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            m_SpinEditAnimRate.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            m_SpinEditAnimRate.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            m_SpinEditAnimRate.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 196608 });
            m_SpinEditAnimRate.Properties.NullText = resources.GetString("m_SpinEditAnimRate.Properties.NullText");
            m_SpinEditAnimRate.StyleController = layoutControl1;
            m_SpinEditAnimRate.ValueChanged += M_SpinEditAnimRate_ValueChanged;
            // 
            // m_LabelCurrentTime
            // 
            resources.ApplyResources(m_LabelCurrentTime, "m_LabelCurrentTime");
            m_LabelCurrentTime.Appearance.Options.UseTextOptions = true;
            m_LabelCurrentTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            m_LabelCurrentTime.AppearanceDisabled.Options.UseTextOptions = true;
            m_LabelCurrentTime.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            m_LabelCurrentTime.AppearanceHovered.Options.UseTextOptions = true;
            m_LabelCurrentTime.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            m_LabelCurrentTime.AppearancePressed.Options.UseTextOptions = true;
            m_LabelCurrentTime.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            m_LabelCurrentTime.Name = "m_LabelCurrentTime";
            m_LabelCurrentTime.StyleController = layoutControl1;
            // 
            // m_ProgressBarSolver
            // 
            resources.ApplyResources(m_ProgressBarSolver, "m_ProgressBarSolver");
            m_ProgressBarSolver.Name = "m_ProgressBarSolver";
            m_ProgressBarSolver.StyleController = layoutControl1;
            // 
            // m_ButtonPrevious
            // 
            m_ButtonPrevious.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            m_ButtonPrevious.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_ButtonPrevious.ImageOptions.SvgImage");
            resources.ApplyResources(m_ButtonPrevious, "m_ButtonPrevious");
            m_ButtonPrevious.Name = "m_ButtonPrevious";
            m_ButtonPrevious.StyleController = layoutControl1;
            m_ButtonPrevious.Click += m_ButtonPrevious_Click;
            // 
            // m_ProgressBarTime
            // 
            resources.ApplyResources(m_ProgressBarTime, "m_ProgressBarTime");
            m_ProgressBarTime.Name = "m_ProgressBarTime";
            m_ProgressBarTime.StyleController = layoutControl1;
            m_ProgressBarTime.MouseDown += M_ProgressBarTime_MouseDown;
            m_ProgressBarTime.MouseMove += M_ProgressBarTime_MouseMove;
            m_ProgressBarTime.MouseUp += M_ProgressBarTime_MouseUp;
            // 
            // m_ButtonStart
            // 
            m_ButtonStart.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            m_ButtonStart.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_ButtonStart.ImageOptions.SvgImage");
            resources.ApplyResources(m_ButtonStart, "m_ButtonStart");
            m_ButtonStart.Name = "m_ButtonStart";
            m_ButtonStart.StyleController = layoutControl1;
            m_ButtonStart.Click += M_ButtonStart_Click;
            // 
            // m_ButtonNext
            // 
            m_ButtonNext.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            m_ButtonNext.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_ButtonNext.ImageOptions.SvgImage");
            resources.ApplyResources(m_ButtonNext, "m_ButtonNext");
            m_ButtonNext.Name = "m_ButtonNext";
            m_ButtonNext.StyleController = layoutControl1;
            m_ButtonNext.Click += m_ButtonNext_Click;
            // 
            // m_ButtonPause
            // 
            m_ButtonPause.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            m_ButtonPause.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_ButtonPause.ImageOptions.SvgImage");
            resources.ApplyResources(m_ButtonPause, "m_ButtonPause");
            m_ButtonPause.Name = "m_ButtonPause";
            m_ButtonPause.StyleController = layoutControl1;
            m_ButtonPause.Click += M_ButtonPause_Click;
            // 
            // m_ButtonReset
            // 
            m_ButtonReset.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            m_ButtonReset.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("m_ButtonReset.ImageOptions.SvgImage");
            resources.ApplyResources(m_ButtonReset, "m_ButtonReset");
            m_ButtonReset.Name = "m_ButtonReset";
            m_ButtonReset.StyleController = layoutControl1;
            m_ButtonReset.Click += M_ButtonReset_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem11, layoutControlItem12 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(1239, 52);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = m_ButtonPrevious;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(52, 52);
            layoutControlItem1.MinSize = new System.Drawing.Size(52, 52);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(52, 52);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = m_ButtonStart;
            layoutControlItem2.Location = new System.Drawing.Point(52, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(52, 52);
            layoutControlItem2.MinSize = new System.Drawing.Size(52, 52);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(52, 52);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = m_ButtonNext;
            layoutControlItem3.Location = new System.Drawing.Point(104, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(52, 52);
            layoutControlItem3.MinSize = new System.Drawing.Size(52, 52);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(52, 52);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = m_ButtonPause;
            layoutControlItem4.Location = new System.Drawing.Point(156, 0);
            layoutControlItem4.MaxSize = new System.Drawing.Size(52, 52);
            layoutControlItem4.MinSize = new System.Drawing.Size(52, 52);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(52, 52);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = m_ButtonReset;
            layoutControlItem5.Location = new System.Drawing.Point(208, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(52, 52);
            layoutControlItem5.MinSize = new System.Drawing.Size(52, 52);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(52, 52);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = m_CheckSingleStep;
            layoutControlItem6.Location = new System.Drawing.Point(260, 0);
            layoutControlItem6.MaxSize = new System.Drawing.Size(52, 52);
            layoutControlItem6.MinSize = new System.Drawing.Size(52, 52);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(52, 52);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = m_ProgressBarTime;
            layoutControlItem7.Location = new System.Drawing.Point(312, 0);
            layoutControlItem7.MinSize = new System.Drawing.Size(54, 14);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(761, 38);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = m_ProgressBarSolver;
            layoutControlItem8.Location = new System.Drawing.Point(312, 38);
            layoutControlItem8.MinSize = new System.Drawing.Size(54, 14);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(761, 14);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = m_LabelCurrentTime;
            layoutControlItem9.Location = new System.Drawing.Point(1073, 0);
            layoutControlItem9.MaxSize = new System.Drawing.Size(60, 0);
            layoutControlItem9.MinSize = new System.Drawing.Size(14, 17);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(60, 28);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = m_SpinEditAnimRate;
            layoutControlItem10.Location = new System.Drawing.Point(1073, 28);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(60, 24);
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = m_DDBOptions;
            layoutControlItem11.Location = new System.Drawing.Point(1133, 0);
            layoutControlItem11.MaxSize = new System.Drawing.Size(106, 26);
            layoutControlItem11.MinSize = new System.Drawing.Size(106, 26);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(106, 26);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = m_ButtonTPDisplayOptions;
            layoutControlItem12.Location = new System.Drawing.Point(1133, 26);
            layoutControlItem12.MaxSize = new System.Drawing.Size(106, 26);
            layoutControlItem12.MinSize = new System.Drawing.Size(106, 26);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(106, 26);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.TextVisible = false;
            // 
            // DockContainerSimulationControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_Panel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "DockContainerSimulationControl";
            ((System.ComponentModel.ISupportInitialize)m_Panel).EndInit();
            m_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuTPDisplay).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_BarManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_PopupMenuOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_SpinEditAnimRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ProgressBarSolver.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ProgressBarTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl m_Panel;
        private DevExpress.XtraEditors.SimpleButton m_ButtonStart;
        private DevExpress.XtraEditors.SimpleButton m_ButtonReset;
        private DevExpress.XtraEditors.SimpleButton m_ButtonPause;
        private DevExpress.XtraEditors.ProgressBarControl m_ProgressBarTime;
        private DevExpress.XtraEditors.ProgressBarControl m_ProgressBarSolver;
        private DevExpress.XtraEditors.LabelControl m_LabelCurrentTime;
        private DevExpress.XtraEditors.SpinEdit m_SpinEditAnimRate;
        private DevExpress.XtraEditors.CheckButton m_CheckSingleStep;
        private DevExpress.XtraEditors.SimpleButton m_ButtonPrevious;
        private DevExpress.XtraEditors.SimpleButton m_ButtonNext;
        private DevExpress.XtraEditors.DropDownButton m_ButtonTPDisplayOptions;
        private DevExpress.XtraEditors.DropDownButton m_DDBOptions;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuOptions;
        private DevExpress.XtraBars.BarCheckItem m_BCICollisionCheck;
        private DevExpress.XtraBars.BarCheckItem m_BCIHighlightActiveMove;
        private DevExpress.XtraBars.BarCheckItem m_BCIShowToolTip;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.PopupMenu m_PopupMenuTPDisplay;
        private DevExpress.XtraBars.BarCheckItem m_BBITPDisplayAll;
        private DevExpress.XtraBars.BarCheckItem m_BBITPDisplayPrevious;
        private DevExpress.XtraBars.BarCheckItem m_BBITPDisplayUpcoming;
        private DevExpress.XtraBars.BarCheckItem m_BBITPDisplaySurrounding;
        private DevExpress.XtraBars.BarCheckItem m_BBITPDisplayExtension;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}

namespace MiteVex.LaserTools.Core.UI.Controls
{
    partial class UCFrameEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCFrameEditor));
            this.m_ButtonResetFrame = new DevExpress.XtraEditors.SimpleButton();
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_DIRotationRoll = new DoubleInputSpinEdit();
            this.m_DIRotationPitch = new DoubleInputSpinEdit();
            this.m_DIRotationYaw = new DoubleInputSpinEdit();
            this.m_DITranslationZ = new DoubleInputSpinEdit();
            this.m_DITranslationY = new DoubleInputSpinEdit();
            this.m_DITranslationX = new DoubleInputSpinEdit();
            this.m_ButtonStepLarge = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonRotStepSmall = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonRotStepMedium = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonStepMedium = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonRotStepLarge = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonStepSmall = new DevExpress.XtraEditors.CheckButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGPosition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITransX = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITransY = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITransZ = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITranslationStepLarge = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITranslationStepMedium = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITranslationStepSmall = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGRotation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIYaw = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIPitch = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRotationStepSmall = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRotationStepMedium = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRotationStepLarge = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRoll = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIResetButton = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationRoll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationPitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationYaw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITransX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITransY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITransZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationStepLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationStepMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationStepSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIYaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationStepSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationStepMedium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationStepLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIResetButton)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ButtonResetFrame
            // 
            this.m_ButtonResetFrame.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonResetFrame, "m_ButtonResetFrame");
            this.m_ButtonResetFrame.Name = "m_ButtonResetFrame";
            this.m_ButtonResetFrame.StyleController = this.m_LayoutCtrl;
            this.m_ButtonResetFrame.Click += new System.EventHandler(this.m_ButtonResetFrame_Click);
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_DIRotationRoll);
            this.m_LayoutCtrl.Controls.Add(this.m_DIRotationPitch);
            this.m_LayoutCtrl.Controls.Add(this.m_DIRotationYaw);
            this.m_LayoutCtrl.Controls.Add(this.m_DITranslationZ);
            this.m_LayoutCtrl.Controls.Add(this.m_DITranslationY);
            this.m_LayoutCtrl.Controls.Add(this.m_DITranslationX);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonResetFrame);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonStepLarge);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonRotStepSmall);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonRotStepMedium);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonStepMedium);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonRotStepLarge);
            this.m_LayoutCtrl.Controls.Add(this.m_ButtonStepSmall);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1122, 354, 975, 600);
            this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_DIRotationRoll
            // 
            this.m_DIRotationRoll.AllowFormulaEdit = false;
            this.m_DIRotationRoll.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRotationRoll, "m_DIRotationRoll");
            this.m_DIRotationRoll.MaxValue = 0D;
            this.m_DIRotationRoll.MinValue = 0D;
            this.m_DIRotationRoll.Name = "m_DIRotationRoll";
            this.m_DIRotationRoll.NeedSelectAll = false;
            this.m_DIRotationRoll.Parameters = null;
            this.m_DIRotationRoll.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRotationRoll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRotationRoll.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRotationRoll.Properties.Buttons"))))});
            this.m_DIRotationRoll.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIRotationRoll.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRotationRoll.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIRotationRoll.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRotationRoll.Properties.Increment = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.m_DIRotationRoll.Properties.MaskSettings.Set("mask", "f4");
            this.m_DIRotationRoll.SpeedInput = false;
            this.m_DIRotationRoll.StyleController = this.m_LayoutCtrl;
            this.m_DIRotationRoll.UsedUnit = UnitTypes.Angular;
            this.m_DIRotationRoll.Value = 0D;
            this.m_DIRotationRoll.ValueChanged += new System.EventHandler(this.CoordinateInput_ValueChanged);
            // 
            // m_DIRotationPitch
            // 
            this.m_DIRotationPitch.AllowFormulaEdit = false;
            this.m_DIRotationPitch.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRotationPitch, "m_DIRotationPitch");
            this.m_DIRotationPitch.MaxValue = 0D;
            this.m_DIRotationPitch.MinValue = 0D;
            this.m_DIRotationPitch.Name = "m_DIRotationPitch";
            this.m_DIRotationPitch.NeedSelectAll = false;
            this.m_DIRotationPitch.Parameters = null;
            this.m_DIRotationPitch.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRotationPitch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRotationPitch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRotationPitch.Properties.Buttons"))))});
            this.m_DIRotationPitch.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIRotationPitch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRotationPitch.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIRotationPitch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRotationPitch.Properties.Increment = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.m_DIRotationPitch.Properties.MaskSettings.Set("mask", "f4");
            this.m_DIRotationPitch.SpeedInput = false;
            this.m_DIRotationPitch.StyleController = this.m_LayoutCtrl;
            this.m_DIRotationPitch.UsedUnit = UnitTypes.Angular;
            this.m_DIRotationPitch.Value = 0D;
            this.m_DIRotationPitch.ValueChanged += new System.EventHandler(this.CoordinateInput_ValueChanged);
            // 
            // m_DIRotationYaw
            // 
            this.m_DIRotationYaw.AllowFormulaEdit = false;
            this.m_DIRotationYaw.CustomSuffix = "";
            resources.ApplyResources(this.m_DIRotationYaw, "m_DIRotationYaw");
            this.m_DIRotationYaw.MaxValue = 0D;
            this.m_DIRotationYaw.MinValue = 0D;
            this.m_DIRotationYaw.Name = "m_DIRotationYaw";
            this.m_DIRotationYaw.NeedSelectAll = false;
            this.m_DIRotationYaw.Parameters = null;
            this.m_DIRotationYaw.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIRotationYaw.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIRotationYaw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRotationYaw.Properties.Buttons"))))});
            this.m_DIRotationYaw.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIRotationYaw.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRotationYaw.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIRotationYaw.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRotationYaw.Properties.Increment = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.m_DIRotationYaw.Properties.MaskSettings.Set("mask", "f4");
            this.m_DIRotationYaw.SpeedInput = false;
            this.m_DIRotationYaw.StyleController = this.m_LayoutCtrl;
            this.m_DIRotationYaw.UsedUnit = UnitTypes.Angular;
            this.m_DIRotationYaw.Value = 0D;
            this.m_DIRotationYaw.ValueChanged += new System.EventHandler(this.CoordinateInput_ValueChanged);
            // 
            // m_DITranslationZ
            // 
            this.m_DITranslationZ.AllowFormulaEdit = false;
            this.m_DITranslationZ.CustomSuffix = "";
            resources.ApplyResources(this.m_DITranslationZ, "m_DITranslationZ");
            this.m_DITranslationZ.MaxValue = 0D;
            this.m_DITranslationZ.MinValue = 0D;
            this.m_DITranslationZ.Name = "m_DITranslationZ";
            this.m_DITranslationZ.NeedSelectAll = false;
            this.m_DITranslationZ.Parameters = null;
            this.m_DITranslationZ.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITranslationZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITranslationZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITranslationZ.Properties.Buttons"))))});
            this.m_DITranslationZ.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITranslationZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITranslationZ.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITranslationZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITranslationZ.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DITranslationZ.Properties.MaskSettings.Set("mask", "f4");
            this.m_DITranslationZ.SpeedInput = false;
            this.m_DITranslationZ.StyleController = this.m_LayoutCtrl;
            this.m_DITranslationZ.UsedUnit = UnitTypes.Linear;
            this.m_DITranslationZ.Value = 0D;
            this.m_DITranslationZ.ValueChanged += new System.EventHandler(this.CoordinateInput_ValueChanged);
            // 
            // m_DITranslationY
            // 
            this.m_DITranslationY.AllowFormulaEdit = false;
            this.m_DITranslationY.CustomSuffix = "";
            resources.ApplyResources(this.m_DITranslationY, "m_DITranslationY");
            this.m_DITranslationY.MaxValue = 0D;
            this.m_DITranslationY.MinValue = 0D;
            this.m_DITranslationY.Name = "m_DITranslationY";
            this.m_DITranslationY.NeedSelectAll = false;
            this.m_DITranslationY.Parameters = null;
            this.m_DITranslationY.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITranslationY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITranslationY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITranslationY.Properties.Buttons"))))});
            this.m_DITranslationY.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITranslationY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITranslationY.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITranslationY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITranslationY.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DITranslationY.Properties.MaskSettings.Set("mask", "f4");
            this.m_DITranslationY.SpeedInput = false;
            this.m_DITranslationY.StyleController = this.m_LayoutCtrl;
            this.m_DITranslationY.UsedUnit = UnitTypes.Linear;
            this.m_DITranslationY.Value = 0D;
            this.m_DITranslationY.ValueChanged += new System.EventHandler(this.CoordinateInput_ValueChanged);
            // 
            // m_DITranslationX
            // 
            this.m_DITranslationX.AllowFormulaEdit = false;
            this.m_DITranslationX.CustomSuffix = "";
            resources.ApplyResources(this.m_DITranslationX, "m_DITranslationX");
            this.m_DITranslationX.MaxValue = 0D;
            this.m_DITranslationX.MinValue = 0D;
            this.m_DITranslationX.Name = "m_DITranslationX";
            this.m_DITranslationX.NeedSelectAll = false;
            this.m_DITranslationX.Parameters = null;
            this.m_DITranslationX.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITranslationX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITranslationX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITranslationX.Properties.Buttons"))))});
            this.m_DITranslationX.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITranslationX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITranslationX.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITranslationX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITranslationX.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.m_DITranslationX.Properties.MaskSettings.Set("mask", "f4");
            this.m_DITranslationX.SpeedInput = false;
            this.m_DITranslationX.StyleController = this.m_LayoutCtrl;
            this.m_DITranslationX.UsedUnit = UnitTypes.Linear;
            this.m_DITranslationX.Value = 0D;
            this.m_DITranslationX.ValueChanged += new System.EventHandler(this.CoordinateInput_ValueChanged);
            // 
            // m_ButtonStepLarge
            // 
            this.m_ButtonStepLarge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_ButtonStepLarge.Checked = true;
            resources.ApplyResources(this.m_ButtonStepLarge, "m_ButtonStepLarge");
            this.m_ButtonStepLarge.Name = "m_ButtonStepLarge";
            this.m_ButtonStepLarge.StyleController = this.m_LayoutCtrl;
            this.m_ButtonStepLarge.Tag = "100";
            this.m_ButtonStepLarge.Click += new System.EventHandler(this.TranslationStepButton_Click);
            // 
            // m_ButtonRotStepSmall
            // 
            this.m_ButtonRotStepSmall.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonRotStepSmall, "m_ButtonRotStepSmall");
            this.m_ButtonRotStepSmall.Name = "m_ButtonRotStepSmall";
            this.m_ButtonRotStepSmall.StyleController = this.m_LayoutCtrl;
            this.m_ButtonRotStepSmall.Tag = "15";
            this.m_ButtonRotStepSmall.Click += new System.EventHandler(this.RotationStepButton_Click);
            // 
            // m_ButtonRotStepMedium
            // 
            this.m_ButtonRotStepMedium.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_ButtonRotStepMedium.Checked = true;
            resources.ApplyResources(this.m_ButtonRotStepMedium, "m_ButtonRotStepMedium");
            this.m_ButtonRotStepMedium.Name = "m_ButtonRotStepMedium";
            this.m_ButtonRotStepMedium.StyleController = this.m_LayoutCtrl;
            this.m_ButtonRotStepMedium.Tag = "45";
            this.m_ButtonRotStepMedium.Click += new System.EventHandler(this.RotationStepButton_Click);
            // 
            // m_ButtonStepMedium
            // 
            this.m_ButtonStepMedium.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonStepMedium, "m_ButtonStepMedium");
            this.m_ButtonStepMedium.Name = "m_ButtonStepMedium";
            this.m_ButtonStepMedium.StyleController = this.m_LayoutCtrl;
            this.m_ButtonStepMedium.Tag = "50";
            this.m_ButtonStepMedium.Click += new System.EventHandler(this.TranslationStepButton_Click);
            // 
            // m_ButtonRotStepLarge
            // 
            this.m_ButtonRotStepLarge.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonRotStepLarge, "m_ButtonRotStepLarge");
            this.m_ButtonRotStepLarge.Name = "m_ButtonRotStepLarge";
            this.m_ButtonRotStepLarge.StyleController = this.m_LayoutCtrl;
            this.m_ButtonRotStepLarge.Tag = "90";
            this.m_ButtonRotStepLarge.Click += new System.EventHandler(this.RotationStepButton_Click);
            // 
            // m_ButtonStepSmall
            // 
            this.m_ButtonStepSmall.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.m_ButtonStepSmall, "m_ButtonStepSmall");
            this.m_ButtonStepSmall.Name = "m_ButtonStepSmall";
            this.m_ButtonStepSmall.StyleController = this.m_LayoutCtrl;
            this.m_ButtonStepSmall.Tag = "10";
            this.m_ButtonStepSmall.Click += new System.EventHandler(this.TranslationStepButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGPosition,
            this.m_LCGRotation,
            this.m_LCIResetButton});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(133, 285);
            this.Root.TextVisible = false;
            // 
            // m_LCGPosition
            // 
            this.m_LCGPosition.ExpandButtonVisible = true;
            this.m_LCGPosition.ExpandOnDoubleClick = true;
            this.m_LCGPosition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITransX,
            this.m_LCITransY,
            this.m_LCITransZ,
            this.m_LCITranslationStepLarge,
            this.m_LCITranslationStepMedium,
            this.m_LCITranslationStepSmall});
            this.m_LCGPosition.Location = new System.Drawing.Point(0, 0);
            this.m_LCGPosition.Name = "m_LCGPosition";
            this.m_LCGPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGPosition.Size = new System.Drawing.Size(133, 129);
            resources.ApplyResources(this.m_LCGPosition, "m_LCGPosition");
            // 
            // m_LCITransX
            // 
            this.m_LCITransX.Control = this.m_DITranslationX;
            this.m_LCITransX.Location = new System.Drawing.Point(0, 0);
            this.m_LCITransX.Name = "m_LCITransX";
            this.m_LCITransX.Size = new System.Drawing.Size(123, 24);
            resources.ApplyResources(this.m_LCITransX, "m_LCITransX");
            this.m_LCITransX.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_LCITransY
            // 
            this.m_LCITransY.Control = this.m_DITranslationY;
            this.m_LCITransY.Location = new System.Drawing.Point(0, 24);
            this.m_LCITransY.Name = "m_LCITransY";
            this.m_LCITransY.Size = new System.Drawing.Size(123, 24);
            resources.ApplyResources(this.m_LCITransY, "m_LCITransY");
            this.m_LCITransY.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_LCITransZ
            // 
            this.m_LCITransZ.Control = this.m_DITranslationZ;
            this.m_LCITransZ.Location = new System.Drawing.Point(0, 48);
            this.m_LCITransZ.Name = "m_LCITransZ";
            this.m_LCITransZ.Size = new System.Drawing.Size(123, 24);
            resources.ApplyResources(this.m_LCITransZ, "m_LCITransZ");
            this.m_LCITransZ.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_LCITranslationStepLarge
            // 
            this.m_LCITranslationStepLarge.Control = this.m_ButtonStepLarge;
            this.m_LCITranslationStepLarge.Location = new System.Drawing.Point(82, 72);
            this.m_LCITranslationStepLarge.Name = "m_LCITranslationStepLarge";
            this.m_LCITranslationStepLarge.Size = new System.Drawing.Size(41, 26);
            this.m_LCITranslationStepLarge.TextVisible = false;
            // 
            // m_LCITranslationStepMedium
            // 
            this.m_LCITranslationStepMedium.Control = this.m_ButtonStepMedium;
            this.m_LCITranslationStepMedium.Location = new System.Drawing.Point(41, 72);
            this.m_LCITranslationStepMedium.Name = "m_LCITranslationStepMedium";
            this.m_LCITranslationStepMedium.Size = new System.Drawing.Size(41, 26);
            this.m_LCITranslationStepMedium.TextVisible = false;
            // 
            // m_LCITranslationStepSmall
            // 
            this.m_LCITranslationStepSmall.Control = this.m_ButtonStepSmall;
            this.m_LCITranslationStepSmall.Location = new System.Drawing.Point(0, 72);
            this.m_LCITranslationStepSmall.Name = "m_LCITranslationStepSmall";
            this.m_LCITranslationStepSmall.Size = new System.Drawing.Size(41, 26);
            this.m_LCITranslationStepSmall.TextVisible = false;
            // 
            // m_LCGRotation
            // 
            this.m_LCGRotation.ExpandButtonVisible = true;
            this.m_LCGRotation.ExpandOnDoubleClick = true;
            this.m_LCGRotation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIYaw,
            this.m_LCIPitch,
            this.m_LCIRotationStepSmall,
            this.m_LCIRotationStepMedium,
            this.m_LCIRotationStepLarge,
            this.m_LCIRoll});
            this.m_LCGRotation.Location = new System.Drawing.Point(0, 129);
            this.m_LCGRotation.Name = "m_LCGRotation";
            this.m_LCGRotation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGRotation.Size = new System.Drawing.Size(133, 129);
            resources.ApplyResources(this.m_LCGRotation, "m_LCGRotation");
            // 
            // m_LCIYaw
            // 
            this.m_LCIYaw.Control = this.m_DIRotationYaw;
            this.m_LCIYaw.Location = new System.Drawing.Point(0, 0);
            this.m_LCIYaw.Name = "m_LCIYaw";
            this.m_LCIYaw.Size = new System.Drawing.Size(123, 24);
            resources.ApplyResources(this.m_LCIYaw, "m_LCIYaw");
            this.m_LCIYaw.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_LCIPitch
            // 
            this.m_LCIPitch.Control = this.m_DIRotationPitch;
            this.m_LCIPitch.Location = new System.Drawing.Point(0, 24);
            this.m_LCIPitch.Name = "m_LCIPitch";
            this.m_LCIPitch.Size = new System.Drawing.Size(123, 24);
            resources.ApplyResources(this.m_LCIPitch, "m_LCIPitch");
            this.m_LCIPitch.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_LCIRotationStepSmall
            // 
            this.m_LCIRotationStepSmall.Control = this.m_ButtonRotStepSmall;
            this.m_LCIRotationStepSmall.Location = new System.Drawing.Point(0, 72);
            this.m_LCIRotationStepSmall.Name = "m_LCIRotationStepSmall";
            this.m_LCIRotationStepSmall.Size = new System.Drawing.Size(41, 26);
            this.m_LCIRotationStepSmall.TextVisible = false;
            // 
            // m_LCIRotationStepMedium
            // 
            this.m_LCIRotationStepMedium.Control = this.m_ButtonRotStepMedium;
            this.m_LCIRotationStepMedium.Location = new System.Drawing.Point(41, 72);
            this.m_LCIRotationStepMedium.Name = "m_LCIRotationStepMedium";
            this.m_LCIRotationStepMedium.Size = new System.Drawing.Size(41, 26);
            this.m_LCIRotationStepMedium.TextVisible = false;
            // 
            // m_LCIRotationStepLarge
            // 
            this.m_LCIRotationStepLarge.Control = this.m_ButtonRotStepLarge;
            this.m_LCIRotationStepLarge.Location = new System.Drawing.Point(82, 72);
            this.m_LCIRotationStepLarge.Name = "m_LCIRotationStepLarge";
            this.m_LCIRotationStepLarge.Size = new System.Drawing.Size(41, 26);
            this.m_LCIRotationStepLarge.TextVisible = false;
            // 
            // m_LCIRoll
            // 
            this.m_LCIRoll.Control = this.m_DIRotationRoll;
            this.m_LCIRoll.Location = new System.Drawing.Point(0, 48);
            this.m_LCIRoll.Name = "m_LCIRoll";
            this.m_LCIRoll.Size = new System.Drawing.Size(123, 24);
            resources.ApplyResources(this.m_LCIRoll, "m_LCIRoll");
            this.m_LCIRoll.TextSize = new System.Drawing.Size(27, 13);
            // 
            // m_LCIResetButton
            // 
            this.m_LCIResetButton.Control = this.m_ButtonResetFrame;
            this.m_LCIResetButton.Location = new System.Drawing.Point(0, 258);
            this.m_LCIResetButton.Name = "m_LCIResetButton";
            this.m_LCIResetButton.Size = new System.Drawing.Size(133, 27);
            this.m_LCIResetButton.TextVisible = false;
            // 
            // UCFrameEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "UCFrameEditor";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationRoll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationPitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationYaw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITransX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITransY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITransZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationStepLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationStepMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITranslationStepSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIYaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationStepSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationStepMedium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRotationStepLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIResetButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton m_ButtonResetFrame;
        private DevExpress.XtraEditors.CheckButton m_ButtonStepSmall;
        private DevExpress.XtraEditors.CheckButton m_ButtonStepMedium;
        private DevExpress.XtraEditors.CheckButton m_ButtonStepLarge;
        private DevExpress.XtraEditors.CheckButton m_ButtonRotStepSmall;
        private DevExpress.XtraEditors.CheckButton m_ButtonRotStepMedium;
        private DevExpress.XtraEditors.CheckButton m_ButtonRotStepLarge;
        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIResetButton;
        private DoubleInputSpinEdit m_DITranslationZ;
        private DoubleInputSpinEdit m_DIRotationYaw;
        private DoubleInputSpinEdit m_DITranslationY;
        private DoubleInputSpinEdit m_DITranslationX;
        private DoubleInputSpinEdit m_DIRotationRoll;
        private DoubleInputSpinEdit m_DIRotationPitch;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGPosition;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITransX;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITransY;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITransZ;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITranslationStepLarge;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITranslationStepMedium;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITranslationStepSmall;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGRotation;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIYaw;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIPitch;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRoll;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRotationStepSmall;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRotationStepMedium;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRotationStepLarge;
    }
}

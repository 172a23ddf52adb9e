namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class SCAutoCollisionResolution
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCAutoCollisionResolution));
			this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
			this.buttonUndo = new DevExpress.XtraEditors.SimpleButton();
			this.m_SBCollisionCheck = new DevExpress.XtraEditors.SimpleButton();
			this.numberInputAxis1Cost = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.doubleInputSpinEditAngleCost = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.doubleInputSpinEditSmootingDist = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
			this.numberInputAxis2Cost = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.numberInputAxis2AngleRange = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.comboBoxAxis2Adress = new DevExpress.XtraEditors.ComboBoxEdit();
			this.numberInputAxis2AngleStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
			this.numberInputAxis1AngleRange = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.numberInputAxis1AngleStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
			this.comboBoxAxis1Adress = new DevExpress.XtraEditors.ComboBoxEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
			this.layoutControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1Cost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.doubleInputSpinEditAngleCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.doubleInputSpinEditSmootingDist.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
			this.layoutControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2Cost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2AngleRange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis2Adress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2AngleStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1AngleRange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1AngleStep.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis1Adress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl5
			// 
			this.layoutControl5.Controls.Add(this.buttonUndo);
			this.layoutControl5.Controls.Add(this.m_SBCollisionCheck);
			this.layoutControl5.Controls.Add(this.numberInputAxis1Cost);
			this.layoutControl5.Controls.Add(this.doubleInputSpinEditAngleCost);
			this.layoutControl5.Controls.Add(this.doubleInputSpinEditSmootingDist);
			this.layoutControl5.Controls.Add(this.layoutControl6);
			this.layoutControl5.Controls.Add(this.buttonApply);
			this.layoutControl5.Controls.Add(this.numberInputAxis1AngleRange);
			this.layoutControl5.Controls.Add(this.numberInputAxis1AngleStep);
			this.layoutControl5.Controls.Add(this.comboBoxAxis1Adress);
			resources.ApplyResources(this.layoutControl5, "layoutControl5");
			this.layoutControl5.Name = "layoutControl5";
			this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1607, 126, 975, 600);
			this.layoutControl5.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSizeAndGrow;
			this.layoutControl5.Root = this.Root;
			// 
			// buttonUndo
			// 
			this.buttonUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonUndo.AutoWidthInLayoutControl = true;
			resources.ApplyResources(this.buttonUndo, "buttonUndo");
			this.buttonUndo.Name = "buttonUndo";
			this.buttonUndo.StyleController = this.layoutControl5;
			this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
			// 
			// m_SBCollisionCheck
			// 
			resources.ApplyResources(this.m_SBCollisionCheck, "m_SBCollisionCheck");
			this.m_SBCollisionCheck.Name = "m_SBCollisionCheck";
			this.m_SBCollisionCheck.StyleController = this.layoutControl5;
			this.m_SBCollisionCheck.Click += new System.EventHandler(this.m_SBCollisionCheck_Click);
			// 
			// numberInputAxis1Cost
			// 
			this.numberInputAxis1Cost.AllowFormulaEdit = false;
			this.numberInputAxis1Cost.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis1Cost, "numberInputAxis1Cost");
			this.numberInputAxis1Cost.MaxValue = 10000D;
			this.numberInputAxis1Cost.MinValue = 0.1D;
			this.numberInputAxis1Cost.Name = "numberInputAxis1Cost";
			this.numberInputAxis1Cost.NeedSelectAll = false;
			this.numberInputAxis1Cost.Parameters = null;
			this.numberInputAxis1Cost.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis1Cost.Properties.Appearance.Font")));
			this.numberInputAxis1Cost.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis1Cost.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis1Cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis1Cost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis1Cost.Properties.Buttons"))))});
			this.numberInputAxis1Cost.Properties.DisplayFormat.FormatString = "0.####";
			this.numberInputAxis1Cost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1Cost.Properties.EditFormat.FormatString = "0.####";
			this.numberInputAxis1Cost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1Cost.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numberInputAxis1Cost.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numberInputAxis1Cost.SpeedInput = false;
			this.numberInputAxis1Cost.StyleController = this.layoutControl5;
			this.numberInputAxis1Cost.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Pure;
			this.numberInputAxis1Cost.Value = 1D;
			// 
			// doubleInputSpinEditAngleCost
			// 
			this.doubleInputSpinEditAngleCost.AllowFormulaEdit = false;
			this.doubleInputSpinEditAngleCost.CustomSuffix = "";
			resources.ApplyResources(this.doubleInputSpinEditAngleCost, "doubleInputSpinEditAngleCost");
			this.doubleInputSpinEditAngleCost.MaxValue = 10000D;
			this.doubleInputSpinEditAngleCost.MinValue = 0D;
			this.doubleInputSpinEditAngleCost.Name = "doubleInputSpinEditAngleCost";
			this.doubleInputSpinEditAngleCost.NeedSelectAll = false;
			this.doubleInputSpinEditAngleCost.Parameters = null;
			this.doubleInputSpinEditAngleCost.Properties.Appearance.Options.UseTextOptions = true;
			this.doubleInputSpinEditAngleCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.doubleInputSpinEditAngleCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("doubleInputSpinEditAngleCost.Properties.Buttons"))))});
			this.doubleInputSpinEditAngleCost.Properties.DisplayFormat.FormatString = "0.####";
			this.doubleInputSpinEditAngleCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.doubleInputSpinEditAngleCost.Properties.EditFormat.FormatString = "0.####";
			this.doubleInputSpinEditAngleCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.doubleInputSpinEditAngleCost.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.doubleInputSpinEditAngleCost.SpeedInput = false;
			this.doubleInputSpinEditAngleCost.StyleController = this.layoutControl5;
			this.doubleInputSpinEditAngleCost.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Pure;
			this.doubleInputSpinEditAngleCost.Value = 5D;
			// 
			// doubleInputSpinEditSmootingDist
			// 
			this.doubleInputSpinEditSmootingDist.AllowFormulaEdit = false;
			this.doubleInputSpinEditSmootingDist.CustomSuffix = "";
			resources.ApplyResources(this.doubleInputSpinEditSmootingDist, "doubleInputSpinEditSmootingDist");
			this.doubleInputSpinEditSmootingDist.MaxValue = 0D;
			this.doubleInputSpinEditSmootingDist.MinValue = 0D;
			this.doubleInputSpinEditSmootingDist.Name = "doubleInputSpinEditSmootingDist";
			this.doubleInputSpinEditSmootingDist.NeedSelectAll = false;
			this.doubleInputSpinEditSmootingDist.Parameters = null;
			this.doubleInputSpinEditSmootingDist.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("doubleInputSpinEditSmootingDist.Properties.Appearance.Font")));
			this.doubleInputSpinEditSmootingDist.Properties.Appearance.Options.UseFont = true;
			this.doubleInputSpinEditSmootingDist.Properties.Appearance.Options.UseTextOptions = true;
			this.doubleInputSpinEditSmootingDist.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.doubleInputSpinEditSmootingDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("doubleInputSpinEditSmootingDist.Properties.Buttons"))))});
			this.doubleInputSpinEditSmootingDist.Properties.DisplayFormat.FormatString = "0.#### mm";
			this.doubleInputSpinEditSmootingDist.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.doubleInputSpinEditSmootingDist.Properties.EditFormat.FormatString = "0.#### mm";
			this.doubleInputSpinEditSmootingDist.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.doubleInputSpinEditSmootingDist.SpeedInput = false;
			this.doubleInputSpinEditSmootingDist.StyleController = this.layoutControl5;
			this.doubleInputSpinEditSmootingDist.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Mm;
			this.doubleInputSpinEditSmootingDist.Value = 50D;
			// 
			// layoutControl6
			// 
			this.layoutControl6.Controls.Add(this.numberInputAxis2Cost);
			this.layoutControl6.Controls.Add(this.numberInputAxis2AngleRange);
			this.layoutControl6.Controls.Add(this.comboBoxAxis2Adress);
			this.layoutControl6.Controls.Add(this.numberInputAxis2AngleStep);
			resources.ApplyResources(this.layoutControl6, "layoutControl6");
			this.layoutControl6.Name = "layoutControl6";
			this.layoutControl6.Root = this.layoutControlGroup1;
			// 
			// numberInputAxis2Cost
			// 
			this.numberInputAxis2Cost.AllowFormulaEdit = false;
			this.numberInputAxis2Cost.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis2Cost, "numberInputAxis2Cost");
			this.numberInputAxis2Cost.MaxValue = 10000D;
			this.numberInputAxis2Cost.MinValue = 0.1D;
			this.numberInputAxis2Cost.Name = "numberInputAxis2Cost";
			this.numberInputAxis2Cost.NeedSelectAll = false;
			this.numberInputAxis2Cost.Parameters = null;
			this.numberInputAxis2Cost.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis2Cost.Properties.Appearance.Font")));
			this.numberInputAxis2Cost.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis2Cost.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis2Cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis2Cost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis2Cost.Properties.Buttons"))))});
			this.numberInputAxis2Cost.Properties.DisplayFormat.FormatString = "0.####";
			this.numberInputAxis2Cost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2Cost.Properties.EditFormat.FormatString = "0.####";
			this.numberInputAxis2Cost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2Cost.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numberInputAxis2Cost.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numberInputAxis2Cost.SpeedInput = false;
			this.numberInputAxis2Cost.StyleController = this.layoutControl6;
			this.numberInputAxis2Cost.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Pure;
			this.numberInputAxis2Cost.Value = 1D;
			// 
			// numberInputAxis2AngleRange
			// 
			this.numberInputAxis2AngleRange.AllowFormulaEdit = false;
			this.numberInputAxis2AngleRange.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis2AngleRange, "numberInputAxis2AngleRange");
			this.numberInputAxis2AngleRange.MaxValue = 0D;
			this.numberInputAxis2AngleRange.MinValue = 0D;
			this.numberInputAxis2AngleRange.Name = "numberInputAxis2AngleRange";
			this.numberInputAxis2AngleRange.NeedSelectAll = false;
			this.numberInputAxis2AngleRange.Parameters = null;
			this.numberInputAxis2AngleRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis2AngleRange.Properties.Appearance.Font")));
			this.numberInputAxis2AngleRange.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis2AngleRange.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis2AngleRange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis2AngleRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis2AngleRange.Properties.Buttons"))))});
			this.numberInputAxis2AngleRange.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis2AngleRange.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2AngleRange.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis2AngleRange.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2AngleRange.SpeedInput = false;
			this.numberInputAxis2AngleRange.StyleController = this.layoutControl6;
			this.numberInputAxis2AngleRange.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Radians;
			this.numberInputAxis2AngleRange.Value = 30D;
			// 
			// comboBoxAxis2Adress
			// 
			resources.ApplyResources(this.comboBoxAxis2Adress, "comboBoxAxis2Adress");
			this.comboBoxAxis2Adress.Name = "comboBoxAxis2Adress";
			this.comboBoxAxis2Adress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAxis2Adress.Properties.Buttons"))))});
			this.comboBoxAxis2Adress.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxAxis2Adress.Properties.Items")});
			this.comboBoxAxis2Adress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxAxis2Adress.StyleController = this.layoutControl6;
			this.comboBoxAxis2Adress.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxis2Adress_SelectedIndexChanged);
			// 
			// numberInputAxis2AngleStep
			// 
			this.numberInputAxis2AngleStep.AllowFormulaEdit = false;
			this.numberInputAxis2AngleStep.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis2AngleStep, "numberInputAxis2AngleStep");
			this.numberInputAxis2AngleStep.MaxValue = 0D;
			this.numberInputAxis2AngleStep.MinValue = 0D;
			this.numberInputAxis2AngleStep.Name = "numberInputAxis2AngleStep";
			this.numberInputAxis2AngleStep.NeedSelectAll = false;
			this.numberInputAxis2AngleStep.Parameters = null;
			this.numberInputAxis2AngleStep.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis2AngleStep.Properties.Appearance.Font")));
			this.numberInputAxis2AngleStep.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis2AngleStep.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis2AngleStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis2AngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis2AngleStep.Properties.Buttons"))))});
			this.numberInputAxis2AngleStep.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis2AngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2AngleStep.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis2AngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis2AngleStep.SpeedInput = false;
			this.numberInputAxis2AngleStep.StyleController = this.layoutControl6;
			this.numberInputAxis2AngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Radians;
			this.numberInputAxis2AngleStep.Value = 5D;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.ExpandButtonVisible = true;
			this.layoutControlGroup1.ExpandOnDoubleClick = true;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem6});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(204, 119);
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.comboBoxAxis2Adress;
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
			this.layoutControlItem20.TextSize = new System.Drawing.Size(63, 13);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem8.Control = this.numberInputAxis2AngleStep;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
			this.layoutControlItem8.TextSize = new System.Drawing.Size(63, 13);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem7.Control = this.numberInputAxis2AngleRange;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
			this.layoutControlItem7.TextSize = new System.Drawing.Size(63, 13);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.numberInputAxis2Cost;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
			this.layoutControlItem6.TextSize = new System.Drawing.Size(63, 13);
			// 
			// buttonApply
			// 
			this.buttonApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonApply.AutoWidthInLayoutControl = true;
			resources.ApplyResources(this.buttonApply, "buttonApply");
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.StyleController = this.layoutControl5;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// numberInputAxis1AngleRange
			// 
			this.numberInputAxis1AngleRange.AllowFormulaEdit = false;
			this.numberInputAxis1AngleRange.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis1AngleRange, "numberInputAxis1AngleRange");
			this.numberInputAxis1AngleRange.MaxValue = 0D;
			this.numberInputAxis1AngleRange.MinValue = 0D;
			this.numberInputAxis1AngleRange.Name = "numberInputAxis1AngleRange";
			this.numberInputAxis1AngleRange.NeedSelectAll = false;
			this.numberInputAxis1AngleRange.Parameters = null;
			this.numberInputAxis1AngleRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis1AngleRange.Properties.Appearance.Font")));
			this.numberInputAxis1AngleRange.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.numberInputAxis1AngleRange.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis1AngleRange.Properties.Appearance.Options.UseForeColor = true;
			this.numberInputAxis1AngleRange.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis1AngleRange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis1AngleRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis1AngleRange.Properties.Buttons"))))});
			this.numberInputAxis1AngleRange.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis1AngleRange.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1AngleRange.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis1AngleRange.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1AngleRange.SpeedInput = false;
			this.numberInputAxis1AngleRange.StyleController = this.layoutControl5;
			this.numberInputAxis1AngleRange.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Radians;
			this.numberInputAxis1AngleRange.Value = 30D;
			// 
			// numberInputAxis1AngleStep
			// 
			this.numberInputAxis1AngleStep.AllowFormulaEdit = false;
			this.numberInputAxis1AngleStep.CustomSuffix = "";
			resources.ApplyResources(this.numberInputAxis1AngleStep, "numberInputAxis1AngleStep");
			this.numberInputAxis1AngleStep.MaxValue = 0D;
			this.numberInputAxis1AngleStep.MinValue = 0D;
			this.numberInputAxis1AngleStep.Name = "numberInputAxis1AngleStep";
			this.numberInputAxis1AngleStep.NeedSelectAll = false;
			this.numberInputAxis1AngleStep.Parameters = null;
			this.numberInputAxis1AngleStep.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("numberInputAxis1AngleStep.Properties.Appearance.Font")));
			this.numberInputAxis1AngleStep.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.numberInputAxis1AngleStep.Properties.Appearance.Options.UseFont = true;
			this.numberInputAxis1AngleStep.Properties.Appearance.Options.UseForeColor = true;
			this.numberInputAxis1AngleStep.Properties.Appearance.Options.UseTextOptions = true;
			this.numberInputAxis1AngleStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.numberInputAxis1AngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numberInputAxis1AngleStep.Properties.Buttons"))))});
			this.numberInputAxis1AngleStep.Properties.DisplayFormat.FormatString = "0.### °";
			this.numberInputAxis1AngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1AngleStep.Properties.EditFormat.FormatString = "0.### °";
			this.numberInputAxis1AngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.numberInputAxis1AngleStep.SpeedInput = false;
			this.numberInputAxis1AngleStep.StyleController = this.layoutControl5;
			this.numberInputAxis1AngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Radians;
			this.numberInputAxis1AngleStep.Value = 5D;
			this.numberInputAxis1AngleStep.ValueChanged += new System.EventHandler(this.numberInputAxis1AngleStep_ValueChanged);
			// 
			// comboBoxAxis1Adress
			// 
			resources.ApplyResources(this.comboBoxAxis1Adress, "comboBoxAxis1Adress");
			this.comboBoxAxis1Adress.Name = "comboBoxAxis1Adress";
			this.comboBoxAxis1Adress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAxis1Adress.Properties.Buttons"))))});
			this.comboBoxAxis1Adress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxAxis1Adress.StyleController = this.layoutControl5;
			this.comboBoxAxis1Adress.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxis1Adress_SelectedIndexChanged);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup10,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.emptySpaceItem5,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem12});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.Root.Size = new System.Drawing.Size(212, 723);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroup10
			// 
			resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");
			this.layoutControlGroup10.ExpandButtonVisible = true;
			this.layoutControlGroup10.ExpandOnDoubleClick = true;
			this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.layoutControlItem9});
			this.layoutControlGroup10.Location = new System.Drawing.Point(0, 26);
			this.layoutControlGroup10.Name = "layoutControlGroup10";
			this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup10.Size = new System.Drawing.Size(208, 123);
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.comboBoxAxis1Adress;
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
			this.layoutControlItem19.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem5.Control = this.numberInputAxis1AngleStep;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
			this.layoutControlItem5.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem3.Control = this.numberInputAxis1AngleRange;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
			this.layoutControlItem3.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.numberInputAxis1Cost;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(202, 24);
			resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
			this.layoutControlItem9.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.layoutControl6;
			this.layoutControlItem10.Location = new System.Drawing.Point(0, 149);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(208, 123);
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.buttonApply;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 320);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(38, 26);
			this.layoutControlItem1.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			this.emptySpaceItem5.Location = new System.Drawing.Point(0, 346);
			this.emptySpaceItem5.Name = "emptySpaceItem5";
			this.emptySpaceItem5.Size = new System.Drawing.Size(208, 373);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.doubleInputSpinEditSmootingDist;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 272);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(208, 24);
			resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
			this.layoutControlItem4.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.doubleInputSpinEditAngleCost;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 296);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(208, 24);
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.TextSize = new System.Drawing.Size(74, 13);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.m_SBCollisionCheck;
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(208, 26);
			this.layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.buttonUndo;
			this.layoutControlItem12.Location = new System.Drawing.Point(38, 320);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(170, 26);
			this.layoutControlItem12.TextVisible = false;
			// 
			// SCAutoCollisionResolution
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.layoutControl5);
			this.Name = "SCAutoCollisionResolution";
			this.Controls.SetChildIndex(this.layoutControl5, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
			this.layoutControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1Cost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.doubleInputSpinEditAngleCost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.doubleInputSpinEditSmootingDist.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
			this.layoutControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2Cost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2AngleRange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis2Adress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis2AngleStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1AngleRange.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numberInputAxis1AngleStep.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxAxis1Adress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private Core.UI.Controls.DoubleInputSpinEdit numberInputAxis2AngleRange;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAxis2Adress;
        private Core.UI.Controls.DoubleInputSpinEdit numberInputAxis2AngleStep;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton buttonApply;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputAxis1AngleRange;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputAxis1AngleStep;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxAxis1Adress;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit doubleInputSpinEditSmootingDist;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Core.UI.Controls.DoubleInputSpinEdit doubleInputSpinEditAngleCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputAxis1Cost;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputAxis2Cost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton m_SBCollisionCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.SimpleButton buttonUndo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
	}
}

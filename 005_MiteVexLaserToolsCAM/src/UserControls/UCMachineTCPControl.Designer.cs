namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UCMachineTCPControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMachineTCPControl));
            m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            m_RadioGroupLinearGrid = new DevExpress.XtraEditors.RadioGroup();
            m_RadioGroupAngleGrid = new DevExpress.XtraEditors.RadioGroup();
            m_ToggleEulerAngles = new DevExpress.XtraEditors.ToggleSwitch();
            m_DIAngleZ = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIAngleY = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIAngleX = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIPosZ = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIPosY = new Core.UI.Controls.DoubleInputSpinEdit();
            m_DIPosX = new Core.UI.Controls.DoubleInputSpinEdit();
            m_ComboReferenceFrame = new DevExpress.XtraEditors.ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIReferenceFrame = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGPosition = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIPosX = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIPosY = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIPosZ = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRadioGroupLinearGrid = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCGRotation = new DevExpress.XtraLayout.LayoutControlGroup();
            m_LCIAngleX = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAngleZ = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIAngleY = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIToggleEulerAngles = new DevExpress.XtraLayout.LayoutControlItem();
            m_LCIRadioGroupAngleGrid = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).BeginInit();
            m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_RadioGroupLinearGrid.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_RadioGroupAngleGrid.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ToggleEulerAngles.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPosZ.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPosY.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPosX.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboReferenceFrame.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIReferenceFrame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPosition).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPosX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPosY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPosZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRadioGroupLinearGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGRotation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleZ).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIToggleEulerAngles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRadioGroupAngleGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            m_LayoutCtrl.Controls.Add(m_RadioGroupLinearGrid);
            m_LayoutCtrl.Controls.Add(m_RadioGroupAngleGrid);
            m_LayoutCtrl.Controls.Add(m_ToggleEulerAngles);
            m_LayoutCtrl.Controls.Add(m_DIAngleZ);
            m_LayoutCtrl.Controls.Add(m_DIAngleY);
            m_LayoutCtrl.Controls.Add(m_DIAngleX);
            m_LayoutCtrl.Controls.Add(m_DIPosZ);
            m_LayoutCtrl.Controls.Add(m_DIPosY);
            m_LayoutCtrl.Controls.Add(m_DIPosX);
            m_LayoutCtrl.Controls.Add(m_ComboReferenceFrame);
            resources.ApplyResources(m_LayoutCtrl, "m_LayoutCtrl");
            m_LayoutCtrl.Name = "m_LayoutCtrl";
            m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            m_LayoutCtrl.Root = Root;
            // 
            // m_RadioGroupLinearGrid
            // 
            m_RadioGroupLinearGrid.AutoSizeInLayoutControl = true;
            resources.ApplyResources(m_RadioGroupLinearGrid, "m_RadioGroupLinearGrid");
            m_RadioGroupLinearGrid.Name = "m_RadioGroupLinearGrid";
            m_RadioGroupLinearGrid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupLinearGrid.Properties.Items"), resources.GetString("m_RadioGroupLinearGrid.Properties.Items1")), new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupLinearGrid.Properties.Items2"), resources.GetString("m_RadioGroupLinearGrid.Properties.Items3")), new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupLinearGrid.Properties.Items4"), resources.GetString("m_RadioGroupLinearGrid.Properties.Items5")), new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupLinearGrid.Properties.Items6"), resources.GetString("m_RadioGroupLinearGrid.Properties.Items7")) });
            m_RadioGroupLinearGrid.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            m_RadioGroupLinearGrid.Properties.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            m_RadioGroupLinearGrid.StyleController = m_LayoutCtrl;
            m_RadioGroupLinearGrid.SelectedIndexChanged += m_RadioGroupLinearGrid_SelectedIndexChanged;
            // 
            // m_RadioGroupAngleGrid
            // 
            m_RadioGroupAngleGrid.AutoSizeInLayoutControl = true;
            resources.ApplyResources(m_RadioGroupAngleGrid, "m_RadioGroupAngleGrid");
            m_RadioGroupAngleGrid.Name = "m_RadioGroupAngleGrid";
            m_RadioGroupAngleGrid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupAngleGrid.Properties.Items"), resources.GetString("m_RadioGroupAngleGrid.Properties.Items1")), new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupAngleGrid.Properties.Items2"), resources.GetString("m_RadioGroupAngleGrid.Properties.Items3")), new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupAngleGrid.Properties.Items4"), resources.GetString("m_RadioGroupAngleGrid.Properties.Items5")), new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("m_RadioGroupAngleGrid.Properties.Items6"), resources.GetString("m_RadioGroupAngleGrid.Properties.Items7")) });
            m_RadioGroupAngleGrid.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
            m_RadioGroupAngleGrid.Properties.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            m_RadioGroupAngleGrid.StyleController = m_LayoutCtrl;
            m_RadioGroupAngleGrid.SelectedIndexChanged += m_RadioGroupAngleGrid_SelectedIndexChanged;
            // 
            // m_ToggleEulerAngles
            // 
            resources.ApplyResources(m_ToggleEulerAngles, "m_ToggleEulerAngles");
            m_ToggleEulerAngles.Name = "m_ToggleEulerAngles";
            m_ToggleEulerAngles.Properties.OffText = resources.GetString("m_ToggleEulerAngles.Properties.OffText");
            m_ToggleEulerAngles.Properties.OnText = resources.GetString("m_ToggleEulerAngles.Properties.OnText");
            m_ToggleEulerAngles.StyleController = m_LayoutCtrl;
            // 
            // m_DIAngleZ
            // 
            m_DIAngleZ.AllowFormulaEdit = false;
            m_DIAngleZ.AngleDecimals = 3;
            m_DIAngleZ.BindingSourceProperty = null;
            m_DIAngleZ.CustomSuffix = "";
            resources.ApplyResources(m_DIAngleZ, "m_DIAngleZ");
            m_DIAngleZ.Increment = 1D;
            m_DIAngleZ.LengthDecimals = 4;
            m_DIAngleZ.MaxValue = 0D;
            m_DIAngleZ.MinValue = 0D;
            m_DIAngleZ.Name = "m_DIAngleZ";
            m_DIAngleZ.NeedSelectAll = false;
            m_DIAngleZ.Parameters = null;
            m_DIAngleZ.Properties.Appearance.Options.UseTextOptions = true;
            m_DIAngleZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIAngleZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleZ.Properties.Buttons")))) });
            m_DIAngleZ.Properties.DisplayFormat.FormatString = "0.### °";
            m_DIAngleZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleZ.Properties.EditFormat.FormatString = "0.### °";
            m_DIAngleZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DIAngleZ.Properties.MaskSettings.Set("mask", "f4");
            m_DIAngleZ.SpeedInput = false;
            m_DIAngleZ.StyleController = m_LayoutCtrl;
            m_DIAngleZ.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DIAngleZ.Value = 0D;
            // 
            // m_DIAngleY
            // 
            m_DIAngleY.AllowFormulaEdit = false;
            m_DIAngleY.AngleDecimals = 3;
            m_DIAngleY.BindingSourceProperty = null;
            m_DIAngleY.CustomSuffix = "";
            resources.ApplyResources(m_DIAngleY, "m_DIAngleY");
            m_DIAngleY.Increment = 1D;
            m_DIAngleY.LengthDecimals = 4;
            m_DIAngleY.MaxValue = 0D;
            m_DIAngleY.MinValue = 0D;
            m_DIAngleY.Name = "m_DIAngleY";
            m_DIAngleY.NeedSelectAll = false;
            m_DIAngleY.Parameters = null;
            m_DIAngleY.Properties.Appearance.Options.UseTextOptions = true;
            m_DIAngleY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIAngleY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleY.Properties.Buttons")))) });
            m_DIAngleY.Properties.DisplayFormat.FormatString = "0.### °";
            m_DIAngleY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleY.Properties.EditFormat.FormatString = "0.### °";
            m_DIAngleY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DIAngleY.Properties.MaskSettings.Set("mask", "f4");
            m_DIAngleY.SpeedInput = false;
            m_DIAngleY.StyleController = m_LayoutCtrl;
            m_DIAngleY.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DIAngleY.Value = 0D;
            // 
            // m_DIAngleX
            // 
            m_DIAngleX.AllowFormulaEdit = false;
            m_DIAngleX.AngleDecimals = 3;
            m_DIAngleX.BindingSourceProperty = null;
            m_DIAngleX.CustomSuffix = "";
            resources.ApplyResources(m_DIAngleX, "m_DIAngleX");
            m_DIAngleX.Increment = 1D;
            m_DIAngleX.LengthDecimals = 4;
            m_DIAngleX.MaxValue = 0D;
            m_DIAngleX.MinValue = 0D;
            m_DIAngleX.Name = "m_DIAngleX";
            m_DIAngleX.NeedSelectAll = false;
            m_DIAngleX.Parameters = null;
            m_DIAngleX.Properties.Appearance.Options.UseTextOptions = true;
            m_DIAngleX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIAngleX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleX.Properties.Buttons")))) });
            m_DIAngleX.Properties.DisplayFormat.FormatString = "0.### °";
            m_DIAngleX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleX.Properties.EditFormat.FormatString = "0.### °";
            m_DIAngleX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIAngleX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DIAngleX.Properties.MaskSettings.Set("mask", "f4");
            m_DIAngleX.SpeedInput = false;
            m_DIAngleX.StyleController = m_LayoutCtrl;
            m_DIAngleX.UsedUnit = Core.UI.UnitTypes.Angle;
            m_DIAngleX.Value = 0D;
            // 
            // m_DIPosZ
            // 
            m_DIPosZ.AllowFormulaEdit = false;
            m_DIPosZ.AngleDecimals = 3;
            m_DIPosZ.BindingSourceProperty = null;
            m_DIPosZ.CustomSuffix = "";
            resources.ApplyResources(m_DIPosZ, "m_DIPosZ");
            m_DIPosZ.Increment = 1D;
            m_DIPosZ.LengthDecimals = 4;
            m_DIPosZ.MaxValue = 0D;
            m_DIPosZ.MinValue = 0D;
            m_DIPosZ.Name = "m_DIPosZ";
            m_DIPosZ.NeedSelectAll = false;
            m_DIPosZ.Parameters = null;
            m_DIPosZ.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPosZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPosZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPosZ.Properties.Buttons")))) });
            m_DIPosZ.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIPosZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPosZ.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIPosZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPosZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DIPosZ.Properties.MaskSettings.Set("mask", "f4");
            m_DIPosZ.SpeedInput = false;
            m_DIPosZ.StyleController = m_LayoutCtrl;
            m_DIPosZ.UsedUnit = Core.UI.UnitTypes.Length;
            m_DIPosZ.Value = 0D;
            // 
            // m_DIPosY
            // 
            m_DIPosY.AllowFormulaEdit = false;
            m_DIPosY.AngleDecimals = 3;
            m_DIPosY.BindingSourceProperty = null;
            m_DIPosY.CustomSuffix = "";
            resources.ApplyResources(m_DIPosY, "m_DIPosY");
            m_DIPosY.Increment = 1D;
            m_DIPosY.LengthDecimals = 4;
            m_DIPosY.MaxValue = 0D;
            m_DIPosY.MinValue = 0D;
            m_DIPosY.Name = "m_DIPosY";
            m_DIPosY.NeedSelectAll = false;
            m_DIPosY.Parameters = null;
            m_DIPosY.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPosY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPosY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPosY.Properties.Buttons")))) });
            m_DIPosY.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIPosY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPosY.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIPosY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPosY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DIPosY.Properties.MaskSettings.Set("mask", "f4");
            m_DIPosY.SpeedInput = false;
            m_DIPosY.StyleController = m_LayoutCtrl;
            m_DIPosY.UsedUnit = Core.UI.UnitTypes.Length;
            m_DIPosY.Value = 0D;
            // 
            // m_DIPosX
            // 
            m_DIPosX.AllowFormulaEdit = false;
            m_DIPosX.AngleDecimals = 3;
            m_DIPosX.BindingSourceProperty = null;
            m_DIPosX.CustomSuffix = "";
            resources.ApplyResources(m_DIPosX, "m_DIPosX");
            m_DIPosX.Increment = 1D;
            m_DIPosX.LengthDecimals = 4;
            m_DIPosX.MaxValue = 0D;
            m_DIPosX.MinValue = 0D;
            m_DIPosX.Name = "m_DIPosX";
            m_DIPosX.NeedSelectAll = false;
            m_DIPosX.Parameters = null;
            m_DIPosX.Properties.Appearance.Options.UseTextOptions = true;
            m_DIPosX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            m_DIPosX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIPosX.Properties.Buttons")))) });
            m_DIPosX.Properties.DisplayFormat.FormatString = "0.#### mm";
            m_DIPosX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPosX.Properties.EditFormat.FormatString = "0.#### mm";
            m_DIPosX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            m_DIPosX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            m_DIPosX.Properties.MaskSettings.Set("mask", "f4");
            m_DIPosX.SpeedInput = false;
            m_DIPosX.StyleController = m_LayoutCtrl;
            m_DIPosX.UsedUnit = Core.UI.UnitTypes.Length;
            m_DIPosX.Value = 0D;
            // 
            // m_ComboReferenceFrame
            // 
            resources.ApplyResources(m_ComboReferenceFrame, "m_ComboReferenceFrame");
            m_ComboReferenceFrame.Name = "m_ComboReferenceFrame";
            m_ComboReferenceFrame.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboReferenceFrame.Properties.Buttons")))) });
            m_ComboReferenceFrame.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            m_ComboReferenceFrame.StyleController = m_LayoutCtrl;
            m_ComboReferenceFrame.SelectedIndexChanged += m_ComboReferenceFrame_SelectedIndexChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIReferenceFrame, m_LCGPosition, m_LCGRotation });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(363, 293);
            Root.TextVisible = false;
            // 
            // m_LCIReferenceFrame
            // 
            m_LCIReferenceFrame.Control = m_ComboReferenceFrame;
            m_LCIReferenceFrame.Location = new System.Drawing.Point(0, 0);
            m_LCIReferenceFrame.Name = "m_LCIReferenceFrame";
            m_LCIReferenceFrame.Size = new System.Drawing.Size(363, 22);
            resources.ApplyResources(m_LCIReferenceFrame, "m_LCIReferenceFrame");
            m_LCIReferenceFrame.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCGPosition
            // 
            m_LCGPosition.ExpandButtonVisible = true;
            m_LCGPosition.ExpandOnDoubleClick = true;
            m_LCGPosition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIPosX, m_LCIPosY, m_LCIPosZ, m_LCIRadioGroupLinearGrid });
            m_LCGPosition.Location = new System.Drawing.Point(0, 22);
            m_LCGPosition.Name = "m_LCGPosition";
            m_LCGPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGPosition.Size = new System.Drawing.Size(363, 119);
            resources.ApplyResources(m_LCGPosition, "m_LCGPosition");
            // 
            // m_LCIPosX
            // 
            m_LCIPosX.Control = m_DIPosX;
            m_LCIPosX.Location = new System.Drawing.Point(0, 28);
            m_LCIPosX.Name = "m_LCIPosX";
            m_LCIPosX.Size = new System.Drawing.Size(359, 22);
            resources.ApplyResources(m_LCIPosX, "m_LCIPosX");
            m_LCIPosX.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCIPosY
            // 
            m_LCIPosY.Control = m_DIPosY;
            m_LCIPosY.Location = new System.Drawing.Point(0, 50);
            m_LCIPosY.Name = "m_LCIPosY";
            m_LCIPosY.Size = new System.Drawing.Size(359, 22);
            resources.ApplyResources(m_LCIPosY, "m_LCIPosY");
            m_LCIPosY.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCIPosZ
            // 
            m_LCIPosZ.Control = m_DIPosZ;
            m_LCIPosZ.Location = new System.Drawing.Point(0, 72);
            m_LCIPosZ.Name = "m_LCIPosZ";
            m_LCIPosZ.Size = new System.Drawing.Size(359, 22);
            resources.ApplyResources(m_LCIPosZ, "m_LCIPosZ");
            m_LCIPosZ.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCIRadioGroupLinearGrid
            // 
            m_LCIRadioGroupLinearGrid.Control = m_RadioGroupLinearGrid;
            m_LCIRadioGroupLinearGrid.Location = new System.Drawing.Point(0, 0);
            m_LCIRadioGroupLinearGrid.Name = "m_LCIRadioGroupLinearGrid";
            m_LCIRadioGroupLinearGrid.Size = new System.Drawing.Size(359, 28);
            resources.ApplyResources(m_LCIRadioGroupLinearGrid, "m_LCIRadioGroupLinearGrid");
            m_LCIRadioGroupLinearGrid.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCGRotation
            // 
            m_LCGRotation.ExpandButtonVisible = true;
            m_LCGRotation.ExpandOnDoubleClick = true;
            m_LCGRotation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { m_LCIAngleX, m_LCIAngleZ, m_LCIAngleY, m_LCIToggleEulerAngles, m_LCIRadioGroupAngleGrid, emptySpaceItem1 });
            m_LCGRotation.Location = new System.Drawing.Point(0, 141);
            m_LCGRotation.Name = "m_LCGRotation";
            m_LCGRotation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            m_LCGRotation.Size = new System.Drawing.Size(363, 152);
            resources.ApplyResources(m_LCGRotation, "m_LCGRotation");
            // 
            // m_LCIAngleX
            // 
            m_LCIAngleX.Control = m_DIAngleX;
            m_LCIAngleX.Location = new System.Drawing.Point(0, 48);
            m_LCIAngleX.Name = "m_LCIAngleX";
            m_LCIAngleX.Size = new System.Drawing.Size(359, 22);
            resources.ApplyResources(m_LCIAngleX, "m_LCIAngleX");
            m_LCIAngleX.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCIAngleZ
            // 
            m_LCIAngleZ.Control = m_DIAngleZ;
            m_LCIAngleZ.Location = new System.Drawing.Point(0, 92);
            m_LCIAngleZ.Name = "m_LCIAngleZ";
            m_LCIAngleZ.Size = new System.Drawing.Size(359, 22);
            resources.ApplyResources(m_LCIAngleZ, "m_LCIAngleZ");
            m_LCIAngleZ.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCIAngleY
            // 
            m_LCIAngleY.Control = m_DIAngleY;
            m_LCIAngleY.Location = new System.Drawing.Point(0, 70);
            m_LCIAngleY.Name = "m_LCIAngleY";
            m_LCIAngleY.Size = new System.Drawing.Size(359, 22);
            resources.ApplyResources(m_LCIAngleY, "m_LCIAngleY");
            m_LCIAngleY.TextSize = new System.Drawing.Size(50, 13);
            // 
            // m_LCIToggleEulerAngles
            // 
            m_LCIToggleEulerAngles.Control = m_ToggleEulerAngles;
            m_LCIToggleEulerAngles.Location = new System.Drawing.Point(0, 0);
            m_LCIToggleEulerAngles.Name = "m_LCIToggleEulerAngles";
            m_LCIToggleEulerAngles.Size = new System.Drawing.Size(359, 20);
            m_LCIToggleEulerAngles.TextVisible = false;
            // 
            // m_LCIRadioGroupAngleGrid
            // 
            m_LCIRadioGroupAngleGrid.Control = m_RadioGroupAngleGrid;
            m_LCIRadioGroupAngleGrid.Location = new System.Drawing.Point(0, 20);
            m_LCIRadioGroupAngleGrid.Name = "m_LCIRadioGroupAngleGrid";
            m_LCIRadioGroupAngleGrid.Size = new System.Drawing.Size(359, 28);
            resources.ApplyResources(m_LCIRadioGroupAngleGrid, "m_LCIRadioGroupAngleGrid");
            m_LCIRadioGroupAngleGrid.TextSize = new System.Drawing.Size(50, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 114);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(359, 13);
            // 
            // UCMachineTCPControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(m_LayoutCtrl);
            Name = "UCMachineTCPControl";
            ((System.ComponentModel.ISupportInitialize)m_LayoutCtrl).EndInit();
            m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_RadioGroupLinearGrid.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_RadioGroupAngleGrid.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ToggleEulerAngles.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleY.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIAngleX.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPosZ.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPosY.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_DIPosX.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_ComboReferenceFrame.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIReferenceFrame).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGPosition).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPosX).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPosY).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIPosZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRadioGroupLinearGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCGRotation).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleX).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleZ).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIAngleY).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIToggleEulerAngles).EndInit();
            ((System.ComponentModel.ISupportInitialize)m_LCIRadioGroupAngleGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

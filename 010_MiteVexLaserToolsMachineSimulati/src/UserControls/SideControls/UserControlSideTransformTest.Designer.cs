namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    partial class UserControlSideTransformTest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSideTransformTest));
            this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
            this.m_InputTargetAngles = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.m_UCMachineControl = new MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl();
            this.m_InputTargetValues = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.m_InputSourceValues = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISourceValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITargetValues = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMachineAxes = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITargetAngles = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_CBAngleMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBConversionMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBTargetFrame = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_CBSourceFrame = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_LCISourceFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITargetFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIConversionMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngleMode = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
            this.m_LayoutCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISourceValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachineAxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetAngles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBAngleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBConversionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBTargetFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBSourceFrame.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISourceFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConversionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleMode)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutCtrl
            // 
            this.m_LayoutCtrl.Controls.Add(this.m_CBAngleMode);
            this.m_LayoutCtrl.Controls.Add(this.m_InputTargetAngles);
            this.m_LayoutCtrl.Controls.Add(this.m_UCMachineControl);
            this.m_LayoutCtrl.Controls.Add(this.m_CBConversionMode);
            this.m_LayoutCtrl.Controls.Add(this.m_InputTargetValues);
            this.m_LayoutCtrl.Controls.Add(this.m_InputSourceValues);
            this.m_LayoutCtrl.Controls.Add(this.m_CBTargetFrame);
            this.m_LayoutCtrl.Controls.Add(this.m_CBSourceFrame);
            resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
            this.m_LayoutCtrl.Name = "m_LayoutCtrl";
            this.m_LayoutCtrl.Root = this.Root;
            // 
            // m_InputTargetAngles
            // 
            this.m_InputTargetAngles.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_InputTargetAngles.Appearance.Font")));
            this.m_InputTargetAngles.Appearance.Options.UseFont = true;
            this.m_InputTargetAngles.CoordinateX = 0D;
            this.m_InputTargetAngles.CoordinateY = 0D;
            this.m_InputTargetAngles.CoordinateZ = 0D;
            this.m_InputTargetAngles.ImmediateValueChangedEvents = false;
            this.m_InputTargetAngles.Increment = 1D;
            this.m_InputTargetAngles.LabelText1 = "A1";
            this.m_InputTargetAngles.LabelText2 = "A2";
            this.m_InputTargetAngles.LabelText3 = "A3";
            resources.ApplyResources(this.m_InputTargetAngles, "m_InputTargetAngles");
            this.m_InputTargetAngles.Name = "m_InputTargetAngles";
            this.m_InputTargetAngles.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            // 
            // m_UCMachineControl
            // 
            this.m_UCMachineControl.AutoUpdate = true;
            resources.ApplyResources(this.m_UCMachineControl, "m_UCMachineControl");
            this.m_UCMachineControl.Name = "m_UCMachineControl";
            this.m_UCMachineControl.Project = null;
            // 
            // m_InputTargetValues
            // 
            this.m_InputTargetValues.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_InputTargetValues.Appearance.Font")));
            this.m_InputTargetValues.Appearance.Options.UseFont = true;
            this.m_InputTargetValues.CoordinateX = 0D;
            this.m_InputTargetValues.CoordinateY = 0D;
            this.m_InputTargetValues.CoordinateZ = 0D;
            resources.ApplyResources(this.m_InputTargetValues, "m_InputTargetValues");
            this.m_InputTargetValues.ImmediateValueChangedEvents = false;
            this.m_InputTargetValues.Increment = 1D;
            this.m_InputTargetValues.LabelText1 = "X";
            this.m_InputTargetValues.LabelText2 = "Y";
            this.m_InputTargetValues.LabelText3 = "Z";
            this.m_InputTargetValues.Name = "m_InputTargetValues";
            this.m_InputTargetValues.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            // 
            // m_InputSourceValues
            // 
            this.m_InputSourceValues.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_InputSourceValues.Appearance.Font")));
            this.m_InputSourceValues.Appearance.Options.UseFont = true;
            this.m_InputSourceValues.CoordinateX = 0D;
            this.m_InputSourceValues.CoordinateY = 0D;
            this.m_InputSourceValues.CoordinateZ = 0D;
            this.m_InputSourceValues.ImmediateValueChangedEvents = false;
            this.m_InputSourceValues.Increment = 1D;
            this.m_InputSourceValues.LabelText1 = "X";
            this.m_InputSourceValues.LabelText2 = "Y";
            this.m_InputSourceValues.LabelText3 = "Z";
            resources.ApplyResources(this.m_InputSourceValues, "m_InputSourceValues");
            this.m_InputSourceValues.Name = "m_InputSourceValues";
            this.m_InputSourceValues.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_InputSourceValues.ValueChanged += new System.EventHandler(this.m_InputSourceValues_ValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISourceFrame,
            this.m_LCITargetFrame,
            this.m_LCISourceValues,
            this.m_LCITargetValues,
            this.m_LCIConversionMode,
            this.m_LCIMachineAxes,
            this.m_LCITargetAngles,
            this.m_LCIAngleMode});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(291, 680);
            this.Root.TextVisible = false;
            // 
            // m_LCISourceValues
            // 
            this.m_LCISourceValues.Control = this.m_InputSourceValues;
            this.m_LCISourceValues.Location = new System.Drawing.Point(0, 24);
            this.m_LCISourceValues.Name = "m_LCISourceValues";
            this.m_LCISourceValues.Size = new System.Drawing.Size(271, 109);
            resources.ApplyResources(this.m_LCISourceValues, "m_LCISourceValues");
            this.m_LCISourceValues.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCITargetValues
            // 
            this.m_LCITargetValues.Control = this.m_InputTargetValues;
            this.m_LCITargetValues.Location = new System.Drawing.Point(0, 181);
            this.m_LCITargetValues.Name = "m_LCITargetValues";
            this.m_LCITargetValues.Size = new System.Drawing.Size(271, 109);
            resources.ApplyResources(this.m_LCITargetValues, "m_LCITargetValues");
            this.m_LCITargetValues.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCIMachineAxes
            // 
            this.m_LCIMachineAxes.Control = this.m_UCMachineControl;
            this.m_LCIMachineAxes.Location = new System.Drawing.Point(0, 616);
            this.m_LCIMachineAxes.Name = "m_LCIMachineAxes";
            this.m_LCIMachineAxes.Size = new System.Drawing.Size(271, 44);
            resources.ApplyResources(this.m_LCIMachineAxes, "m_LCIMachineAxes");
            this.m_LCIMachineAxes.TextLocation = DevExpress.Utils.Locations.Right;
            this.m_LCIMachineAxes.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCITargetAngles
            // 
            this.m_LCITargetAngles.Control = this.m_InputTargetAngles;
            this.m_LCITargetAngles.Location = new System.Drawing.Point(0, 314);
            this.m_LCITargetAngles.Name = "m_LCITargetAngles";
            this.m_LCITargetAngles.Size = new System.Drawing.Size(271, 302);
            resources.ApplyResources(this.m_LCITargetAngles, "m_LCITargetAngles");
            this.m_LCITargetAngles.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_CBAngleMode
            // 
            resources.ApplyResources(this.m_CBAngleMode, "m_CBAngleMode");
            this.m_CBAngleMode.Name = "m_CBAngleMode";
            this.m_CBAngleMode.Properties.Appearance.Options.UseTextOptions = true;
            this.m_CBAngleMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_CBAngleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBAngleMode.Properties.Buttons"))))});
            this.m_CBAngleMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBAngleMode.Properties.Items"),
            resources.GetString("m_CBAngleMode.Properties.Items1"),
            resources.GetString("m_CBAngleMode.Properties.Items2"),
            resources.GetString("m_CBAngleMode.Properties.Items3"),
            resources.GetString("m_CBAngleMode.Properties.Items4")});
            this.m_CBAngleMode.StyleController = this.m_LayoutCtrl;
            this.m_CBAngleMode.SelectedIndexChanged += new System.EventHandler(this.m_CBAngleMode_SelectedIndexChanged);
            // 
            // m_CBConversionMode
            // 
            resources.ApplyResources(this.m_CBConversionMode, "m_CBConversionMode");
            this.m_CBConversionMode.Name = "m_CBConversionMode";
            this.m_CBConversionMode.Properties.Appearance.Options.UseTextOptions = true;
            this.m_CBConversionMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_CBConversionMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBConversionMode.Properties.Buttons"))))});
            this.m_CBConversionMode.Properties.DropDownRows = 3;
            this.m_CBConversionMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBConversionMode.Properties.Items"),
            resources.GetString("m_CBConversionMode.Properties.Items1"),
            resources.GetString("m_CBConversionMode.Properties.Items2")});
            this.m_CBConversionMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBConversionMode.StyleController = this.m_LayoutCtrl;
            this.m_CBConversionMode.SelectedIndexChanged += new System.EventHandler(this.m_CBConversionMode_SelectedIndexChanged);
            // 
            // m_CBTargetFrame
            // 
            resources.ApplyResources(this.m_CBTargetFrame, "m_CBTargetFrame");
            this.m_CBTargetFrame.Name = "m_CBTargetFrame";
            this.m_CBTargetFrame.Properties.Appearance.Options.UseTextOptions = true;
            this.m_CBTargetFrame.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_CBTargetFrame.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBTargetFrame.Properties.Buttons"))))});
            this.m_CBTargetFrame.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBTargetFrame.Properties.Items"),
            resources.GetString("m_CBTargetFrame.Properties.Items1")});
            this.m_CBTargetFrame.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBTargetFrame.StyleController = this.m_LayoutCtrl;
            this.m_CBTargetFrame.SelectedIndexChanged += new System.EventHandler(this.m_CBTargetFrame_SelectedIndexChanged);
            // 
            // m_CBSourceFrame
            // 
            resources.ApplyResources(this.m_CBSourceFrame, "m_CBSourceFrame");
            this.m_CBSourceFrame.Name = "m_CBSourceFrame";
            this.m_CBSourceFrame.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.False;
            this.m_CBSourceFrame.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_CBSourceFrame.Properties.Appearance.Options.UseTextOptions = true;
            this.m_CBSourceFrame.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.m_CBSourceFrame.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBSourceFrame.Properties.Buttons"))))});
            this.m_CBSourceFrame.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBSourceFrame.Properties.Items"),
            resources.GetString("m_CBSourceFrame.Properties.Items1")});
            this.m_CBSourceFrame.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBSourceFrame.StyleController = this.m_LayoutCtrl;
            this.m_CBSourceFrame.SelectedIndexChanged += new System.EventHandler(this.m_CBSourceFrame_SelectedIndexChanged);
            // 
            // m_LCISourceFrame
            // 
            this.m_LCISourceFrame.Control = this.m_CBSourceFrame;
            this.m_LCISourceFrame.Location = new System.Drawing.Point(0, 0);
            this.m_LCISourceFrame.Name = "m_LCISourceFrame";
            this.m_LCISourceFrame.Size = new System.Drawing.Size(271, 24);
            resources.ApplyResources(this.m_LCISourceFrame, "m_LCISourceFrame");
            this.m_LCISourceFrame.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCITargetFrame
            // 
            this.m_LCITargetFrame.Control = this.m_CBTargetFrame;
            this.m_LCITargetFrame.Location = new System.Drawing.Point(0, 133);
            this.m_LCITargetFrame.Name = "m_LCITargetFrame";
            this.m_LCITargetFrame.Size = new System.Drawing.Size(271, 24);
            resources.ApplyResources(this.m_LCITargetFrame, "m_LCITargetFrame");
            this.m_LCITargetFrame.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCIConversionMode
            // 
            this.m_LCIConversionMode.Control = this.m_CBConversionMode;
            this.m_LCIConversionMode.Location = new System.Drawing.Point(0, 157);
            this.m_LCIConversionMode.Name = "m_LCIConversionMode";
            this.m_LCIConversionMode.Size = new System.Drawing.Size(271, 24);
            resources.ApplyResources(this.m_LCIConversionMode, "m_LCIConversionMode");
            this.m_LCIConversionMode.TextSize = new System.Drawing.Size(83, 13);
            // 
            // m_LCIAngleMode
            // 
            this.m_LCIAngleMode.Control = this.m_CBAngleMode;
            this.m_LCIAngleMode.Location = new System.Drawing.Point(0, 290);
            this.m_LCIAngleMode.Name = "m_LCIAngleMode";
            this.m_LCIAngleMode.Size = new System.Drawing.Size(271, 24);
            resources.ApplyResources(this.m_LCIAngleMode, "m_LCIAngleMode");
            this.m_LCIAngleMode.TextSize = new System.Drawing.Size(83, 13);
            // 
            // UserControlSideTransformTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutCtrl);
            this.Name = "UserControlSideTransformTest";
            this.Controls.SetChildIndex(this.m_LayoutCtrl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
            this.m_LayoutCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISourceValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMachineAxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetAngles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBAngleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBConversionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBTargetFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBSourceFrame.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISourceFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIConversionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngleMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBSourceFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISourceFrame;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ m_InputSourceValues;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBTargetFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITargetFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISourceValues;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ m_InputTargetValues;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITargetValues;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBConversionMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIConversionMode;
        private MiteVex.LaserTools.CAM.UserControls.UserControlMachineControl m_UCMachineControl;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMachineAxes;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ m_InputTargetAngles;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITargetAngles;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBAngleMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngleMode;
    }
}

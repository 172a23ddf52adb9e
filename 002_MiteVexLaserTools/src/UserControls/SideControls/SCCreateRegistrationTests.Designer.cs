namespace MiteVex.LaserTools.UserControls.SideControls
{
    partial class SCCreateRegistrationTests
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCCreateRegistrationTests));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_CERandomizeVerts = new DevExpress.XtraEditors.CheckEdit();
            this.m_DIRandomizeVertsDist = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCMaxRotAngles = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.m_DICount = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxTranslation = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxTranslation = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIVariationCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxAngles = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRandomizeVertsDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICheckRandomizeVertices = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CERandomizeVerts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRandomizeVertsDist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxTranslation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxTranslation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVariationCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRandomizeVertsDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICheckRandomizeVertices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_CERandomizeVerts);
            this.m_LayoutControl.Controls.Add(this.m_DIRandomizeVertsDist);
            this.m_LayoutControl.Controls.Add(this.m_UCMaxRotAngles);
            this.m_LayoutControl.Controls.Add(this.m_DICount);
            this.m_LayoutControl.Controls.Add(this.m_DIMaxTranslation);
            this.m_LayoutControl.Controls.Add(this.m_ButtonApply);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_CERandomizeVerts
            // 
            resources.ApplyResources(this.m_CERandomizeVerts, "m_CERandomizeVerts");
            this.m_CERandomizeVerts.Name = "m_CERandomizeVerts";
            this.m_CERandomizeVerts.Properties.Caption = resources.GetString("m_CERandomizeVerts.Properties.Caption");
            this.m_CERandomizeVerts.StyleController = this.m_LayoutControl;
            this.m_CERandomizeVerts.CheckedChanged += new System.EventHandler(this.m_CERandomizeVerts_CheckedChanged);
            // 
            // m_DIRandomizeVertsDist
            // 
            resources.ApplyResources(this.m_DIRandomizeVertsDist, "m_DIRandomizeVertsDist");
            this.m_DIRandomizeVertsDist.MaxValue = 0D;
            this.m_DIRandomizeVertsDist.MinValue = 0D;
            this.m_DIRandomizeVertsDist.Name = "m_DIRandomizeVertsDist";
            this.m_DIRandomizeVertsDist.NeedSelectAll = false;
            this.m_DIRandomizeVertsDist.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRandomizeVertsDist.Properties.Buttons"))))});
            this.m_DIRandomizeVertsDist.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_DIRandomizeVertsDist.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRandomizeVertsDist.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_DIRandomizeVertsDist.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRandomizeVertsDist.StyleController = this.m_LayoutControl;
            this.m_DIRandomizeVertsDist.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Application;
            this.m_DIRandomizeVertsDist.Value = 0D;
            // 
            // m_UCMaxRotAngles
            // 
            this.m_UCMaxRotAngles.BackColor = System.Drawing.SystemColors.Control;
            this.m_UCMaxRotAngles.CoordinateX = 15D;
            this.m_UCMaxRotAngles.CoordinateY = 15D;
            this.m_UCMaxRotAngles.CoordinateZ = 15D;
            resources.ApplyResources(this.m_UCMaxRotAngles, "m_UCMaxRotAngles");
            this.m_UCMaxRotAngles.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Degree;
            this.m_UCMaxRotAngles.ImmediateValueChangedEvents = false;
            this.m_UCMaxRotAngles.Increment = 1D;
            this.m_UCMaxRotAngles.LabelText1 = "X";
            this.m_UCMaxRotAngles.LabelText2 = "Y";
            this.m_UCMaxRotAngles.LabelText3 = "Z";
            this.m_UCMaxRotAngles.Name = "m_UCMaxRotAngles";
            // 
            // m_DICount
            // 
            resources.ApplyResources(this.m_DICount, "m_DICount");
            this.m_DICount.MaxValue = 999999D;
            this.m_DICount.MinValue = 1D;
            this.m_DICount.Name = "m_DICount";
            this.m_DICount.NeedSelectAll = false;
            this.m_DICount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DICount.Properties.Buttons"))))});
            this.m_DICount.Properties.DisplayFormat.FormatString = "{0:D} ";
            this.m_DICount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DICount.Properties.EditFormat.FormatString = "{0:D} ";
            this.m_DICount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DICount.Properties.IsFloatValue = false;
            this.m_DICount.Properties.MaskSettings.Set("mask", "N00");
            this.m_DICount.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.m_DICount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_DICount.StyleController = this.m_LayoutControl;
            this.m_DICount.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Application;
            this.m_DICount.Value = 1D;
            // 
            // m_DIMaxTranslation
            // 
            resources.ApplyResources(this.m_DIMaxTranslation, "m_DIMaxTranslation");
            this.m_DIMaxTranslation.MaxValue = 999999D;
            this.m_DIMaxTranslation.MinValue = 0D;
            this.m_DIMaxTranslation.Name = "m_DIMaxTranslation";
            this.m_DIMaxTranslation.NeedSelectAll = false;
            this.m_DIMaxTranslation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIMaxTranslation.Properties.Buttons"))))});
            this.m_DIMaxTranslation.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_DIMaxTranslation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxTranslation.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_DIMaxTranslation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxTranslation.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.m_DIMaxTranslation.StyleController = this.m_LayoutControl;
            this.m_DIMaxTranslation.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Application;
            this.m_DIMaxTranslation.Value = 1D;
            // 
            // m_ButtonApply
            // 
            resources.ApplyResources(this.m_ButtonApply, "m_ButtonApply");
            this.m_ButtonApply.Name = "m_ButtonApply";
            this.m_ButtonApply.StyleController = this.m_LayoutControl;
            this.m_ButtonApply.Click += new System.EventHandler(this.m_ButtonApply_Click);
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectionSequence,
            this.layoutControlItem1,
            this.m_LCIMaxTranslation,
            this.m_LCIVariationCount,
            this.m_LCIMaxAngles,
            this.m_LCIRandomizeVertsDistance,
            this.m_LCICheckRandomizeVertices,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(825, 1540);
            this.Root.TextVisible = false;
            // 
            // m_LCISelectionSequence
            // 
            this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
            this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            this.m_LCISelectionSequence.Size = new System.Drawing.Size(795, 481);
            this.m_LCISelectionSequence.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCISelectionSequence.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_ButtonApply;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 846);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(795, 38);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // m_LCIMaxTranslation
            // 
            this.m_LCIMaxTranslation.Control = this.m_DIMaxTranslation;
            this.m_LCIMaxTranslation.Location = new System.Drawing.Point(0, 515);
            this.m_LCIMaxTranslation.Name = "m_LCIMaxTranslation";
            this.m_LCIMaxTranslation.Size = new System.Drawing.Size(795, 34);
            resources.ApplyResources(this.m_LCIMaxTranslation, "m_LCIMaxTranslation");
            this.m_LCIMaxTranslation.TextSize = new System.Drawing.Size(107, 19);
            // 
            // m_LCIVariationCount
            // 
            this.m_LCIVariationCount.Control = this.m_DICount;
            this.m_LCIVariationCount.Location = new System.Drawing.Point(0, 481);
            this.m_LCIVariationCount.Name = "m_LCIVariationCount";
            this.m_LCIVariationCount.Size = new System.Drawing.Size(795, 34);
            resources.ApplyResources(this.m_LCIVariationCount, "m_LCIVariationCount");
            this.m_LCIVariationCount.TextSize = new System.Drawing.Size(107, 19);
            // 
            // m_LCIMaxAngles
            // 
            this.m_LCIMaxAngles.Control = this.m_UCMaxRotAngles;
            this.m_LCIMaxAngles.Location = new System.Drawing.Point(0, 549);
            this.m_LCIMaxAngles.Name = "m_LCIMaxAngles";
            this.m_LCIMaxAngles.Size = new System.Drawing.Size(795, 230);
            resources.ApplyResources(this.m_LCIMaxAngles, "m_LCIMaxAngles");
            this.m_LCIMaxAngles.TextSize = new System.Drawing.Size(107, 19);
            // 
            // m_LCIRandomizeVertsDistance
            // 
            this.m_LCIRandomizeVertsDistance.Control = this.m_DIRandomizeVertsDist;
            this.m_LCIRandomizeVertsDistance.Enabled = false;
            this.m_LCIRandomizeVertsDistance.Location = new System.Drawing.Point(0, 812);
            this.m_LCIRandomizeVertsDistance.Name = "m_LCIRandomizeVertsDistance";
            this.m_LCIRandomizeVertsDistance.Size = new System.Drawing.Size(795, 34);
            resources.ApplyResources(this.m_LCIRandomizeVertsDistance, "m_LCIRandomizeVertsDistance");
            this.m_LCIRandomizeVertsDistance.TextSize = new System.Drawing.Size(107, 19);
            // 
            // m_LCICheckRandomizeVertices
            // 
            this.m_LCICheckRandomizeVertices.Control = this.m_CERandomizeVerts;
            this.m_LCICheckRandomizeVertices.Location = new System.Drawing.Point(0, 779);
            this.m_LCICheckRandomizeVertices.Name = "m_LCICheckRandomizeVertices";
            this.m_LCICheckRandomizeVertices.Size = new System.Drawing.Size(795, 33);
            resources.ApplyResources(this.m_LCICheckRandomizeVertices, "m_LCICheckRandomizeVertices");
            this.m_LCICheckRandomizeVertices.TextSize = new System.Drawing.Size(107, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 884);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(795, 626);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SCCreateRegistrationTests
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCCreateRegistrationTests";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CERandomizeVerts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRandomizeVertsDist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DICount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxTranslation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxTranslation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIVariationCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxAngles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRandomizeVertsDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICheckRandomizeVertices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
        private DevExpress.XtraEditors.SimpleButton m_ButtonApply;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit m_CERandomizeVerts;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIRandomizeVertsDist;
        private Core.UI.Controls.UserControlInputXYZ m_UCMaxRotAngles;
        private Core.UI.Controls.DoubleInputSpinEdit m_DICount;
        private Core.UI.Controls.DoubleInputSpinEdit m_DIMaxTranslation;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxTranslation;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIVariationCount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMaxAngles;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRandomizeVertsDistance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICheckRandomizeVertices;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}

namespace MiteVex.LaserTools.CAM.UserControls
{
    partial class UserControlOriginEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlOriginEdit));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_SpinEditIndex = new DevExpress.XtraEditors.SpinEdit();
            this.m_TextEditName = new DevExpress.XtraEditors.TextEdit();
            this.m_CheckEditAllowDefinitionOverride = new DevExpress.XtraEditors.CheckEdit();
            this.m_CheckAllowTransformOverride = new DevExpress.XtraEditors.CheckEdit();
            this.m_FrameEditAdditionalTransform = new MiteVex.LaserTools.Core.UI.Controls.UCFrameEditorSingleRow();
            this.m_FrameEditDefinitionFrame = new MiteVex.LaserTools.Core.UI.Controls.UCFrameEditorSingleRow();
            this.m_ComboBoxParent = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIParent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGDefFrame = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIDefFrame = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAllowDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAdditionalTransform = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIAdditionalTransform = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAllowTransform = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIIndex = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckEditAllowDefinitionOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckAllowTransformOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBoxParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGDefFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDefFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAllowDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAdditionalTransform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdditionalTransform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAllowTransform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_SpinEditIndex);
            this.m_LayoutControl.Controls.Add(this.m_TextEditName);
            this.m_LayoutControl.Controls.Add(this.m_CheckEditAllowDefinitionOverride);
            this.m_LayoutControl.Controls.Add(this.m_CheckAllowTransformOverride);
            this.m_LayoutControl.Controls.Add(this.m_FrameEditAdditionalTransform);
            this.m_LayoutControl.Controls.Add(this.m_FrameEditDefinitionFrame);
            this.m_LayoutControl.Controls.Add(this.m_ComboBoxParent);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_SpinEditIndex
            // 
            resources.ApplyResources(this.m_SpinEditIndex, "m_SpinEditIndex");
            this.m_SpinEditIndex.Name = "m_SpinEditIndex";
            this.m_SpinEditIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.m_SpinEditIndex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_SpinEditIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_SpinEditIndex.Properties.Buttons"))))});
            this.m_SpinEditIndex.StyleController = this.m_LayoutControl;
            // 
            // m_TextEditName
            // 
            resources.ApplyResources(this.m_TextEditName, "m_TextEditName");
            this.m_TextEditName.Name = "m_TextEditName";
            this.m_TextEditName.StyleController = this.m_LayoutControl;
            this.m_TextEditName.EditValueChanged += new System.EventHandler(this.m_TextEditName_EditValueChanged);
            // 
            // m_CheckEditAllowDefinitionOverride
            // 
            resources.ApplyResources(this.m_CheckEditAllowDefinitionOverride, "m_CheckEditAllowDefinitionOverride");
            this.m_CheckEditAllowDefinitionOverride.Name = "m_CheckEditAllowDefinitionOverride";
            this.m_CheckEditAllowDefinitionOverride.Properties.Caption = resources.GetString("m_CheckEditAllowDefinitionOverride.Properties.Caption");
            this.m_CheckEditAllowDefinitionOverride.StyleController = this.m_LayoutControl;
            // 
            // m_CheckAllowTransformOverride
            // 
            resources.ApplyResources(this.m_CheckAllowTransformOverride, "m_CheckAllowTransformOverride");
            this.m_CheckAllowTransformOverride.Name = "m_CheckAllowTransformOverride";
            this.m_CheckAllowTransformOverride.Properties.Caption = resources.GetString("m_CheckAllowTransformOverride.Properties.Caption");
            this.m_CheckAllowTransformOverride.StyleController = this.m_LayoutControl;
            // 
            // m_FrameEditAdditionalTransform
            // 
            this.m_FrameEditAdditionalTransform.AutoApply = true;
            this.m_FrameEditAdditionalTransform.GlobalParentFrame = null;
            resources.ApplyResources(this.m_FrameEditAdditionalTransform, "m_FrameEditAdditionalTransform");
            this.m_FrameEditAdditionalTransform.Name = "m_FrameEditAdditionalTransform";
            this.m_FrameEditAdditionalTransform.RotationIncrement = 1D;
            this.m_FrameEditAdditionalTransform.ShowManipulatorButton = true;
            this.m_FrameEditAdditionalTransform.TranslationIncrement = 1D;
            this.m_FrameEditAdditionalTransform.FrameChanged += new System.EventHandler(this.m_FrameEditAdditionalTransform_FrameChanged);
            // 
            // m_FrameEditDefinitionFrame
            // 
            this.m_FrameEditDefinitionFrame.AutoApply = true;
            this.m_FrameEditDefinitionFrame.GlobalParentFrame = null;
            resources.ApplyResources(this.m_FrameEditDefinitionFrame, "m_FrameEditDefinitionFrame");
            this.m_FrameEditDefinitionFrame.Name = "m_FrameEditDefinitionFrame";
            this.m_FrameEditDefinitionFrame.RotationIncrement = 1D;
            this.m_FrameEditDefinitionFrame.ShowManipulatorButton = true;
            this.m_FrameEditDefinitionFrame.TranslationIncrement = 1D;
            this.m_FrameEditDefinitionFrame.FrameChanged += new System.EventHandler(this.m_FrameEditDefinitionFrame_FrameChanged);
            // 
            // m_ComboBoxParent
            // 
            resources.ApplyResources(this.m_ComboBoxParent, "m_ComboBoxParent");
            this.m_ComboBoxParent.Name = "m_ComboBoxParent";
            this.m_ComboBoxParent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.m_ComboBoxParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboBoxParent.Properties.Buttons"))))});
            this.m_ComboBoxParent.Properties.NullText = resources.GetString("m_ComboBoxParent.Properties.NullText");
            this.m_ComboBoxParent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboBoxParent.StyleController = this.m_LayoutControl;
            this.m_ComboBoxParent.SelectedIndexChanged += new System.EventHandler(this.m_ComboBoxParent_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIParent,
            this.emptySpaceItem1,
            this.m_LCGDefFrame,
            this.m_LCGAdditionalTransform,
            this.m_LCIName,
            this.m_LCIIndex});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(372, 724);
            this.Root.TextVisible = false;
            // 
            // m_LCIParent
            // 
            this.m_LCIParent.Control = this.m_ComboBoxParent;
            this.m_LCIParent.Location = new System.Drawing.Point(0, 48);
            this.m_LCIParent.Name = "m_LCIParent";
            this.m_LCIParent.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIParent, "m_LCIParent");
            this.m_LCIParent.TextSize = new System.Drawing.Size(36, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 470);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(372, 254);
            // 
            // m_LCGDefFrame
            // 
            this.m_LCGDefFrame.ExpandButtonVisible = true;
            this.m_LCGDefFrame.ExpandOnDoubleClick = true;
            this.m_LCGDefFrame.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDefFrame,
            this.m_LCIAllowDefinition});
            this.m_LCGDefFrame.Location = new System.Drawing.Point(0, 72);
            this.m_LCGDefFrame.Name = "m_LCGDefFrame";
            this.m_LCGDefFrame.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGDefFrame.Size = new System.Drawing.Size(372, 199);
            resources.ApplyResources(this.m_LCGDefFrame, "m_LCGDefFrame");
            // 
            // m_LCIDefFrame
            // 
            this.m_LCIDefFrame.Control = this.m_FrameEditDefinitionFrame;
            this.m_LCIDefFrame.Location = new System.Drawing.Point(0, 0);
            this.m_LCIDefFrame.Name = "m_LCIDefFrame";
            this.m_LCIDefFrame.Size = new System.Drawing.Size(362, 144);
            this.m_LCIDefFrame.TextVisible = false;
            // 
            // m_LCIAllowDefinition
            // 
            this.m_LCIAllowDefinition.Control = this.m_CheckEditAllowDefinitionOverride;
            this.m_LCIAllowDefinition.Location = new System.Drawing.Point(0, 144);
            this.m_LCIAllowDefinition.Name = "m_LCIAllowDefinition";
            this.m_LCIAllowDefinition.Size = new System.Drawing.Size(362, 24);
            this.m_LCIAllowDefinition.TextVisible = false;
            // 
            // m_LCGAdditionalTransform
            // 
            this.m_LCGAdditionalTransform.ExpandButtonVisible = true;
            this.m_LCGAdditionalTransform.ExpandOnDoubleClick = true;
            this.m_LCGAdditionalTransform.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIAdditionalTransform,
            this.m_LCIAllowTransform});
            this.m_LCGAdditionalTransform.Location = new System.Drawing.Point(0, 271);
            this.m_LCGAdditionalTransform.Name = "m_LCGAdditionalTransform";
            this.m_LCGAdditionalTransform.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGAdditionalTransform.Size = new System.Drawing.Size(372, 199);
            resources.ApplyResources(this.m_LCGAdditionalTransform, "m_LCGAdditionalTransform");
            // 
            // m_LCIAdditionalTransform
            // 
            this.m_LCIAdditionalTransform.Control = this.m_FrameEditAdditionalTransform;
            this.m_LCIAdditionalTransform.Location = new System.Drawing.Point(0, 0);
            this.m_LCIAdditionalTransform.Name = "m_LCIAdditionalTransform";
            this.m_LCIAdditionalTransform.Size = new System.Drawing.Size(362, 144);
            this.m_LCIAdditionalTransform.TextVisible = false;
            // 
            // m_LCIAllowTransform
            // 
            this.m_LCIAllowTransform.Control = this.m_CheckAllowTransformOverride;
            this.m_LCIAllowTransform.Location = new System.Drawing.Point(0, 144);
            this.m_LCIAllowTransform.Name = "m_LCIAllowTransform";
            this.m_LCIAllowTransform.Size = new System.Drawing.Size(362, 24);
            this.m_LCIAllowTransform.TextVisible = false;
            // 
            // m_LCIName
            // 
            this.m_LCIName.Control = this.m_TextEditName;
            this.m_LCIName.Location = new System.Drawing.Point(0, 0);
            this.m_LCIName.Name = "m_LCIName";
            this.m_LCIName.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIName, "m_LCIName");
            this.m_LCIName.TextSize = new System.Drawing.Size(36, 13);
            // 
            // m_LCIIndex
            // 
            this.m_LCIIndex.Control = this.m_SpinEditIndex;
            this.m_LCIIndex.Location = new System.Drawing.Point(0, 24);
            this.m_LCIIndex.Name = "m_LCIIndex";
            this.m_LCIIndex.Size = new System.Drawing.Size(372, 24);
            resources.ApplyResources(this.m_LCIIndex, "m_LCIIndex");
            this.m_LCIIndex.TextSize = new System.Drawing.Size(36, 13);
            // 
            // UserControlOriginEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UserControlOriginEdit";
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_SpinEditIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckEditAllowDefinitionOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckAllowTransformOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboBoxParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGDefFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDefFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAllowDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAdditionalTransform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAdditionalTransform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAllowTransform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIIndex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboBoxParent;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIParent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MiteVex.LaserTools.Core.UI.Controls.UCFrameEditorSingleRow m_FrameEditDefinitionFrame;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGDefFrame;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDefFrame;
        private MiteVex.LaserTools.Core.UI.Controls.UCFrameEditorSingleRow m_FrameEditAdditionalTransform;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAdditionalTransform;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAdditionalTransform;
        private DevExpress.XtraEditors.CheckEdit m_CheckAllowTransformOverride;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAllowTransform;
        private DevExpress.XtraEditors.CheckEdit m_CheckEditAllowDefinitionOverride;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAllowDefinition;
        private DevExpress.XtraEditors.TextEdit m_TextEditName;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIName;
        private DevExpress.XtraEditors.SpinEdit m_SpinEditIndex;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIIndex;
    }
}

/*
 * Provides a side panel that links a texture and colour picker, a selection-mode combo box and
 * Apply/Reset buttons to an EditDisplayPropertiesCommand. When a command is attached, the panel
 * seeds the picker from the command's transparency flag, its viewport materials and its alpha, and
 * subscribes to the command's mode changes. After that, picker events push material, colour and
 * alpha back into the command, and the combo index is cast to the command's selection mode. The
 * two buttons call the command's apply and reset. When the command reports a mode change, the
 * combo box is updated to match, so both sides stay in step.
 */
using System;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI
{
    public class EditDisplayPropertiesSC : CommandSideControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MiteVex.LaserTools.CAD.UI.Controls.UCTextures m_UCMaterialProps;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton m_ButtonApply;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIApplyProps;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBESelectionMode;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelectionMode;
        private DevExpress.XtraEditors.SimpleButton m_ButtonReset;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIClearProps;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The base command is cast with as, so this yields null when the attached command is of
        /// another type, and every handler below dereferences it.
        /// </summary>
        public EditDisplayPropertiesCommand Command => m_Command as EditDisplayPropertiesCommand;

        public EditDisplayPropertiesSC()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The base runs first, then the picker is configured, and SetInitialColorSelection comes
        /// last, after materials and alpha have been assigned.
        /// </summary>
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            Command.ModeChanged += Command_ModeChanged;
            m_UCMaterialProps.TransparencyOnlyMode = Command.TransparencyModeOnly;
            m_UCMaterialProps.Materials = Command.Viewport.Materials;
            m_UCMaterialProps.AlphaValue = Command.Alpha;
            m_UCMaterialProps.SetInitialColorSelection();
        }

        private void Command_ModeChanged(object sender, EventArgs e)
        {
            // The enum's integer value is used as the combo index. When the index actually
            // changes, the combo fires comboBoxEdit1_SelectedIndexChanged, which writes the same
            // mode back to the command.
            m_CBESelectionMode.SelectedIndex = (int)Command.Mode;
        }

        private void UserControlObjectDisplayProperties3D_Load(object sender, System.EventArgs e)
        { }

        private void m_ButtonApply_Click(object sender, EventArgs e)
        {
            Command.ApplyObjectProperties();
        }
        

        private void userControlTextures_SelectedColorChanged(object sender, EventArgs e)
        {
            // Material and colour are always pushed as a pair, so the command never holds a colour
            // from one selection and a material from another.
            Command.ActiveMaterial = m_UCMaterialProps.SelectedMaterial;
            Command.ActiveColor = m_UCMaterialProps.SelectedColor;
        }

        private void userControlTextures_SelectedMaterialChanged(object sender, EventArgs e)
        {
            Command.ActiveMaterial = m_UCMaterialProps.SelectedMaterial;
            Command.ActiveColor = m_UCMaterialProps.SelectedColor;
        }

        private void userControlTextures_AlphaChanged(object sender, EventArgs e)
        {
            // Alpha changes also resend material and colour, because the picker's current
            // selection may not have reached the command yet.
            Command.ActiveMaterial = m_UCMaterialProps.SelectedMaterial;
            Command.ActiveColor = m_UCMaterialProps.SelectedColor;
            Command.Alpha = m_UCMaterialProps.AlphaValue;
        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo holds two items from resources, and their order must match the numeric
            // values of ObjectSelectionMode; for example, index 1 maps to the enum member with
            // value 1.
            Command.Mode = (EditDisplayPropertiesCommand.ObjectSelectionMode)m_CBESelectionMode.SelectedIndex;
        }

        private void m_ButtonReset_Click(object sender, EventArgs e)
        {
            Command.ResetObjectProperties();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
            if (disposing)
            {
                if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditDisplayPropertiesSC));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_ButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.m_CBESelectionMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.m_UCMaterialProps = new MiteVex.LaserTools.CAD.UI.Controls.UCTextures();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISelectionMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIApplyProps = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIClearProps = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBESelectionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApplyProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClearProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_ButtonReset);
            this.m_LayoutControl.Controls.Add(this.m_CBESelectionMode);
            this.m_LayoutControl.Controls.Add(this.m_ButtonApply);
            this.m_LayoutControl.Controls.Add(this.m_UCMaterialProps);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMaximumAllowedSize;
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_ButtonReset
            // 
            resources.ApplyResources(this.m_ButtonReset, "m_ButtonReset");
            this.m_ButtonReset.Name = "m_ButtonReset";
            this.m_ButtonReset.StyleController = this.m_LayoutControl;
            this.m_ButtonReset.Click += new System.EventHandler(this.m_ButtonReset_Click);
            // 
            // m_CBESelectionMode
            // 
            resources.ApplyResources(this.m_CBESelectionMode, "m_CBESelectionMode");
            this.m_CBESelectionMode.Name = "m_CBESelectionMode";
            this.m_CBESelectionMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBESelectionMode.Properties.Buttons"))))});
            this.m_CBESelectionMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBESelectionMode.Properties.Items"),
            resources.GetString("m_CBESelectionMode.Properties.Items1")});
            this.m_CBESelectionMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBESelectionMode.StyleController = this.m_LayoutControl;
            this.m_CBESelectionMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // m_ButtonApply
            // 
            resources.ApplyResources(this.m_ButtonApply, "m_ButtonApply");
            this.m_ButtonApply.Name = "m_ButtonApply";
            this.m_ButtonApply.StyleController = this.m_LayoutControl;
            this.m_ButtonApply.Click += new System.EventHandler(this.m_ButtonApply_Click);
            // 
            // m_UCMaterialProps
            // 
            this.m_UCMaterialProps.ImageSize = new System.Drawing.Size(96, 96);
            resources.ApplyResources(this.m_UCMaterialProps, "m_UCMaterialProps");
            this.m_UCMaterialProps.Name = "m_UCMaterialProps";
            this.m_UCMaterialProps.TextureFolder = null;
            this.m_UCMaterialProps.TransparencyOnlyMode = false;
            this.m_UCMaterialProps.AlphaChanged += new System.EventHandler(this.userControlTextures_AlphaChanged);
            this.m_UCMaterialProps.SelectedColorChanged += new System.EventHandler(this.userControlTextures_SelectedColorChanged);
            this.m_UCMaterialProps.SelectedMaterialChanged += new System.EventHandler(this.userControlTextures_SelectedMaterialChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.m_LCIApplyProps,
            this.m_LCIClearProps,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(398, 564);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectionMode,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(398, 528);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(392, 477);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_UCMaterialProps;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(386, 450);
            this.layoutControlItem2.TextVisible = false;
            // 
            // m_LCISelectionMode
            // 
            this.m_LCISelectionMode.Control = this.m_CBESelectionMode;
            this.m_LCISelectionMode.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectionMode.Name = "m_LCISelectionMode";
            this.m_LCISelectionMode.Size = new System.Drawing.Size(392, 24);
            resources.ApplyResources(this.m_LCISelectionMode, "m_LCISelectionMode");
            this.m_LCISelectionMode.TextSize = new System.Drawing.Size(72, 13);
            // 
            // m_LCIApplyProps
            // 
            this.m_LCIApplyProps.Control = this.m_ButtonApply;
            this.m_LCIApplyProps.Location = new System.Drawing.Point(0, 528);
            this.m_LCIApplyProps.Name = "m_LCIApplyProps";
            this.m_LCIApplyProps.Size = new System.Drawing.Size(199, 26);
            this.m_LCIApplyProps.TextVisible = false;
            // 
            // m_LCIClearProps
            // 
            this.m_LCIClearProps.Control = this.m_ButtonReset;
            this.m_LCIClearProps.Location = new System.Drawing.Point(199, 528);
            this.m_LCIClearProps.Name = "m_LCIClearProps";
            this.m_LCIClearProps.Size = new System.Drawing.Size(199, 26);
            this.m_LCIClearProps.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 554);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(398, 10);
            // 
            // EditDisplayPropertiesSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Buttons = (MiteVex.LaserTools.Core.UI.CommandSideControlButtons)0;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "EditDisplayPropertiesSC";
            this.Load += new System.EventHandler(this.UserControlObjectDisplayProperties3D_Load);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBESelectionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIApplyProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIClearProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Side panel that binds a set-origin command to its editing controls. When a command is assigned,
 * it points the embedded manipulator and frame editors at the command's viewport manipulator and
 * work object, mirrors the command's mode into five check buttons, and fills a combo with the
 * project's origins. Button clicks write a mode to the command, and the command's ModeChanged
 * event and the buttons' own CheckedChanged events both recompute every check state from that
 * mode. The rotation toggle writes to the command and shows or hides the align group. Picking a
 * combo entry activates that origin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public class SCSetOrigin : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;

        public SCSetOrigin()
        {
            InitializeComponent();
        }

        public SetOriginCommand Command
        {
            // Yields null when the assigned command is not a SetOriginCommand, which OnCommandSet
            // checks before wiring anything.
            get { return m_Command as SetOriginCommand; }
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();

            // With no matching command, the editors, buttons and combo stay unbound and no events
            // are subscribed.
            if (Command == null)
                return;

            m_UCObjectManipulator.Manipulator = Command.Viewport.ObjectManipulator;
            m_UCFrameEditor.Transformable = Command.WorkObject;
            m_UCFrameEditor.Link          = Command.WorkObjectLink;

            m_ToggleAllowRotation.IsOn = Command.Operation.AllowRotation;
            UpdateRotationUI();

            // Called directly with null arguments so the buttons reflect the starting mode before
            // any ModeChanged event arrives.
            Command_ModeChanged(null, null);
            Command.ModeChanged += Command_ModeChanged;

            OriginCollection origins = Command.Project.Origins;

            // selectedindex stays 0 if the active origin is not found, so the first entry is
            // shown; with origins A, B, C and B active, the loop leaves it at 1.
            int index = 0, selectedindex = 0;

            foreach (Origin origin in origins)
            {
                if (origin == Command.ActiveOrigin)
                {
                    selectedindex = index;
                }

                m_ComboActiveOrigin.Properties.Items.Add(new OriginComboBoxItem(origin));
                index++;
            }

            m_ComboActiveOrigin.SelectedIndex = selectedindex;

            // Subscribed only after SelectedIndex is set, so filling the combo does not call
            // ActivateOrigin for the origin that is already active.
            m_ComboActiveOrigin.SelectedIndexChanged += M_ComboActiveOrigin_SelectedIndexChanged;
        }

        private void Command_ModeChanged(object sender, EventArgs e)
        {
            UpdateButtonCheckStates();
        }

        private void m_UCFrameEditor_FrameChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every button's CheckedChanged lands here, and the states are re-derived from
        /// Command.Mode, so a toggle that disagrees with the mode is overwritten.
        /// </summary>
        private void ButtonModes_CheckedChanged(object sender, EventArgs e)
        {
            UpdateButtonCheckStates();
        }

        /// <summary>
        /// The click handlers only set the mode; check states follow through ModeChanged and
        /// CheckedChanged.
        /// </summary>
        private void m_ButtonPlaceDynamic_Click(object sender, EventArgs e)
        {
            Command.Mode = SetOriginCommandModes.Dynamic;
        }

        private void m_ButtonPlaceOnGeometry_Click(object sender, EventArgs e)
        {
            Command.Mode = SetOriginCommandModes.PlaceOnGeometry;
        }

        private void m_ButtonAlignX_Click(object sender, EventArgs e)
        {
            Command.Mode = SetOriginCommandModes.AlignX;
        }

        private void m_ButtonAlignY_Click(object sender, EventArgs e)
        {
            Command.Mode = SetOriginCommandModes.AlignY;
        }

        private void m_ButtonAlignZ_Click(object sender, EventArgs e)
        {
            Command.Mode = SetOriginCommandModes.AlignZ;
        }

        /// <summary>
        /// A button is checked exactly when Command.Mode equals its value, so distinct modes leave
        /// at most one button checked.
        /// </summary>
        private void UpdateButtonCheckStates()
        {
            m_ButtonAlignX.Checked           = Command.Mode == SetOriginCommandModes.AlignX;
            m_ButtonAlignY.Checked           = Command.Mode == SetOriginCommandModes.AlignY;
            m_ButtonAlignZ.Checked           = Command.Mode == SetOriginCommandModes.AlignZ;

            m_ButtonPlaceDynamic.Checked     = Command.Mode == SetOriginCommandModes.Dynamic;
            m_ButtonPlaceOnGeometry.Checked  = Command.Mode == SetOriginCommandModes.PlaceOnGeometry;
        }

        private void m_ToggleAllowRotation_Toggled(object sender, EventArgs e)
        {
            // The command is updated first, because UpdateRotationUI reads its visibility from
            // Command.Operation.AllowRotation, not from the toggle.
            Command.AllowRotation = m_ToggleAllowRotation.IsOn;
            UpdateRotationUI();
        }

        private void UpdateRotationUI()
        {
            // The align group (X/Y/Z buttons) is shown only while the operation allows rotation,
            // otherwise hidden entirely.
            bool visible                     = Command.Operation.AllowRotation;
            m_LCGAlign.Visibility            = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void M_ComboActiveOrigin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is negative when no entry is selected, and there is no origin to
            // activate.
            if (m_ComboActiveOrigin.SelectedIndex < 0)
                return;

            // The cast holds because OnCommandSet adds only OriginComboBoxItem entries to this
            // combo.
            Command.ActivateOrigin(((OriginComboBoxItem)m_ComboActiveOrigin.SelectedItem).Origin);
        }

        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit dispose, and only if it was
            // created.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCSetOrigin));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_ComboActiveOrigin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_ToggleAllowRotation = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_UCFrameEditor = new MiteVex.LaserTools.Core.UI.Controls.UCFrameEditor();
            this.m_UCObjectManipulator = new MiteVex.LaserTools.Core.UI.Controls.UCObjectManipulator();
            this.m_ButtonAlignZ = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonAlignY = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonAlignX = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonPlaceOnGeometry = new DevExpress.XtraEditors.CheckButton();
            this.m_ButtonPlaceDynamic = new DevExpress.XtraEditors.CheckButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGAlign = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGFrameEdit = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIFrameEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGTranslate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGManipulatorParams = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCIAllowRotation = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIActiveOrigin = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboActiveOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleAllowRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFrameEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFrameEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTranslate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGManipulatorParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAllowRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIActiveOrigin)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_ComboActiveOrigin);
            this.layoutControl1.Controls.Add(this.m_ToggleAllowRotation);
            this.layoutControl1.Controls.Add(this.m_UCFrameEditor);
            this.layoutControl1.Controls.Add(this.m_UCObjectManipulator);
            this.layoutControl1.Controls.Add(this.m_ButtonAlignZ);
            this.layoutControl1.Controls.Add(this.m_ButtonAlignY);
            this.layoutControl1.Controls.Add(this.m_ButtonAlignX);
            this.layoutControl1.Controls.Add(this.m_ButtonPlaceOnGeometry);
            this.layoutControl1.Controls.Add(this.m_ButtonPlaceDynamic);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1155, 754, 975, 600);
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinMaxSize;
            this.layoutControl1.Root = this.Root;
            // 
            // m_ComboActiveOrigin
            // 
            resources.ApplyResources(this.m_ComboActiveOrigin, "m_ComboActiveOrigin");
            this.m_ComboActiveOrigin.Name = "m_ComboActiveOrigin";
            this.m_ComboActiveOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboActiveOrigin.Properties.Buttons"))))});
            this.m_ComboActiveOrigin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboActiveOrigin.StyleController = this.layoutControl1;
            // 
            // m_ToggleAllowRotation
            // 
            resources.ApplyResources(this.m_ToggleAllowRotation, "m_ToggleAllowRotation");
            this.m_ToggleAllowRotation.Name = "m_ToggleAllowRotation";
            this.m_ToggleAllowRotation.Properties.OffText = resources.GetString("m_ToggleAllowRotation.Properties.OffText");
            this.m_ToggleAllowRotation.Properties.OnText = resources.GetString("m_ToggleAllowRotation.Properties.OnText");
            this.m_ToggleAllowRotation.StyleController = this.layoutControl1;
            this.m_ToggleAllowRotation.Toggled += new System.EventHandler(this.m_ToggleAllowRotation_Toggled);
            // 
            // m_UCFrameEditor
            // 
            this.m_UCFrameEditor.AutoApply = true;
            resources.ApplyResources(this.m_UCFrameEditor, "m_UCFrameEditor");
            this.m_UCFrameEditor.EditFrame = null;
            this.m_UCFrameEditor.GlobalParentFrame = null;
            this.m_UCFrameEditor.Link = null;
            this.m_UCFrameEditor.Name = "m_UCFrameEditor";
            this.m_UCFrameEditor.RotationAngleDisplay = MiteVex.LaserTools.Core.UI.Controls.UCFrameEditor.RotationAngleDisplayModes.XYZ;
            this.m_UCFrameEditor.ShowStepButtons = true;
            this.m_UCFrameEditor.Transformable = null;
            this.m_UCFrameEditor.FrameChanged += new System.EventHandler(this.m_UCFrameEditor_FrameChanged);
            // 
            // m_UCObjectManipulator
            // 
            resources.ApplyResources(this.m_UCObjectManipulator, "m_UCObjectManipulator");
            this.m_UCObjectManipulator.Manipulator = null;
            this.m_UCObjectManipulator.Name = "m_UCObjectManipulator";
            // 
            // m_ButtonAlignZ
            // 
            resources.ApplyResources(this.m_ButtonAlignZ, "m_ButtonAlignZ");
            this.m_ButtonAlignZ.Name = "m_ButtonAlignZ";
            this.m_ButtonAlignZ.StyleController = this.layoutControl1;
            this.m_ButtonAlignZ.CheckedChanged += new System.EventHandler(this.ButtonModes_CheckedChanged);
            this.m_ButtonAlignZ.Click += new System.EventHandler(this.m_ButtonAlignZ_Click);
            // 
            // m_ButtonAlignY
            // 
            resources.ApplyResources(this.m_ButtonAlignY, "m_ButtonAlignY");
            this.m_ButtonAlignY.Name = "m_ButtonAlignY";
            this.m_ButtonAlignY.StyleController = this.layoutControl1;
            this.m_ButtonAlignY.CheckedChanged += new System.EventHandler(this.ButtonModes_CheckedChanged);
            this.m_ButtonAlignY.Click += new System.EventHandler(this.m_ButtonAlignY_Click);
            // 
            // m_ButtonAlignX
            // 
            resources.ApplyResources(this.m_ButtonAlignX, "m_ButtonAlignX");
            this.m_ButtonAlignX.Name = "m_ButtonAlignX";
            this.m_ButtonAlignX.StyleController = this.layoutControl1;
            this.m_ButtonAlignX.CheckedChanged += new System.EventHandler(this.ButtonModes_CheckedChanged);
            this.m_ButtonAlignX.Click += new System.EventHandler(this.m_ButtonAlignX_Click);
            // 
            // m_ButtonPlaceOnGeometry
            // 
            resources.ApplyResources(this.m_ButtonPlaceOnGeometry, "m_ButtonPlaceOnGeometry");
            this.m_ButtonPlaceOnGeometry.Name = "m_ButtonPlaceOnGeometry";
            this.m_ButtonPlaceOnGeometry.StyleController = this.layoutControl1;
            this.m_ButtonPlaceOnGeometry.CheckedChanged += new System.EventHandler(this.ButtonModes_CheckedChanged);
            this.m_ButtonPlaceOnGeometry.Click += new System.EventHandler(this.m_ButtonPlaceOnGeometry_Click);
            // 
            // m_ButtonPlaceDynamic
            // 
            resources.ApplyResources(this.m_ButtonPlaceDynamic, "m_ButtonPlaceDynamic");
            this.m_ButtonPlaceDynamic.Name = "m_ButtonPlaceDynamic";
            this.m_ButtonPlaceDynamic.StyleController = this.layoutControl1;
            this.m_ButtonPlaceDynamic.CheckedChanged += new System.EventHandler(this.ButtonModes_CheckedChanged);
            this.m_ButtonPlaceDynamic.Click += new System.EventHandler(this.m_ButtonPlaceDynamic_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGAlign,
            this.m_LCGFrameEdit,
            this.m_LCGTranslate,
            this.emptySpaceItem1,
            this.m_LCIAllowRotation,
            this.m_LCIActiveOrigin});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(340, 828);
            this.Root.TextVisible = false;
            // 
            // m_LCGAlign
            // 
            this.m_LCGAlign.ExpandButtonVisible = true;
            this.m_LCGAlign.ExpandOnDoubleClick = true;
            this.m_LCGAlign.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.m_LCGAlign.Location = new System.Drawing.Point(0, 519);
            this.m_LCGAlign.Name = "m_LCGAlign";
            this.m_LCGAlign.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAlign.Size = new System.Drawing.Size(336, 53);
            resources.ApplyResources(this.m_LCGAlign, "m_LCGAlign");
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_ButtonAlignX;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_ButtonAlignY;
            this.layoutControlItem5.Location = new System.Drawing.Point(109, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.m_ButtonAlignZ;
            this.layoutControlItem6.Location = new System.Drawing.Point(218, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(112, 26);
            this.layoutControlItem6.TextVisible = false;
            // 
            // m_LCGFrameEdit
            // 
            resources.ApplyResources(this.m_LCGFrameEdit, "m_LCGFrameEdit");
            this.m_LCGFrameEdit.ExpandButtonVisible = true;
            this.m_LCGFrameEdit.ExpandOnDoubleClick = true;
            this.m_LCGFrameEdit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFrameEdit});
            this.m_LCGFrameEdit.Location = new System.Drawing.Point(0, 46);
            this.m_LCGFrameEdit.Name = "m_LCGFrameEdit";
            this.m_LCGFrameEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGFrameEdit.Size = new System.Drawing.Size(336, 315);
            // 
            // m_LCIFrameEdit
            // 
            this.m_LCIFrameEdit.Control = this.m_UCFrameEditor;
            this.m_LCIFrameEdit.Location = new System.Drawing.Point(0, 0);
            this.m_LCIFrameEdit.Name = "m_LCIFrameEdit";
            this.m_LCIFrameEdit.Size = new System.Drawing.Size(330, 288);
            this.m_LCIFrameEdit.TextVisible = false;
            // 
            // m_LCGTranslate
            // 
            this.m_LCGTranslate.ExpandButtonVisible = true;
            this.m_LCGTranslate.ExpandOnDoubleClick = true;
            this.m_LCGTranslate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.m_LCGManipulatorParams});
            this.m_LCGTranslate.Location = new System.Drawing.Point(0, 361);
            this.m_LCGTranslate.Name = "m_LCGTranslate";
            this.m_LCGTranslate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTranslate.Size = new System.Drawing.Size(336, 158);
            resources.ApplyResources(this.m_LCGTranslate, "m_LCGTranslate");
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_ButtonPlaceDynamic;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(165, 26);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.m_ButtonPlaceOnGeometry;
            this.layoutControlItem3.Location = new System.Drawing.Point(165, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(165, 26);
            this.layoutControlItem3.TextVisible = false;
            // 
            // m_LCGManipulatorParams
            // 
            this.m_LCGManipulatorParams.ExpandButtonVisible = true;
            this.m_LCGManipulatorParams.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.m_LCGManipulatorParams.Location = new System.Drawing.Point(0, 26);
            this.m_LCGManipulatorParams.Name = "m_LCGManipulatorParams";
            this.m_LCGManipulatorParams.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.m_LCGManipulatorParams.Size = new System.Drawing.Size(330, 105);
            resources.ApplyResources(this.m_LCGManipulatorParams, "m_LCGManipulatorParams");
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.m_UCObjectManipulator;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(320, 74);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 572);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(336, 252);
            // 
            // m_LCIAllowRotation
            // 
            this.m_LCIAllowRotation.Control = this.m_ToggleAllowRotation;
            this.m_LCIAllowRotation.Location = new System.Drawing.Point(0, 24);
            this.m_LCIAllowRotation.Name = "m_LCIAllowRotation";
            this.m_LCIAllowRotation.Size = new System.Drawing.Size(336, 22);
            resources.ApplyResources(this.m_LCIAllowRotation, "m_LCIAllowRotation");
            this.m_LCIAllowRotation.TextSize = new System.Drawing.Size(66, 13);
            // 
            // m_LCIActiveOrigin
            // 
            this.m_LCIActiveOrigin.Control = this.m_ComboActiveOrigin;
            this.m_LCIActiveOrigin.Location = new System.Drawing.Point(0, 0);
            this.m_LCIActiveOrigin.Name = "m_LCIActiveOrigin";
            this.m_LCIActiveOrigin.Size = new System.Drawing.Size(336, 24);
            resources.ApplyResources(this.m_LCIActiveOrigin, "m_LCIActiveOrigin");
            this.m_LCIActiveOrigin.TextSize = new System.Drawing.Size(66, 13);
            // 
            // SCSetOrigin
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SCSetOrigin";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboActiveOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleAllowRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGFrameEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIFrameEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTranslate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGManipulatorParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAllowRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIActiveOrigin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.UCFrameEditor m_UCFrameEditor;
        private DevExpress.XtraEditors.CheckButton m_ButtonAlignZ;
        private DevExpress.XtraEditors.CheckButton m_ButtonAlignY;
        private DevExpress.XtraEditors.CheckButton m_ButtonAlignX;
        private DevExpress.XtraEditors.CheckButton m_ButtonPlaceOnGeometry;
        private DevExpress.XtraEditors.CheckButton m_ButtonPlaceDynamic;
        /// <summary>
        /// Group holding the three align buttons; UpdateRotationUI switches its visibility.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGAlign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGTranslate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGFrameEdit;
        private MiteVex.LaserTools.Core.UI.Controls.UCObjectManipulator m_UCObjectManipulator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGManipulatorParams;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFrameEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ToggleSwitch m_ToggleAllowRotation;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAllowRotation;
        /// <summary>
        /// Holds one OriginComboBoxItem per project origin, in collection order.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_ComboActiveOrigin;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIActiveOrigin;
    }
}

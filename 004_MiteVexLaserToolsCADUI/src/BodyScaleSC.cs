/*
 * Side panel that edits the scale factors and scale root of a scale command's definition.
 * OnCommandSet loads the definition into the editors after the command is assigned, choosing
 * uniform mode when all three factors are equal and per-axis mode otherwise. After that, each
 * editor's change handler builds a new vector or point and writes it back into the definition. The
 * mode combo box decides which factor editor is visible and pushes that editor's current values,
 * so the definition follows whichever input is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using devDept.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public partial class BodyScaleSC : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        public BodyScaleSC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cast with 'as', so this is null when the assigned command is of another type; the
        /// handlers below dereference it and expect a BodyScaleCommand to be set first.
        /// </summary>
        public BodyScaleCommand Command
        {
            get { return m_Command as BodyScaleCommand; }
        }

        protected override void OnCommandSet()
        {
            // Any exception while loading is swallowed, which can leave the panel only partly
            // filled from the definition.
            try
            {
                base.OnCommandSet();

                this.m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;

                this.userControlInputXYZRoot.Command = Command;


                // Exact double comparison: (2,2,2) selects uniform mode with 2 in the spin edit,
                // while (1,2,1) selects per-axis mode.
                if (Command.Definition.ScaleFactors.Value.X == Command.Definition.ScaleFactors.Value.Y &&
                    Command.Definition.ScaleFactors.Value.X == Command.Definition.ScaleFactors.Value.Z)
                {
                    // A non-positive uniform factor such as (0,0,0) leaves the spin edit at its
                    // earlier value, which the designer sets to 0.5, yet uniform mode is still
                    // chosen.
                    if (Command.Definition.ScaleFactors.Value.X > 0)
                    {
                        numberInputControlGlobalScaleFactor.Value = Command.Definition.ScaleFactors.Value.X;
                    }
                    // When the index actually changes, the selection handler runs and writes the
                    // spin edit's value back into the definition.
                    m_CBEScaleMode.SelectedIndex = 0;
                }
                else
                {
                    // The per-axis values are set before the index is switched, so the selection
                    // handler reads the loaded values rather than stale ones.
                    userControlInputXYZScale.SetValues(Command.Definition.ScaleFactors.Value);
                    m_CBEScaleMode.SelectedIndex = 1;

                }
                // The root is loaded in both modes, after the factors.
                userControlInputXYZRoot.SetValues(Command.Definition.ScaleRoot.Value);
                
            }
            catch { }
        }

        private void UserControlInputXYZRoot_ValueChanged(object sender, EventArgs e)
        {
            // Each change replaces the root with a new point built from all three coordinate
            // fields.
            Command.Definition.ScaleRoot.Value = new Point3D(userControlInputXYZRoot.GetValueX(), userControlInputXYZRoot.GetValueY(), userControlInputXYZRoot.GetValueZ());
        }

        private void userControlInputXYZScale_ValueChanged(object sender, EventArgs e)
        {
            Command.Definition.ScaleFactors.Value = new devDept.Geometry.Vector3D(userControlInputXYZScale.GetValueX(), userControlInputXYZScale.GetValueY(), userControlInputXYZScale.GetValueZ());
        }

        private void numberInputControlGlobalScaleFactor_EditValueChanged(object sender, EventArgs e)
        {
            // The single value is copied to all three axes, so 1.5 becomes (1.5, 1.5, 1.5).
            Command.Definition.ScaleFactors.Value = new devDept.Geometry.Vector3D(numberInputControlGlobalScaleFactor.Value, 
                numberInputControlGlobalScaleFactor.Value, numberInputControlGlobalScaleFactor.Value);
        }

        /// <summary>
        /// Index 0 is uniform scaling and any other index is per-axis; visibility and the stored
        /// factors are switched together so they stay in step.
        /// </summary>
        private void m_CBEScaleMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.m_CBEScaleMode.SelectedIndex == 0)
            {
                this.m_LCIGlobalScaleFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.m_LCIXYZScale.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                Command.Definition.ScaleFactors.Value = new devDept.Geometry.Vector3D(numberInputControlGlobalScaleFactor.Value,
                    numberInputControlGlobalScaleFactor.Value, numberInputControlGlobalScaleFactor.Value);
            }
            else
            {
                this.m_LCIGlobalScaleFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.m_LCIXYZScale.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                Command.Definition.ScaleFactors.Value = new devDept.Geometry.Vector3D(userControlInputXYZScale.GetValueX(), userControlInputXYZScale.GetValueY(), userControlInputXYZScale.GetValueZ());
            }
        }


        /// <summary>
        /// Releases the designer-created components before the base control disposes itself.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiteVex.LaserTools.CAD.UI.BodyScaleSC));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.userControlInputXYZScale = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.m_CBEScaleMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkBoxKeepOriginals = new DevExpress.XtraEditors.CheckEdit();
            this.userControlInputXYZRoot = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.numberInputControlGlobalScaleFactor = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_SBSelectCenterPoint = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIGlobalScaleFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIXYZScale = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_UCScaleCenter = new MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEScaleMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxKeepOriginals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlGlobalScaleFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGlobalScaleFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIXYZScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.userControlInputXYZScale);
            this.m_LayoutControl.Controls.Add(this.m_CBEScaleMode);
            this.m_LayoutControl.Controls.Add(this.checkBoxKeepOriginals);
            this.m_LayoutControl.Controls.Add(this.userControlInputXYZRoot);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Controls.Add(this.numberInputControlGlobalScaleFactor);
            this.m_LayoutControl.Controls.Add(this.m_SBSelectCenterPoint);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.ResizeToMinSize;
            this.m_LayoutControl.Root = this.Root;
            // 
            // userControlInputXYZScale
            // 
            this.userControlInputXYZScale.CoordinateX = 0D;
            this.userControlInputXYZScale.CoordinateY = 0D;
            this.userControlInputXYZScale.CoordinateZ = 0D;
            this.userControlInputXYZScale.ImmediateValueChangedEvents = false;
            this.userControlInputXYZScale.Increment = 1D;
            this.userControlInputXYZScale.LabelText1 = "X-Coordinate:";
            this.userControlInputXYZScale.LabelText2 = "Y-Coordinate:";
            this.userControlInputXYZScale.LabelText3 = "Z-Coordinate:";
            resources.ApplyResources(this.userControlInputXYZScale, "userControlInputXYZScale");
            this.userControlInputXYZScale.Name = "userControlInputXYZScale";
            this.userControlInputXYZScale.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.userControlInputXYZScale.ValueChanged += new System.EventHandler(this.userControlInputXYZScale_ValueChanged);
            // 
            // m_CBEScaleMode
            // 
            resources.ApplyResources(this.m_CBEScaleMode, "m_CBEScaleMode");
            this.m_CBEScaleMode.Name = "m_CBEScaleMode";
            this.m_CBEScaleMode.Properties.Appearance.Options.UseTextOptions = true;
            this.m_CBEScaleMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_CBEScaleMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEScaleMode.Properties.Buttons")))) });
            this.m_CBEScaleMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBEScaleMode.Properties.Items"),
            resources.GetString("m_CBEScaleMode.Properties.Items1")});
            this.m_CBEScaleMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.m_CBEScaleMode.StyleController = this.m_LayoutControl;
            this.m_CBEScaleMode.SelectedIndexChanged += new System.EventHandler(this.m_CBEScaleMode_SelectedIndexChanged);
            // 
            // checkBoxKeepOriginals
            // 
            resources.ApplyResources(this.checkBoxKeepOriginals, "checkBoxKeepOriginals");
            this.checkBoxKeepOriginals.Name = "checkBoxKeepOriginals";
            this.checkBoxKeepOriginals.Properties.Caption = resources.GetString("checkBoxKeepOriginals.Properties.Caption");
            this.checkBoxKeepOriginals.StyleController = this.m_LayoutControl;
            // 
            // userControlInputXYZRoot
            // 
            this.userControlInputXYZRoot.CoordinateX = 0D;
            this.userControlInputXYZRoot.CoordinateY = 0D;
            this.userControlInputXYZRoot.CoordinateZ = 0D;
            this.userControlInputXYZRoot.ImmediateValueChangedEvents = false;
            this.userControlInputXYZRoot.Increment = 1D;
            this.userControlInputXYZRoot.LabelText1 = "X-Coordinate:";
            this.userControlInputXYZRoot.LabelText2 = "Y-Coordinate:";
            this.userControlInputXYZRoot.LabelText3 = "Z-Coordinate:";
            resources.ApplyResources(this.userControlInputXYZRoot, "userControlInputXYZRoot");
            this.userControlInputXYZRoot.Name = "userControlInputXYZRoot";
            this.userControlInputXYZRoot.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Global;
            this.userControlInputXYZRoot.ValueChanged += new System.EventHandler(this.UserControlInputXYZRoot_ValueChanged);
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // numberInputControlGlobalScaleFactor
            // 
            this.numberInputControlGlobalScaleFactor.AllowFormulaEdit = false;
            this.numberInputControlGlobalScaleFactor.AngleDecimals = 3;
            this.numberInputControlGlobalScaleFactor.CustomSuffix = "";
            resources.ApplyResources(this.numberInputControlGlobalScaleFactor, "numberInputControlGlobalScaleFactor");
            this.numberInputControlGlobalScaleFactor.LengthDecimals = 4;
            this.numberInputControlGlobalScaleFactor.MaxValue = 0D;
            this.numberInputControlGlobalScaleFactor.MinValue = 0D;
            this.numberInputControlGlobalScaleFactor.Name = "numberInputControlGlobalScaleFactor";
            this.numberInputControlGlobalScaleFactor.NeedSelectAll = false;
            this.numberInputControlGlobalScaleFactor.Parameters = null;
            this.numberInputControlGlobalScaleFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.numberInputControlGlobalScaleFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.numberInputControlGlobalScaleFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberInputControlGlobalScaleFactor.Properties.DisplayFormat.FormatString = "0.####";
            this.numberInputControlGlobalScaleFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlGlobalScaleFactor.Properties.EditFormat.FormatString = "0.####";
            this.numberInputControlGlobalScaleFactor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.numberInputControlGlobalScaleFactor.SpeedInput = false;
            this.numberInputControlGlobalScaleFactor.StyleController = this.m_LayoutControl;
            this.numberInputControlGlobalScaleFactor.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.None;
            this.numberInputControlGlobalScaleFactor.Value = 0.5D;
            this.numberInputControlGlobalScaleFactor.EditValueChanged += new System.EventHandler(this.numberInputControlGlobalScaleFactor_EditValueChanged);
            // 
            // m_SBSelectCenterPoint
            // 
            this.m_SBSelectCenterPoint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_SBSelectCenterPoint.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.m_SBSelectCenterPoint, "m_SBSelectCenterPoint");
            this.m_SBSelectCenterPoint.Name = "m_SBSelectCenterPoint";
            this.m_SBSelectCenterPoint.StyleController = this.m_LayoutControl;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(315, 607);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(315, 192);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.ExpandButtonVisible = true;
            this.layoutControlGroup1.ExpandOnDoubleClick = true;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIGlobalScaleFactor,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.m_LCIXYZScale,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 192);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(315, 415);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // m_LCIGlobalScaleFactor
            // 
            this.m_LCIGlobalScaleFactor.Control = this.numberInputControlGlobalScaleFactor;
            resources.ApplyResources(this.m_LCIGlobalScaleFactor, "m_LCIGlobalScaleFactor");
            this.m_LCIGlobalScaleFactor.Location = new System.Drawing.Point(0, 48);
            this.m_LCIGlobalScaleFactor.Name = "m_LCIGlobalScaleFactor";
            this.m_LCIGlobalScaleFactor.Size = new System.Drawing.Size(309, 24);
            this.m_LCIGlobalScaleFactor.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.m_SBSelectCenterPoint;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(309, 22);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.userControlInputXYZRoot;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(309, 78);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkBoxKeepOriginals;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(309, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.m_CBEScaleMode;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(309, 24);
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.TextSize = new System.Drawing.Size(63, 13);
            // 
            // m_LCIXYZScale
            // 
            this.m_LCIXYZScale.Control = this.userControlInputXYZScale;
            this.m_LCIXYZScale.Location = new System.Drawing.Point(0, 72);
            this.m_LCIXYZScale.Name = "m_LCIXYZScale";
            this.m_LCIXYZScale.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCIXYZScale.Size = new System.Drawing.Size(309, 78);
            this.m_LCIXYZScale.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 250);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(309, 138);
            // 
            // m_UCScaleCenter
            // 
            this.m_UCScaleCenter.CoordinateX = 0D;
            this.m_UCScaleCenter.CoordinateY = 0D;
            this.m_UCScaleCenter.CoordinateZ = 0D;
            this.m_UCScaleCenter.ImmediateValueChangedEvents = false;
            this.m_UCScaleCenter.Increment = 1D;
            this.m_UCScaleCenter.LabelText1 = "X-Coordinate:";
            this.m_UCScaleCenter.LabelText2 = "Y-Coordinate:";
            this.m_UCScaleCenter.LabelText3 = "Z-Coordinate";
            resources.ApplyResources(this.m_UCScaleCenter, "m_UCScaleCenter");
            this.m_UCScaleCenter.Name = "m_UCScaleCenter";
            this.m_UCScaleCenter.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Global;
            // 
            // BodyScaleSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "BodyScaleSC";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBEScaleMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxKeepOriginals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberInputControlGlobalScaleFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIGlobalScaleFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIXYZScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit numberInputControlGlobalScaleFactor;
        private DevExpress.XtraEditors.SimpleButton m_SBSelectCenterPoint;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIGlobalScaleFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ m_UCScaleCenter;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ userControlInputXYZRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkBoxKeepOriginals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEScaleMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private MiteVex.LaserTools.Core.UI.Controls.UserControlInputXYZ userControlInputXYZScale;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIXYZScale;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}

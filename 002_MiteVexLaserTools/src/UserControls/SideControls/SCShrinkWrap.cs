/*
 * Side panel for a shrink-wrap command. OnCommandSet loads the command's selection sequence, wrap
 * mode, shrink distance and angle step into the editors. Each editor's change handler then writes
 * its edited value straight back into the command's Definition. The preview is recomputed only
 * when the preview button is clicked, not on each edit. The combo index and ShrinkWrapMode are
 * cast to each other directly, so the order of the three combo items must match the enum's numeric
 * values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraLayout;

using MiteVex.LaserTools.Commands.Modification3D;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public class SCShrinkWrap : CommandSideControlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;

        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIShrinkDistance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIAngleStep;
        private LayoutControlItem m_LCAngleStep;
        private LayoutControlItem m_LCShrinkStep;
        private DevExpress.XtraEditors.ComboBoxEdit m_CBWrapMode;
        private LayoutControlItem m_LCWrapMode;
        private DevExpress.XtraEditors.SimpleButton m_SBPreview;
        private LayoutControlItem layoutControlItem2;

        public SCShrinkWrap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Yields null when the attached command is not a ShrinkWrap, and the handlers below
        /// dereference it without a check.
        /// </summary>
        internal ShrinkWrap Command => m_Command as ShrinkWrap;

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            m_UCSelectionSequence.Sequence = m_Command.SelectionSequence;
            m_CBWrapMode.SelectedIndex = (int)Command.Definition.Mode;
            m_DIShrinkDistance.Value = Command.Definition.ShrinkDistance;
            m_DIAngleStep.Value = Command.Definition.AngleStepDeg;
        }

        private void m_CBWrapMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Command.Definition.Mode = (ShrinkWrapMode)m_CBWrapMode.SelectedIndex;
        }      

        private void m_DIAngleStep_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.AngleStepDeg = m_DIAngleStep.Value;
        }

        private void m_DIShrinkDistance_EditValueChanged(object sender, EventArgs e)
        {
            Command.Definition.ShrinkDistance = m_DIShrinkDistance.Value;
        }

        private void m_SBPreview_Click(object sender, EventArgs e)
        {
            Command.UpdatePreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the editor limits: shrink distance from 0 to 99999, shown in mm with four decimals,
        /// and angle step from 0.01 to 90 degrees with three decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCShrinkWrap));
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_SBPreview = new DevExpress.XtraEditors.SimpleButton();
            this.m_CBWrapMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIShrinkDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAngleStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCAngleStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCShrinkStep = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCWrapMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CBWrapMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIShrinkDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngleStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCAngleStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCShrinkStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCWrapMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_SBPreview);
            this.m_LayoutControl.Controls.Add(this.m_CBWrapMode);
            this.m_LayoutControl.Controls.Add(this.m_DIShrinkDistance);
            this.m_LayoutControl.Controls.Add(this.m_DIAngleStep);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            resources.ApplyResources(this.m_LayoutControl, "m_LayoutControl");
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            // 
            // m_SBPreview
            // 
            resources.ApplyResources(this.m_SBPreview, "m_SBPreview");
            this.m_SBPreview.Name = "m_SBPreview";
            this.m_SBPreview.StyleController = this.m_LayoutControl;
            this.m_SBPreview.Click += new System.EventHandler(this.m_SBPreview_Click);
            // 
            // m_CBWrapMode
            // 
            resources.ApplyResources(this.m_CBWrapMode, "m_CBWrapMode");
            this.m_CBWrapMode.Name = "m_CBWrapMode";
            this.m_CBWrapMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBWrapMode.Properties.Buttons"))))});
            this.m_CBWrapMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBWrapMode.Properties.Items"),
            resources.GetString("m_CBWrapMode.Properties.Items1"),
            resources.GetString("m_CBWrapMode.Properties.Items2")});
            this.m_CBWrapMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_CBWrapMode.StyleController = this.m_LayoutControl;
            this.m_CBWrapMode.SelectedIndexChanged += new System.EventHandler(this.m_CBWrapMode_SelectedIndexChanged);
            // 
            // m_DIShrinkDistance
            // 
            resources.ApplyResources(this.m_DIShrinkDistance, "m_DIShrinkDistance");
            this.m_DIShrinkDistance.MaxValue = 99999D;
            this.m_DIShrinkDistance.MinValue = 0D;
            this.m_DIShrinkDistance.Name = "m_DIShrinkDistance";
            this.m_DIShrinkDistance.NeedSelectAll = false;
            this.m_DIShrinkDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIShrinkDistance.Properties.Buttons"))))});
            this.m_DIShrinkDistance.Properties.DisplayFormat.FormatString = "{0:F4} mm";
            this.m_DIShrinkDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIShrinkDistance.Properties.EditFormat.FormatString = "{0:F4} mm";
            this.m_DIShrinkDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIShrinkDistance.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.m_DIShrinkDistance.StyleController = this.m_LayoutControl;
            this.m_DIShrinkDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance;
            this.m_DIShrinkDistance.Value = 1D;
            this.m_DIShrinkDistance.EditValueChanged += new System.EventHandler(this.m_DIShrinkDistance_EditValueChanged);
            // 
            // m_DIAngleStep
            // 
            resources.ApplyResources(this.m_DIAngleStep, "m_DIAngleStep");
            this.m_DIAngleStep.MaxValue = 90D;
            this.m_DIAngleStep.MinValue = 0.01D;
            this.m_DIAngleStep.Name = "m_DIAngleStep";
            this.m_DIAngleStep.NeedSelectAll = false;
            this.m_DIAngleStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIAngleStep.Properties.Buttons"))))});
            this.m_DIAngleStep.Properties.DisplayFormat.FormatString = "{0:F3} °";
            this.m_DIAngleStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngleStep.Properties.EditFormat.FormatString = "{0:F3} °";
            this.m_DIAngleStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngleStep.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.m_DIAngleStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.m_DIAngleStep.StyleController = this.m_LayoutControl;
            this.m_DIAngleStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAngleStep.Value = 0.01D;
            this.m_DIAngleStep.EditValueChanged += new System.EventHandler(this.m_DIAngleStep_EditValueChanged);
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
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.m_LCAngleStep,
            this.m_LCShrinkStep,
            this.m_LCWrapMode,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(664, 1540);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.m_UCSelectionSequence;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(634, 45);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 183);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(634, 1327);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_LCAngleStep
            // 
            this.m_LCAngleStep.Control = this.m_DIAngleStep;
            this.m_LCAngleStep.Location = new System.Drawing.Point(0, 77);
            this.m_LCAngleStep.Name = "m_LCAngleStep";
            this.m_LCAngleStep.Size = new System.Drawing.Size(634, 34);
            resources.ApplyResources(this.m_LCAngleStep, "m_LCAngleStep");
            this.m_LCAngleStep.TextSize = new System.Drawing.Size(107, 19);
            // 
            // m_LCShrinkStep
            // 
            this.m_LCShrinkStep.Control = this.m_DIShrinkDistance;
            this.m_LCShrinkStep.Location = new System.Drawing.Point(0, 111);
            this.m_LCShrinkStep.Name = "m_LCShrinkStep";
            this.m_LCShrinkStep.Size = new System.Drawing.Size(634, 34);
            resources.ApplyResources(this.m_LCShrinkStep, "m_LCShrinkStep");
            this.m_LCShrinkStep.TextSize = new System.Drawing.Size(107, 19);
            // 
            // m_LCWrapMode
            // 
            this.m_LCWrapMode.Control = this.m_CBWrapMode;
            this.m_LCWrapMode.Location = new System.Drawing.Point(0, 45);
            this.m_LCWrapMode.Name = "m_LCWrapMode";
            this.m_LCWrapMode.Size = new System.Drawing.Size(634, 32);
            resources.ApplyResources(this.m_LCWrapMode, "m_LCWrapMode");
            this.m_LCWrapMode.TextSize = new System.Drawing.Size(107, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.m_SBPreview;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(634, 38);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SCShrinkWrap
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCShrinkWrap";
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CBWrapMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIShrinkDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngleStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCAngleStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCShrinkStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCWrapMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

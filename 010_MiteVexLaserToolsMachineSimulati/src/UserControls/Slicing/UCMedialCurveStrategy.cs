/*
 * A DevExpress user control that edits the six settings of a MedialCurveStrategy: boundary
 * distance, tool radius, stepover, count, a remove-all-fans flag and tolerance. Assigning
 * FillStrategy copies the strategy's Settings into the editors while m_SwappingStrategy is raised,
 * so the editors' change handlers ignore those programmatic writes. Afterwards each user edit runs
 * a handler that passes the editor value, a setter lambda and a getter lambda for the matching
 * Settings property to the inherited UpdateValue. A null strategy disables the whole control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.Operations.Slicing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.Slicing
{
    public class UCMedialCurveStrategy : AFillStrategyControl<MedialCurveStrategy>
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRemoveAllFans;
        private DevExpress.XtraLayout.LayoutControlItem m_LCITolerance;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICount;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIStepover;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIToolRadius;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIBoundaryDistance;
        private DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIBoundaryDistance;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIToolRadius;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIStepover;
        private MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit m_InputCount;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DITolerance;
        private DevExpress.XtraEditors.CheckEdit m_CheckRemoveAllFans;
        private DevExpress.XtraLayout.LayoutControlGroup Root;

        public UCMedialCurveStrategy()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Assigning the same instance returns at once, so re-binding the current strategy does not
        /// rewrite the editors or raise their change events.
        /// </summary>
        public override MedialCurveStrategy FillStrategy
        {
            get
            {
                return this.m_Strategy;
            }
            set
            {
                if ((this.m_Strategy == value))
                {
                    return;
                }
                try
                {
                    // Raised before m_Strategy changes, because each editor assignment below
                    // raises its change event, and the handlers must not write values back into
                    // the strategy while it is being loaded.
                    this.m_SwappingStrategy = true;
                    this.m_Strategy = value;
                    // With no strategy the control is disabled and the editors keep whatever
                    // values they last showed; the finally block still clears the swap flag on
                    // this early return.
                    if ((this.m_Strategy == null))
                    {
                        this.Enabled = false;
                        return;
                    }
                    this.Enabled = true;
                    // Every setting is read from m_Strategy.Settings, so a non-null strategy with
                    // null Settings would throw here; the finally block still resets the flag in
                    // that case.
                    this.m_DIToolRadius.Value = this.m_Strategy.Settings.ToolRadius;
                    this.m_DIBoundaryDistance.Value = this.m_Strategy.Settings.BoundaryDistance;
                    this.m_DIStepover.Value = this.m_Strategy.Settings.Stepover;
                    this.m_InputCount.Value = this.m_Strategy.Settings.Count;
                    this.m_CheckRemoveAllFans.Checked = this.m_Strategy.Settings.RemoveAllFans;
                    this.m_DITolerance.Value = this.m_Strategy.Settings.Tolerance;
                }
                finally
                {
                    // Cleared in finally so that an exception or the null early return cannot
                    // leave the handlers permanently ignoring user edits.
                    this.m_SwappingStrategy = false;
                }
            }
        }
        public override bool ShowPerLayerSettings { get; set; }

        /// <summary>
        /// The strategy currently bound to the editors; the handlers read and write its Settings
        /// through lambdas that capture this field, so they act on whichever strategy is bound when
        /// they run.
        /// </summary>
        private MedialCurveStrategy m_Strategy;
        /// <summary>
        /// True only for the duration of the FillStrategy setter's copy into the editors.
        /// </summary>
        private bool m_SwappingStrategy;
        /// <summary>
        /// Ignores the event while a strategy is being loaded; otherwise hands the new editor value
        /// to UpdateValue along with a setter and a getter for Settings.BoundaryDistance.
        /// </summary>
        private void m_DIBoundaryDistance_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.m_SwappingStrategy)
            {
                return;
            }
            this.UpdateValue(this.m_DIBoundaryDistance.Value, val =>
            {
                this.m_Strategy.Settings.BoundaryDistance = val;
            }
            , () =>
            {
                return this.m_Strategy.Settings.BoundaryDistance;
            }
            );
        }

        private void m_DIToolRadius_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.m_SwappingStrategy)
            {
                return;
            }
            this.UpdateValue(this.m_DIToolRadius.Value, val =>
            {
                this.m_Strategy.Settings.ToolRadius = val;
            }
            , () =>
            {
                return this.m_Strategy.Settings.ToolRadius;
            }
            );
        }

        private void m_DIStepover_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.m_SwappingStrategy)
            {
                return;
            }
            this.UpdateValue(this.m_DIStepover.Value, val =>
            {
                this.m_Strategy.Settings.Stepover = val;
            }
            , () =>
            {
                return this.m_Strategy.Settings.Stepover;
            }
            );
        }

        /// <summary>
        /// Same pattern as the distance handlers, but the value comes from the integer editor, so
        /// Settings.Count receives the integer editor's Value.
        /// </summary>
        private void m_InputCount_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.m_SwappingStrategy)
            {
                return;
            }
            this.UpdateValue(this.m_InputCount.Value, val =>
            {
                this.m_Strategy.Settings.Count = val;
            }
            , () =>
            {
                return this.m_Strategy.Settings.Count;
            }
            );
        }

        /// <summary>
        /// The check box raises CheckedChanged rather than EditValueChanged, yet it follows the
        /// same guard and the same UpdateValue call with a bool value.
        /// </summary>
        private void m_CheckRemoveAllFans_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.m_SwappingStrategy)
            {
                return;
            }
            this.UpdateValue(this.m_CheckRemoveAllFans.Checked, val =>
            {
                this.m_Strategy.Settings.RemoveAllFans = val;
            }
            , () =>
            {
                return this.m_Strategy.Settings.RemoveAllFans;
            }
            );
        }

        /// <summary>
        /// Tolerance is the last field loaded by the FillStrategy setter, and it is guarded by the
        /// same swap flag as the others.
        /// </summary>
        private void m_DITolerance_EditValueChanged(object sender, System.EventArgs e)
        {
            if (this.m_SwappingStrategy)
            {
                return;
            }
            this.UpdateValue(this.m_DITolerance.Value, val =>
            {
                this.m_Strategy.Settings.Tolerance = val;
            }
            , () =>
            {
                return this.m_Strategy.Settings.Tolerance;
            }
            );
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose, when disposing is
            // true; base.Dispose then releases the child controls.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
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
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_CheckRemoveAllFans = new DevExpress.XtraEditors.CheckEdit();
            this.m_DITolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_InputCount = new MiteVex.LaserTools.Core.UI.Controls.IntegerInputSpinEdit();
            this.m_DIStepover = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIToolRadius = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIBoundaryDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIBoundaryDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIToolRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIStepover = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCICount = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCITolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRemoveAllFans = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckRemoveAllFans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStepover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIToolRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBoundaryDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStepover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveAllFans)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_CheckRemoveAllFans);
            this.m_LayoutControl.Controls.Add(this.m_DITolerance);
            this.m_LayoutControl.Controls.Add(this.m_InputCount);
            this.m_LayoutControl.Controls.Add(this.m_DIStepover);
            this.m_LayoutControl.Controls.Add(this.m_DIToolRadius);
            this.m_LayoutControl.Controls.Add(this.m_DIBoundaryDistance);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(270, 144);
            this.m_LayoutControl.TabIndex = 0;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_CheckRemoveAllFans
            // 
            this.m_CheckRemoveAllFans.Location = new System.Drawing.Point(103, 98);
            this.m_CheckRemoveAllFans.Name = "m_CheckRemoveAllFans";
            this.m_CheckRemoveAllFans.Properties.Caption = " ";
            this.m_CheckRemoveAllFans.Size = new System.Drawing.Size(165, 20);
            this.m_CheckRemoveAllFans.StyleController = this.m_LayoutControl;
            this.m_CheckRemoveAllFans.TabIndex = 9;
            this.m_CheckRemoveAllFans.CheckedChanged += new System.EventHandler(this.m_CheckRemoveAllFans_CheckedChanged);
            // 
            // m_DITolerance
            // 
            this.m_DITolerance.AllowFormulaEdit = false;
            this.m_DITolerance.CustomSuffix = "";
            this.m_DITolerance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DITolerance.Location = new System.Drawing.Point(103, 122);
            this.m_DITolerance.MaxValue = 0D;
            this.m_DITolerance.MinValue = 0D;
            this.m_DITolerance.Name = "m_DITolerance";
            this.m_DITolerance.NeedSelectAll = false;
            this.m_DITolerance.Parameters = null;
            this.m_DITolerance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DITolerance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DITolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DITolerance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DITolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DITolerance.Size = new System.Drawing.Size(165, 20);
            this.m_DITolerance.SpeedInput = false;
            this.m_DITolerance.StyleController = this.m_LayoutControl;
            this.m_DITolerance.TabIndex = 8;
            this.m_DITolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance;
            this.m_DITolerance.Value = 0D;
            this.m_DITolerance.EditValueChanged += new System.EventHandler(this.m_DITolerance_EditValueChanged);
            // 
            // m_InputCount
            // 
            this.m_InputCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_InputCount.Location = new System.Drawing.Point(103, 74);
            this.m_InputCount.MaxValue = 0;
            this.m_InputCount.MinValue = 0;
            this.m_InputCount.Name = "m_InputCount";
            this.m_InputCount.NeedSelectAll = false;
            this.m_InputCount.Properties.Appearance.Options.UseTextOptions = true;
            this.m_InputCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_InputCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_InputCount.Size = new System.Drawing.Size(165, 20);
            this.m_InputCount.StyleController = this.m_LayoutControl;
            this.m_InputCount.TabIndex = 7;
            this.m_InputCount.Value = 0;
            this.m_InputCount.EditValueChanged += new System.EventHandler(this.m_InputCount_EditValueChanged);
            // 
            // m_DIStepover
            // 
            this.m_DIStepover.AllowFormulaEdit = false;
            this.m_DIStepover.CustomSuffix = "";
            this.m_DIStepover.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIStepover.Location = new System.Drawing.Point(103, 50);
            this.m_DIStepover.MaxValue = 0D;
            this.m_DIStepover.MinValue = 0D;
            this.m_DIStepover.Name = "m_DIStepover";
            this.m_DIStepover.NeedSelectAll = false;
            this.m_DIStepover.Parameters = null;
            this.m_DIStepover.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIStepover.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIStepover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIStepover.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIStepover.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStepover.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIStepover.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIStepover.Size = new System.Drawing.Size(165, 20);
            this.m_DIStepover.SpeedInput = false;
            this.m_DIStepover.StyleController = this.m_LayoutControl;
            this.m_DIStepover.TabIndex = 6;
            this.m_DIStepover.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance;
            this.m_DIStepover.Value = 0D;
            this.m_DIStepover.EditValueChanged += new System.EventHandler(this.m_DIStepover_EditValueChanged);
            // 
            // m_DIToolRadius
            // 
            this.m_DIToolRadius.AllowFormulaEdit = false;
            this.m_DIToolRadius.CustomSuffix = "";
            this.m_DIToolRadius.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIToolRadius.Location = new System.Drawing.Point(103, 26);
            this.m_DIToolRadius.MaxValue = 0D;
            this.m_DIToolRadius.MinValue = 0D;
            this.m_DIToolRadius.Name = "m_DIToolRadius";
            this.m_DIToolRadius.NeedSelectAll = false;
            this.m_DIToolRadius.Parameters = null;
            this.m_DIToolRadius.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIToolRadius.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIToolRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIToolRadius.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIToolRadius.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIToolRadius.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIToolRadius.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIToolRadius.Size = new System.Drawing.Size(165, 20);
            this.m_DIToolRadius.SpeedInput = false;
            this.m_DIToolRadius.StyleController = this.m_LayoutControl;
            this.m_DIToolRadius.TabIndex = 5;
            this.m_DIToolRadius.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance;
            this.m_DIToolRadius.Value = 0D;
            this.m_DIToolRadius.EditValueChanged += new System.EventHandler(this.m_DIToolRadius_EditValueChanged);
            // 
            // m_DIBoundaryDistance
            // 
            this.m_DIBoundaryDistance.AllowFormulaEdit = false;
            this.m_DIBoundaryDistance.CustomSuffix = "";
            this.m_DIBoundaryDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIBoundaryDistance.Location = new System.Drawing.Point(103, 2);
            this.m_DIBoundaryDistance.MaxValue = 0D;
            this.m_DIBoundaryDistance.MinValue = 0D;
            this.m_DIBoundaryDistance.Name = "m_DIBoundaryDistance";
            this.m_DIBoundaryDistance.NeedSelectAll = false;
            this.m_DIBoundaryDistance.Parameters = null;
            this.m_DIBoundaryDistance.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIBoundaryDistance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIBoundaryDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIBoundaryDistance.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIBoundaryDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBoundaryDistance.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIBoundaryDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIBoundaryDistance.Size = new System.Drawing.Size(165, 20);
            this.m_DIBoundaryDistance.SpeedInput = false;
            this.m_DIBoundaryDistance.StyleController = this.m_LayoutControl;
            this.m_DIBoundaryDistance.TabIndex = 4;
            this.m_DIBoundaryDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Distance;
            this.m_DIBoundaryDistance.Value = 0D;
            this.m_DIBoundaryDistance.EditValueChanged += new System.EventHandler(this.m_DIBoundaryDistance_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIBoundaryDistance,
            this.m_LCIToolRadius,
            this.m_LCIStepover,
            this.m_LCICount,
            this.m_LCITolerance,
            this.m_LCIRemoveAllFans});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(270, 144);
            this.Root.TextVisible = false;
            // 
            // m_LCIBoundaryDistance
            // 
            this.m_LCIBoundaryDistance.Control = this.m_DIBoundaryDistance;
            this.m_LCIBoundaryDistance.Location = new System.Drawing.Point(0, 0);
            this.m_LCIBoundaryDistance.Name = "m_LCIBoundaryDistance";
            this.m_LCIBoundaryDistance.Size = new System.Drawing.Size(270, 24);
            this.m_LCIBoundaryDistance.Text = "Boundary distance";
            this.m_LCIBoundaryDistance.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCIToolRadius
            // 
            this.m_LCIToolRadius.Control = this.m_DIToolRadius;
            this.m_LCIToolRadius.Location = new System.Drawing.Point(0, 24);
            this.m_LCIToolRadius.Name = "m_LCIToolRadius";
            this.m_LCIToolRadius.Size = new System.Drawing.Size(270, 24);
            this.m_LCIToolRadius.Text = "Tool radius";
            this.m_LCIToolRadius.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCIStepover
            // 
            this.m_LCIStepover.Control = this.m_DIStepover;
            this.m_LCIStepover.Location = new System.Drawing.Point(0, 48);
            this.m_LCIStepover.Name = "m_LCIStepover";
            this.m_LCIStepover.Size = new System.Drawing.Size(270, 24);
            this.m_LCIStepover.Text = "Stepover";
            this.m_LCIStepover.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCICount
            // 
            this.m_LCICount.Control = this.m_InputCount;
            this.m_LCICount.Location = new System.Drawing.Point(0, 72);
            this.m_LCICount.Name = "m_LCICount";
            this.m_LCICount.Size = new System.Drawing.Size(270, 24);
            this.m_LCICount.Text = "Count";
            this.m_LCICount.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCITolerance
            // 
            this.m_LCITolerance.Control = this.m_DITolerance;
            this.m_LCITolerance.Location = new System.Drawing.Point(0, 120);
            this.m_LCITolerance.Name = "m_LCITolerance";
            this.m_LCITolerance.Size = new System.Drawing.Size(270, 24);
            this.m_LCITolerance.Text = "Tolerance";
            this.m_LCITolerance.TextSize = new System.Drawing.Size(89, 13);
            // 
            // m_LCIRemoveAllFans
            // 
            this.m_LCIRemoveAllFans.Control = this.m_CheckRemoveAllFans;
            this.m_LCIRemoveAllFans.Location = new System.Drawing.Point(0, 96);
            this.m_LCIRemoveAllFans.Name = "m_LCIRemoveAllFans";
            this.m_LCIRemoveAllFans.Size = new System.Drawing.Size(270, 24);
            this.m_LCIRemoveAllFans.Text = "Remove all fans";
            this.m_LCIRemoveAllFans.TextSize = new System.Drawing.Size(89, 13);
            // 
            // UCMedialCurveStrategy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "UCMedialCurveStrategy";
            this.Size = new System.Drawing.Size(270, 144);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CheckRemoveAllFans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DITolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_InputCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIStepover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIToolRadius.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIBoundaryDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBoundaryDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToolRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIStepover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCICount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRemoveAllFans)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

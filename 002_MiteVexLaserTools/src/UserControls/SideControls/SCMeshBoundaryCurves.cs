/*
 * Side panel that edits the settings of a MeshBoundaryCurves command and refreshes its preview.
 * OnCommandSet copies the command's distances, tolerances, factor and selection sequence into the
 * editors. After that, each editor event writes its value back to the command and calls
 * UpdatePreview. The minimum and maximum distance editors limit each other so that the minimum
 * stays at least 0.001 below the maximum. Every handler assumes Command already holds a
 * MeshBoundaryCurves command.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    public class SCMeshBoundaryCurves : CommandSideControlBase
    {
        // Properties
        public MiteVex.LaserTools.Commands.Meshes.MeshBoundaryCurves Command => m_Command as MiteVex.LaserTools.Commands.Meshes.MeshBoundaryCurves;

        // Fields
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        /// m_LayoutControl hosts every editor, and each LCI field places one editor with its
        /// caption inside Root.
        /// </summary>
        private global::DevExpress.XtraLayout.LayoutControl m_LayoutControl;
        private global::DevExpress.XtraLayout.LayoutControlGroup Root;
        private global::MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCISelectionSequence;
        private global::DevExpress.XtraEditors.ToggleSwitch m_ToggleWorkplane;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIUseWorkplane;
        private global::MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMinDistance;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIMinDistanceFromWP;
        private global::MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRootPointTolerance;
        private global::MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIMaxDistance;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIMaxDistanceFromWP;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIRootPointTolerance;
        private global::DevExpress.XtraEditors.SimpleButton m_SBUpdatePreview;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIUpdatePreview;
        private global::DevExpress.XtraEditors.SimpleButton m_SBBestFitPlane;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIBuildBestFitPlane;
        private global::DevExpress.XtraEditors.ToggleSwitch m_ToggleProjectToPlane;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIProjectToPlane;
        private global::DevExpress.XtraEditors.TrackBarControl m_TBToleranceFactor;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIToleranceFactor;
        private global::DevExpress.XtraEditors.LabelControl m_LabelToleranceFactor;
        private global::DevExpress.XtraLayout.LayoutControlItem m_LCIToleranceFactorLabel;

        // Constructors
        public SCMeshBoundaryCurves()
        {
            this.InitializeComponent();
        }

        // Event handlers
        private void m_ToggleWorkplane_Toggled(object sender, EventArgs e)
        {
            // The two distance editors are shown only while the workplane filter is on.
            global::DevExpress.XtraLayout.Utils.LayoutVisibility visible = m_ToggleWorkplane.IsOn ? global::DevExpress.XtraLayout.Utils.LayoutVisibility.Always : global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.m_LCIMaxDistanceFromWP.Visibility = visible;
            this.m_LCIMinDistanceFromWP.Visibility = visible;
            this.Command.UseWorkplaneAsReference = this.m_ToggleWorkplane.IsOn;
            this.Command.UpdatePreview(true, true, 100);
        }

        private void m_DIMinDistance_EditValueChanged(object sender, EventArgs e)
        {
            // Raises the floor of the maximum so it stays above the minimum; for example, a
            // minimum of 2.5 gives the maximum a floor of 2.501.
            this.m_DIMaxDistance.MinValue = this.m_DIMinDistance.Value + 0.001;
            this.Command.MinWorkplaneDistance = this.m_DIMinDistance.Value;
            this.Command.UpdatePreview(true, true, 100);
        }

        private void m_DIMaxDistance_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the minimum handler: a maximum of 3 caps the minimum at 2.999.
            this.m_DIMinDistance.MaxValue = this.m_DIMaxDistance.Value - 0.001;
            this.Command.MaxWorkplaneDistance = this.m_DIMaxDistance.Value;
            this.Command.UpdatePreview(true, true, 100);
        }

        /// <summary>
        /// Wired to m_DIRootPointTolerance in InitializeComponent.
        /// </summary>
        private void m_DIToleranceA_EditValueChanged(object sender, EventArgs e)
        {
            this.Command.RootPointTolerance = this.m_DIRootPointTolerance.Value;
            // Preview errors are swallowed here, so the new tolerance stays stored on the command
            // even when the refresh fails.
            try
            {
                this.Command.UpdatePreview(true, true, 100);
            }
            catch
            {
            }
        }

        private void m_SBUpdatePreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The explicit button passes 0 as the last argument, where edits pass 100 or 300.
                this.Command.UpdatePreview(true, true, 0);
            }
            catch
            {
            }
        }

        private void m_SBBestFitPlane_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed, and the steps that ran before it stay applied.
            try
            {
                // Switching both toggles on lets their Toggled handlers set
                // UseWorkplaneAsReference and ProjectToPlane on the command before the plane is
                // built.
                this.m_ToggleWorkplane.IsOn = true;
                this.m_ToggleProjectToPlane.IsOn = true;
                this.Command.BuildBestFitPlane();
                // Copies the distances the command computed for the new plane back into the
                // editors.
                this.m_DIMinDistance.Value = this.Command.MinWorkplaneDistance;
                this.m_DIMaxDistance.Value = this.Command.MaxWorkplaneDistance;
                // The limits come from MeshBoundsOnPlane: element 1 supplies the upper Z and
                // element 0 the lower Z. The spin step is a fiftieth of the span; for example, Z
                // from -5 to 20 gives a span of 25 and a step of 0.5.
                double upperZ = this.Command.MeshBoundsOnPlane[1].Z;
                double lowerZ = this.Command.MeshBoundsOnPlane[0].Z;
                double span = upperZ - lowerZ;
                this.m_DIMinDistance.MinValue = lowerZ;
                this.m_DIMaxDistance.MaxValue = upperZ;
                this.m_DIMinDistance.Properties.Increment = (decimal)(span / 50.0);
                this.m_DIMaxDistance.Properties.Increment = (decimal)(span / 50.0);
            }
            catch
            {
            }
        }

        private void m_ToggleProjectToPlane_Toggled(object sender, EventArgs e)
        {
            this.Command.ProjectToPlane = this.m_ToggleProjectToPlane.IsOn;
            this.Command.UpdatePreview(true, true, 100);
        }

        private void m_TBToleranceFactor_EditValueChanged(object sender, EventArgs e)
        {
            // The trackbar's Maximum is 100, and this clamp keeps its value between 1 and 99, so
            // the factor stays between 0.01 and 0.99.
            if (this.m_TBToleranceFactor.Value < 1)
            {
                this.m_TBToleranceFactor.Value = 1;
            }
            if (this.m_TBToleranceFactor.Value > 99)
            {
                this.m_TBToleranceFactor.Value = 99;
            }
            // A trackbar value of 50 gives a factor of 0.5, which the label shows as "0.50".
            this.Command.ToleranceFactor = ((double)this.m_TBToleranceFactor.Value) * 0.01;
            this.m_LabelToleranceFactor.Text = this.Command.ToleranceFactor.ToString("F2");
            try
            {
                this.Command.UpdatePreview(true, true, 300);
            }
            catch
            {
            }
        }

        // Methods
        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            this.m_DIMaxDistance.Value = this.Command.MaxWorkplaneDistance;
            this.m_DIMinDistance.Value = this.Command.MinWorkplaneDistance;
            // The limits are set after both values are loaded, so they fence the pair that was
            // just read from the command.
            this.m_DIMinDistance.MaxValue = this.m_DIMaxDistance.Value - 0.001;
            this.m_DIMaxDistance.MinValue = this.m_DIMinDistance.Value + 0.001;
            this.m_DIRootPointTolerance.Value = this.Command.RootPointTolerance;
            // The cast truncates: 0.57 * 100.0 evaluates to 56.99999999999999, so the trackbar
            // shows 56.
            this.m_TBToleranceFactor.Value = (int)(this.Command.ToleranceFactor * 100.0);
            // Passes the command's selection sequence to the sequence control for display.
            this.m_UCSelectionSequence.Sequence = this.Command.SelectionSequence;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and sets their starting ranges. The root tolerance runs from 0.2 to
        /// 10 and starts at 2. The distances are bounded by ±9999999 and start at 0 and 1. The
        /// trackbar starts at 50. Each editor event is then attached to its handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.m_LabelToleranceFactor = new DevExpress.XtraEditors.LabelControl();
            this.m_TBToleranceFactor = new DevExpress.XtraEditors.TrackBarControl();
            this.m_ToggleProjectToPlane = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_SBBestFitPlane = new DevExpress.XtraEditors.SimpleButton();
            this.m_SBUpdatePreview = new DevExpress.XtraEditors.SimpleButton();
            this.m_DIRootPointTolerance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMaxDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIMinDistance = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ToggleWorkplane = new DevExpress.XtraEditors.ToggleSwitch();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelectionSequence = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIUseWorkplane = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMinDistanceFromWP = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIMaxDistanceFromWP = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIUpdatePreview = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIBuildBestFitPlane = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIRootPointTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIProjectToPlane = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIToleranceFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIToleranceFactorLabel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).BeginInit();
            this.m_LayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBToleranceFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBToleranceFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleProjectToPlane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRootPointTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleWorkplane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUseWorkplane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinDistanceFromWP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxDistanceFromWP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUpdatePreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBuildBestFitPlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRootPointTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProjectToPlane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToleranceFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToleranceFactorLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // m_LayoutControl
            // 
            this.m_LayoutControl.Controls.Add(this.m_LabelToleranceFactor);
            this.m_LayoutControl.Controls.Add(this.m_TBToleranceFactor);
            this.m_LayoutControl.Controls.Add(this.m_ToggleProjectToPlane);
            this.m_LayoutControl.Controls.Add(this.m_SBBestFitPlane);
            this.m_LayoutControl.Controls.Add(this.m_SBUpdatePreview);
            this.m_LayoutControl.Controls.Add(this.m_DIRootPointTolerance);
            this.m_LayoutControl.Controls.Add(this.m_DIMaxDistance);
            this.m_LayoutControl.Controls.Add(this.m_DIMinDistance);
            this.m_LayoutControl.Controls.Add(this.m_ToggleWorkplane);
            this.m_LayoutControl.Controls.Add(this.m_UCSelectionSequence);
            this.m_LayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_LayoutControl.Location = new System.Drawing.Point(0, 0);
            this.m_LayoutControl.Name = "m_LayoutControl";
            this.m_LayoutControl.Root = this.Root;
            this.m_LayoutControl.Size = new System.Drawing.Size(447, 548);
            this.m_LayoutControl.TabIndex = 1;
            this.m_LayoutControl.Text = "layoutControl1";
            // 
            // m_LabelToleranceFactor
            // 
            this.m_LabelToleranceFactor.Location = new System.Drawing.Point(404, 470);
            this.m_LabelToleranceFactor.Name = "m_LabelToleranceFactor";
            this.m_LabelToleranceFactor.Size = new System.Drawing.Size(16, 13);
            this.m_LabelToleranceFactor.StyleController = this.m_LayoutControl;
            this.m_LabelToleranceFactor.TabIndex = 14;
            this.m_LabelToleranceFactor.Text = "0.5";
            // 
            // m_TBToleranceFactor
            // 
            this.m_TBToleranceFactor.EditValue = 50;
            this.m_TBToleranceFactor.Location = new System.Drawing.Point(125, 465);
            this.m_TBToleranceFactor.Name = "m_TBToleranceFactor";
            this.m_TBToleranceFactor.Properties.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.m_TBToleranceFactor.Properties.AutoSizeMode = DevExpress.XtraEditors.Repository.TrackBarAutoSizeMode.Vertical;
            this.m_TBToleranceFactor.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.m_TBToleranceFactor.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_TBToleranceFactor.Properties.LargeChange = 10;
            this.m_TBToleranceFactor.Properties.Maximum = 100;
            this.m_TBToleranceFactor.Properties.TickFrequency = 10;
            this.m_TBToleranceFactor.Size = new System.Drawing.Size(260, 23);
            this.m_TBToleranceFactor.StyleController = this.m_LayoutControl;
            this.m_TBToleranceFactor.TabIndex = 13;
            this.m_TBToleranceFactor.Value = 50;
            this.m_TBToleranceFactor.EditValueChanged += new EventHandler(this.m_TBToleranceFactor_EditValueChanged);
            // 
            // m_ToggleProjectToPlane
            // 
            this.m_ToggleProjectToPlane.Location = new System.Drawing.Point(125, 492);
            this.m_ToggleProjectToPlane.Name = "m_ToggleProjectToPlane";
            this.m_ToggleProjectToPlane.Properties.OffText = "No";
            this.m_ToggleProjectToPlane.Properties.OnText = "Yes";
            this.m_ToggleProjectToPlane.Size = new System.Drawing.Size(310, 18);
            this.m_ToggleProjectToPlane.StyleController = this.m_LayoutControl;
            this.m_ToggleProjectToPlane.TabIndex = 12;
            this.m_ToggleProjectToPlane.Toggled += new EventHandler(this.m_ToggleProjectToPlane_Toggled);
            // 
            // m_SBBestFitPlane
            // 
            this.m_SBBestFitPlane.Location = new System.Drawing.Point(12, 345);
            this.m_SBBestFitPlane.Name = "m_SBBestFitPlane";
            this.m_SBBestFitPlane.Size = new System.Drawing.Size(423, 22);
            this.m_SBBestFitPlane.StyleController = this.m_LayoutControl;
            this.m_SBBestFitPlane.TabIndex = 10;
            this.m_SBBestFitPlane.Text = "Build best fit plane";
            this.m_SBBestFitPlane.Click += new EventHandler(this.m_SBBestFitPlane_Click);
            // 
            // m_SBUpdatePreview
            // 
            this.m_SBUpdatePreview.Location = new System.Drawing.Point(12, 514);
            this.m_SBUpdatePreview.Name = "m_SBUpdatePreview";
            this.m_SBUpdatePreview.Size = new System.Drawing.Size(423, 22);
            this.m_SBUpdatePreview.StyleController = this.m_LayoutControl;
            this.m_SBUpdatePreview.TabIndex = 9;
            this.m_SBUpdatePreview.Text = "Update preview";
            this.m_SBUpdatePreview.Click += new EventHandler(this.m_SBUpdatePreview_Click);
            // 
            // m_DIRootPointTolerance
            // 
            this.m_DIRootPointTolerance.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.m_DIRootPointTolerance.Location = new System.Drawing.Point(125, 441);
            this.m_DIRootPointTolerance.MaxValue = 10;
            this.m_DIRootPointTolerance.MinValue = 0.2;
            this.m_DIRootPointTolerance.Name = "m_DIRootPointTolerance";
            this.m_DIRootPointTolerance.NeedSelectAll = false;
            this.m_DIRootPointTolerance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIRootPointTolerance.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_DIRootPointTolerance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRootPointTolerance.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_DIRootPointTolerance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIRootPointTolerance.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.m_DIRootPointTolerance.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.m_DIRootPointTolerance.Size = new System.Drawing.Size(310, 20);
            this.m_DIRootPointTolerance.StyleController = this.m_LayoutControl;
            this.m_DIRootPointTolerance.TabIndex = 8;
            this.m_DIRootPointTolerance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIRootPointTolerance.Value = 2;
            this.m_DIRootPointTolerance.EditValueChanged += new EventHandler(this.m_DIToleranceA_EditValueChanged);
            // 
            // m_DIMaxDistance
            // 
            this.m_DIMaxDistance.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_DIMaxDistance.Location = new System.Drawing.Point(125, 417);
            this.m_DIMaxDistance.MaxValue = 9999999;
            this.m_DIMaxDistance.MinValue = -9999999;
            this.m_DIMaxDistance.Name = "m_DIMaxDistance";
            this.m_DIMaxDistance.NeedSelectAll = false;
            this.m_DIMaxDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMaxDistance.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_DIMaxDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxDistance.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_DIMaxDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMaxDistance.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.m_DIMaxDistance.Properties.MinValue = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.m_DIMaxDistance.Size = new System.Drawing.Size(310, 20);
            this.m_DIMaxDistance.StyleController = this.m_LayoutControl;
            this.m_DIMaxDistance.TabIndex = 7;
            this.m_DIMaxDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMaxDistance.Value = 1;
            this.m_DIMaxDistance.EditValueChanged += new EventHandler(this.m_DIMaxDistance_EditValueChanged);
            // 
            // m_DIMinDistance
            // 
            this.m_DIMinDistance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_DIMinDistance.Location = new System.Drawing.Point(125, 393);
            this.m_DIMinDistance.MaxValue = 9999999;
            this.m_DIMinDistance.MinValue = -9999999;
            this.m_DIMinDistance.Name = "m_DIMinDistance";
            this.m_DIMinDistance.NeedSelectAll = false;
            this.m_DIMinDistance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_DIMinDistance.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.m_DIMinDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinDistance.Properties.EditFormat.FormatString = "{0:F4} ";
            this.m_DIMinDistance.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIMinDistance.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.m_DIMinDistance.Properties.MinValue = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.m_DIMinDistance.Size = new System.Drawing.Size(310, 20);
            this.m_DIMinDistance.StyleController = this.m_LayoutControl;
            this.m_DIMinDistance.TabIndex = 6;
            this.m_DIMinDistance.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIMinDistance.Value = 0;
            this.m_DIMinDistance.EditValueChanged += new EventHandler(this.m_DIMinDistance_EditValueChanged);
            // 
            // m_ToggleWorkplane
            // 
            this.m_ToggleWorkplane.Location = new System.Drawing.Point(125, 371);
            this.m_ToggleWorkplane.Name = "m_ToggleWorkplane";
            this.m_ToggleWorkplane.Properties.OffText = "No";
            this.m_ToggleWorkplane.Properties.OnText = "Yes";
            this.m_ToggleWorkplane.Size = new System.Drawing.Size(310, 18);
            this.m_ToggleWorkplane.StyleController = this.m_LayoutControl;
            this.m_ToggleWorkplane.TabIndex = 5;
            this.m_ToggleWorkplane.Toggled += new EventHandler(this.m_ToggleWorkplane_Toggled);
            // 
            // m_UCSelectionSequence
            // 
            this.m_UCSelectionSequence.AutoScroll = true;
            this.m_UCSelectionSequence.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.m_UCSelectionSequence.Location = new System.Drawing.Point(12, 12);
            this.m_UCSelectionSequence.Margin = new System.Windows.Forms.Padding(0);
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.Size = new System.Drawing.Size(423, 329);
            this.m_UCSelectionSequence.TabIndex = 4;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelectionSequence,
            this.m_LCIMinDistanceFromWP,
            this.m_LCIMaxDistanceFromWP,
            this.m_LCIUpdatePreview,
            this.m_LCIRootPointTolerance,
            this.m_LCIToleranceFactor,
            this.m_LCIToleranceFactorLabel,
            this.m_LCIBuildBestFitPlane,
            this.m_LCIUseWorkplane,
            this.m_LCIProjectToPlane});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(447, 548);
            this.Root.TextVisible = false;
            // 
            // m_LCISelectionSequence
            // 
            this.m_LCISelectionSequence.Control = this.m_UCSelectionSequence;
            this.m_LCISelectionSequence.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelectionSequence.Name = "m_LCISelectionSequence";
            this.m_LCISelectionSequence.Size = new System.Drawing.Size(427, 333);
            this.m_LCISelectionSequence.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCISelectionSequence.TextVisible = false;
            // 
            // m_LCIUseWorkplane
            // 
            this.m_LCIUseWorkplane.Control = this.m_ToggleWorkplane;
            this.m_LCIUseWorkplane.Location = new System.Drawing.Point(0, 359);
            this.m_LCIUseWorkplane.Name = "m_LCIUseWorkplane";
            this.m_LCIUseWorkplane.Size = new System.Drawing.Size(427, 22);
            this.m_LCIUseWorkplane.Text = "Workplane filter";
            this.m_LCIUseWorkplane.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCIMinDistanceFromWP
            // 
            this.m_LCIMinDistanceFromWP.Control = this.m_DIMinDistance;
            this.m_LCIMinDistanceFromWP.Location = new System.Drawing.Point(0, 381);
            this.m_LCIMinDistanceFromWP.Name = "m_LCIMinDistanceFromWP";
            this.m_LCIMinDistanceFromWP.Size = new System.Drawing.Size(427, 24);
            this.m_LCIMinDistanceFromWP.Text = "Minimum distance";
            this.m_LCIMinDistanceFromWP.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCIMaxDistanceFromWP
            // 
            this.m_LCIMaxDistanceFromWP.Control = this.m_DIMaxDistance;
            this.m_LCIMaxDistanceFromWP.Location = new System.Drawing.Point(0, 405);
            this.m_LCIMaxDistanceFromWP.Name = "m_LCIMaxDistanceFromWP";
            this.m_LCIMaxDistanceFromWP.Size = new System.Drawing.Size(427, 24);
            this.m_LCIMaxDistanceFromWP.Text = "Maximum distance";
            this.m_LCIMaxDistanceFromWP.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCIUpdatePreview
            // 
            this.m_LCIUpdatePreview.Control = this.m_SBUpdatePreview;
            this.m_LCIUpdatePreview.Location = new System.Drawing.Point(0, 502);
            this.m_LCIUpdatePreview.Name = "m_LCIUpdatePreview";
            this.m_LCIUpdatePreview.Size = new System.Drawing.Size(427, 26);
            this.m_LCIUpdatePreview.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIUpdatePreview.TextVisible = false;
            // 
            // m_LCIBuildBestFitPlane
            // 
            this.m_LCIBuildBestFitPlane.Control = this.m_SBBestFitPlane;
            this.m_LCIBuildBestFitPlane.Location = new System.Drawing.Point(0, 333);
            this.m_LCIBuildBestFitPlane.Name = "m_LCIBuildBestFitPlane";
            this.m_LCIBuildBestFitPlane.Size = new System.Drawing.Size(427, 26);
            this.m_LCIBuildBestFitPlane.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIBuildBestFitPlane.TextVisible = false;
            // 
            // m_LCIRootPointTolerance
            // 
            this.m_LCIRootPointTolerance.Control = this.m_DIRootPointTolerance;
            this.m_LCIRootPointTolerance.Location = new System.Drawing.Point(0, 429);
            this.m_LCIRootPointTolerance.Name = "m_LCIRootPointTolerance";
            this.m_LCIRootPointTolerance.Size = new System.Drawing.Size(427, 24);
            this.m_LCIRootPointTolerance.Text = "Root point tolerance";
            this.m_LCIRootPointTolerance.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCIProjectToPlane
            // 
            this.m_LCIProjectToPlane.Control = this.m_ToggleProjectToPlane;
            this.m_LCIProjectToPlane.Location = new System.Drawing.Point(0, 480);
            this.m_LCIProjectToPlane.Name = "m_LCIProjectToPlane";
            this.m_LCIProjectToPlane.Size = new System.Drawing.Size(427, 22);
            this.m_LCIProjectToPlane.Text = "Project to plane";
            this.m_LCIProjectToPlane.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCIToleranceFactor
            // 
            this.m_LCIToleranceFactor.Control = this.m_TBToleranceFactor;
            this.m_LCIToleranceFactor.Location = new System.Drawing.Point(0, 453);
            this.m_LCIToleranceFactor.Name = "m_LCIToleranceFactor";
            this.m_LCIToleranceFactor.Size = new System.Drawing.Size(377, 27);
            this.m_LCIToleranceFactor.Text = "Approximation factor";
            this.m_LCIToleranceFactor.TextSize = new System.Drawing.Size(101, 13);
            // 
            // m_LCIToleranceFactorLabel
            // 
            this.m_LCIToleranceFactorLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_LCIToleranceFactorLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.m_LCIToleranceFactorLabel.Control = this.m_LabelToleranceFactor;
            this.m_LCIToleranceFactorLabel.Location = new System.Drawing.Point(377, 453);
            this.m_LCIToleranceFactorLabel.MaxSize = new System.Drawing.Size(50, 17);
            this.m_LCIToleranceFactorLabel.MinSize = new System.Drawing.Size(50, 17);
            this.m_LCIToleranceFactorLabel.Name = "m_LCIToleranceFactorLabel";
            this.m_LCIToleranceFactorLabel.Size = new System.Drawing.Size(50, 27);
            this.m_LCIToleranceFactorLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_LCIToleranceFactorLabel.TextSize = new System.Drawing.Size(0, 0);
            this.m_LCIToleranceFactorLabel.TextVisible = false;
            // 
            // SCMeshBoundaryCurves
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_LayoutControl);
            this.Name = "SCMeshBoundaryCurves";
            this.Size = new System.Drawing.Size(447, 594);
            this.Controls.SetChildIndex(this.m_LayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_LayoutControl)).EndInit();
            this.m_LayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_TBToleranceFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TBToleranceFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleProjectToPlane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIRootPointTolerance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMaxDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIMinDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToggleWorkplane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelectionSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUseWorkplane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMinDistanceFromWP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIMaxDistanceFromWP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIUpdatePreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIBuildBestFitPlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIRootPointTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIProjectToPlane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToleranceFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIToleranceFactorLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

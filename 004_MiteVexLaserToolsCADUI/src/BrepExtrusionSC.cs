/*
 * Edits an extrusion command's definition from a side panel. Spin edits are bound to definition
 * fields by property path. The operation and direction combos write their values into the
 * definition and show or hide dependent rows. Three selection-sequence views show the command's
 * sequences. OnCommandSet must run after the command is assigned: it binds the controls and loads
 * the combos while m_Updating is set, so their change handlers ignore those loads.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.CAD.UI;

public class BrepExtrusionSC : CommandSideControlBase
{
    /// <summary>
    /// True only inside OnCommandSet's load block; while set, both combo handlers return at once,
    /// so loading a value neither writes it back, restarts the target-body selection nor refreshes
    /// the preview.
    /// </summary>
    bool m_Updating;

    private System.ComponentModel.IContainer components;

    private DoubleInputSpinEdit m_DIExtrusionExtentA;

    private DoubleInputSpinEdit m_DIAngle;

    private UCSelectionSequence m_UCSelectionSequence;

    private ComboBoxEdit m_ComboOpMode;

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGGeometry;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGDefinition;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIOperation;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIExtentA;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIAngle;

    private DoubleInputSpinEdit m_DIExtrusionExtentB;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIExtentB;

    private ComboBoxEdit m_ComboDirection;
    private DevExpress.XtraLayout.LayoutControlItem m_LCIDirection;

    private UCSelectionSequence m_UCTargetBodySelection;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGTargetBodySelection;
    private DevExpress.XtraLayout.LayoutControlItem m_LCITargetBodySelection;
    private UCSelectionSequence m_UCSelectionSequenceAxis;
    private DevExpress.XtraLayout.LayoutControlGroup m_LCGAxis;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISelection1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private CheckEdit m_CESimplify;
    private DevExpress.XtraLayout.LayoutControlItem m_LCISimplify;

    public BrepExtrusionSC()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Null when the assigned command is not a BrepExtrusionCommand, which is why the handlers use
    /// null-conditional access.
    /// </summary>
    public BrepExtrusionCommand Command => m_Command as BrepExtrusionCommand;

    /// <summary>
    /// Reads and writes the spin edit, not the definition, so a value set here reaches
    /// Definition.Angle only through the editor's binding.
    /// </summary>
    public double DraftAngle
    {
        get => m_DIAngle.Value;
        set => m_DIAngle.Value = value;
    }

    public double ExtrusionHeight
    {
        get => m_DIExtrusionExtentA.Value;
        set => m_DIExtrusionExtentA.Value = value;
    }

    /// <summary>
    /// The selected index is cast straight to FeatureOperation, so the four combo items must stay
    /// in enum order. Any operation other than New shows the target-body group and starts its
    /// selection sequence; New hides the group.
    /// </summary>
    private void m_ComboOpMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (m_Updating)
            return;

        if (Command?.Feature == null)
            return;

        Command.Definition.Operation.Value = (FeatureOperation)m_ComboOpMode.SelectedIndex;

        if (Command.Definition.Operation == FeatureOperation.New)
            m_LCGTargetBodySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        else
        {
            m_LCGTargetBodySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            Command.TargetBodySelectionSequence?.Start();
        }

        Command?.UpdatePreview();
    }

    /// <summary>
    /// The index is cast straight to ExtrudeDirection, so combo item order must match the enum.
    /// </summary>
    private void m_ComboDirection_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (m_Updating)
            return;

        if (Command?.Definition == null)
            return;

        var lNewDirection = (ExtrudeDirection)m_ComboDirection.SelectedIndex;

        if (lNewDirection == ExtrudeDirection.Asymmetric && Command.Definition.ExtentB == null)
        {
            // Seeded from the spin edit's current value (10 mm from the designer if untouched), so
            // the new extent matches what the row shows.
            Command.Definition.ExtentB = new ExtrusionExtent { Type = ExtentType.Absolute, Amount = m_DIExtrusionExtentB.Value };
            m_DIExtrusionExtentB.Command = Command;
        }

        Command.Definition.Direction.Value = lNewDirection;

        // Only Asymmetric extrudes by ExtentB (to the back side), so only it shows the ExtentB row, as OnCommandSet does.
        if (lNewDirection == ExtrudeDirection.Asymmetric)
            m_LCIExtentB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        else
            m_LCIExtentB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

        Command?.UpdatePreview();
    }

    private void UserControlSideLinearExtrusion_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns without binding anything when there is no definition or feature, leaving every
    /// control unbound.
    /// </summary>
    protected override void OnCommandSet()
    {
        base.OnCommandSet();

        if (Command?.Definition == null || Command.Feature == null)
            return;

        m_DIAngle.Command = Command;
        m_DIExtrusionExtentA.Command = Command;
        // "Definition.ExtentB.Amount" can only be bound while ExtentB exists; the direction combo binds it once it makes one.
        if (Command.Definition.ExtentB != null)
            m_DIExtrusionExtentB.Command = Command;

        m_UCSelectionSequence.Sequence = Command.SelectionSequence;
        m_UCTargetBodySelection.Sequence = Command.TargetBodySelectionSequence;
        m_UCSelectionSequenceAxis.Sequence = Command.AxisSelectionSequence;

        // The finally block clears m_Updating even if a setter throws; otherwise both combos would
        // stay muted for the rest of the panel's life.
        try
        {
            m_Updating = true;

            m_ComboDirection.SelectedIndex = (int)Command.Definition.Direction;
            m_ComboOpMode.SelectedIndex = (int)Command.Definition.Operation;

            if ((ExtrudeDirection)Command.Definition.Direction == ExtrudeDirection.Asymmetric)
                m_LCIExtentB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                m_LCIExtentB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Visibility here follows Feature.Operation, while the operation combo handler checks
            // Definition.Operation.
            if (Command.Feature.Operation == FeatureOperation.New)
                m_LCGTargetBodySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                m_LCGTargetBodySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The Simplify handler has no m_Updating guard, so this write passes back into
            // Definition.Simplify, with the same value.
            m_CESimplify.Checked = Command.Definition.Simplify.Value;
        }
        finally
        {
            m_Updating = false;
        }
    }

    /// <summary>
    /// Writes straight into the definition and, unlike the combo handlers, does not call
    /// UpdatePreview.
    /// </summary>
    private void m_CESimplify_CheckedChanged(object sender, EventArgs e)
    {
        Command.Definition.Simplify.Value = m_CESimplify.Checked;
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
    /// Designer layout: the ExtentB row starts hidden, both combos get four resource items with
    /// text entry disabled, and each spin edit names its bound definition path.
    /// </summary>
    private void InitializeComponent()
    {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BrepExtrusionSC));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.m_CESimplify = new DevExpress.XtraEditors.CheckEdit();
            this.m_UCTargetBodySelection = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_ComboDirection = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_DIExtrusionExtentB = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_DIAngle = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.m_DIExtrusionExtentA = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
            this.m_ComboOpMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.m_UCSelectionSequenceAxis = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCGGeometry = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGDefinition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCIOperation = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIExtentA = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIAngle = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIExtentB = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCIDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCGAxis = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCISelection1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_LCGTargetBodySelection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_LCITargetBodySelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_LCISimplify = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_CESimplify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtrusionExtentB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtrusionExtentA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboOpMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeometry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtentA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtentB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTargetBodySelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetBodySelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISimplify)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.m_CESimplify);
            this.layoutControl1.Controls.Add(this.m_UCTargetBodySelection);
            this.layoutControl1.Controls.Add(this.m_ComboDirection);
            this.layoutControl1.Controls.Add(this.m_DIExtrusionExtentB);
            this.layoutControl1.Controls.Add(this.m_DIAngle);
            this.layoutControl1.Controls.Add(this.m_UCSelectionSequence);
            this.layoutControl1.Controls.Add(this.m_DIExtrusionExtentA);
            this.layoutControl1.Controls.Add(this.m_ComboOpMode);
            this.layoutControl1.Controls.Add(this.m_UCSelectionSequenceAxis);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2762, 678, 650, 400);
            this.layoutControl1.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinSize;
            this.layoutControl1.Root = this.layoutControlGroup4;
            // 
            // m_CESimplify
            // 
            resources.ApplyResources(this.m_CESimplify, "m_CESimplify");
            this.m_CESimplify.Name = "m_CESimplify";
            this.m_CESimplify.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.m_CESimplify.StyleController = this.layoutControl1;
            this.m_CESimplify.CheckedChanged += new System.EventHandler(this.m_CESimplify_CheckedChanged);
            // 
            // m_UCTargetBodySelection
            // 
            resources.ApplyResources(this.m_UCTargetBodySelection, "m_UCTargetBodySelection");
            this.m_UCTargetBodySelection.Name = "m_UCTargetBodySelection";
            this.m_UCTargetBodySelection.Sequence = null;
            this.m_UCTargetBodySelection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_ComboDirection
            // 
            resources.ApplyResources(this.m_ComboDirection, "m_ComboDirection");
            this.m_ComboDirection.Name = "m_ComboDirection";
            this.m_ComboDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboDirection.Properties.Buttons"))))});
            this.m_ComboDirection.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboDirection.Properties.Items"),
            resources.GetString("m_ComboDirection.Properties.Items1"),
            resources.GetString("m_ComboDirection.Properties.Items2"),
            resources.GetString("m_ComboDirection.Properties.Items3")});
            this.m_ComboDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboDirection.StyleController = this.layoutControl1;
            this.m_ComboDirection.SelectedIndexChanged += new System.EventHandler(this.m_ComboDirection_SelectedIndexChanged);
            // 
            // m_DIExtrusionExtentB
            // 
            this.m_DIExtrusionExtentB.AllowFormulaEdit = false;
            this.m_DIExtrusionExtentB.AngleDecimals = 3;
            this.m_DIExtrusionExtentB.BindingSourceProperty = "Definition.ExtentB.Amount";
            this.m_DIExtrusionExtentB.CustomSuffix = "";
            resources.ApplyResources(this.m_DIExtrusionExtentB, "m_DIExtrusionExtentB");
            this.m_DIExtrusionExtentB.LengthDecimals = 4;
            this.m_DIExtrusionExtentB.MaxValue = 0D;
            this.m_DIExtrusionExtentB.MinValue = 0D;
            this.m_DIExtrusionExtentB.Name = "m_DIExtrusionExtentB";
            this.m_DIExtrusionExtentB.NeedSelectAll = false;
            this.m_DIExtrusionExtentB.Parameters = null;
            this.m_DIExtrusionExtentB.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIExtrusionExtentB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIExtrusionExtentB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIExtrusionExtentB.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIExtrusionExtentB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIExtrusionExtentB.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIExtrusionExtentB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIExtrusionExtentB.SpeedInput = false;
            this.m_DIExtrusionExtentB.StyleController = this.layoutControl1;
            this.m_DIExtrusionExtentB.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIExtrusionExtentB.Value = 10D;
            // 
            // m_DIAngle
            // 
            this.m_DIAngle.AllowFormulaEdit = false;
            this.m_DIAngle.AngleDecimals = 3;
            this.m_DIAngle.BindingSourceProperty = "Definition.Angle.Value";
            this.m_DIAngle.CustomSuffix = "";
            resources.ApplyResources(this.m_DIAngle, "m_DIAngle");
            this.m_DIAngle.LengthDecimals = 4;
            this.m_DIAngle.MaxValue = 0D;
            this.m_DIAngle.MinValue = 0D;
            this.m_DIAngle.Name = "m_DIAngle";
            this.m_DIAngle.NeedSelectAll = false;
            this.m_DIAngle.Parameters = null;
            this.m_DIAngle.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIAngle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIAngle.Properties.DisplayFormat.FormatString = "0.### °";
            this.m_DIAngle.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngle.Properties.EditFormat.FormatString = "0.### °";
            this.m_DIAngle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIAngle.SpeedInput = false;
            this.m_DIAngle.StyleController = this.layoutControl1;
            this.m_DIAngle.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angle;
            this.m_DIAngle.Value = 0D;
            // 
            // m_UCSelectionSequence
            // 
            resources.ApplyResources(this.m_UCSelectionSequence, "m_UCSelectionSequence");
            this.m_UCSelectionSequence.Name = "m_UCSelectionSequence";
            this.m_UCSelectionSequence.Sequence = null;
            this.m_UCSelectionSequence.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // m_DIExtrusionExtentA
            // 
            this.m_DIExtrusionExtentA.AllowFormulaEdit = false;
            this.m_DIExtrusionExtentA.AngleDecimals = 3;
            this.m_DIExtrusionExtentA.BindingSourceProperty = "Definition.ExtentA.Amount";
            this.m_DIExtrusionExtentA.CustomSuffix = "";
            resources.ApplyResources(this.m_DIExtrusionExtentA, "m_DIExtrusionExtentA");
            this.m_DIExtrusionExtentA.LengthDecimals = 4;
            this.m_DIExtrusionExtentA.MaxValue = 0D;
            this.m_DIExtrusionExtentA.MinValue = 0D;
            this.m_DIExtrusionExtentA.Name = "m_DIExtrusionExtentA";
            this.m_DIExtrusionExtentA.NeedSelectAll = false;
            this.m_DIExtrusionExtentA.Parameters = null;
            this.m_DIExtrusionExtentA.Properties.Appearance.Options.UseTextOptions = true;
            this.m_DIExtrusionExtentA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.m_DIExtrusionExtentA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_DIExtrusionExtentA.Properties.DisplayFormat.FormatString = "0.#### mm";
            this.m_DIExtrusionExtentA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIExtrusionExtentA.Properties.EditFormat.FormatString = "0.#### mm";
            this.m_DIExtrusionExtentA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.m_DIExtrusionExtentA.SpeedInput = false;
            this.m_DIExtrusionExtentA.StyleController = this.layoutControl1;
            this.m_DIExtrusionExtentA.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Length;
            this.m_DIExtrusionExtentA.Value = 10D;
            // 
            // m_ComboOpMode
            // 
            resources.ApplyResources(this.m_ComboOpMode, "m_ComboOpMode");
            this.m_ComboOpMode.Name = "m_ComboOpMode";
            this.m_ComboOpMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_ComboOpMode.Properties.Buttons"))))});
            this.m_ComboOpMode.Properties.Items.AddRange(new object[] {
            resources.GetString("m_ComboOpMode.Properties.Items"),
            resources.GetString("m_ComboOpMode.Properties.Items1"),
            resources.GetString("m_ComboOpMode.Properties.Items2"),
            resources.GetString("m_ComboOpMode.Properties.Items3")});
            this.m_ComboOpMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.m_ComboOpMode.StyleController = this.layoutControl1;
            this.m_ComboOpMode.SelectedIndexChanged += new System.EventHandler(this.m_ComboOpMode_SelectedIndexChanged);
            // 
            // m_UCSelectionSequenceAxis
            // 
            resources.ApplyResources(this.m_UCSelectionSequenceAxis, "m_UCSelectionSequenceAxis");
            this.m_UCSelectionSequenceAxis.Name = "m_UCSelectionSequenceAxis";
            this.m_UCSelectionSequenceAxis.Sequence = null;
            this.m_UCSelectionSequenceAxis.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCGGeometry,
            this.m_LCGDefinition,
            this.m_LCGAxis,
            this.emptySpaceItem1,
            this.m_LCGTargetBodySelection});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(267, 582);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // m_LCGGeometry
            // 
            this.m_LCGGeometry.ExpandButtonVisible = true;
            this.m_LCGGeometry.ExpandOnDoubleClick = true;
            this.m_LCGGeometry.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelection});
            this.m_LCGGeometry.Location = new System.Drawing.Point(0, 0);
            this.m_LCGGeometry.Name = "m_LCGGeometry";
            this.m_LCGGeometry.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGGeometry.Size = new System.Drawing.Size(267, 61);
            resources.ApplyResources(this.m_LCGGeometry, "m_LCGGeometry");
            // 
            // m_LCISelection
            // 
            this.m_LCISelection.Control = this.m_UCSelectionSequence;
            this.m_LCISelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelection.Name = "m_LCISelection";
            this.m_LCISelection.Size = new System.Drawing.Size(261, 34);
            this.m_LCISelection.TextVisible = false;
            // 
            // m_LCGDefinition
            // 
            this.m_LCGDefinition.ExpandButtonVisible = true;
            this.m_LCGDefinition.ExpandOnDoubleClick = true;
            this.m_LCGDefinition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIOperation,
            this.m_LCIExtentA,
            this.m_LCIAngle,
            this.m_LCIExtentB,
            this.m_LCIDirection,
            this.m_LCISimplify});
            this.m_LCGDefinition.Location = new System.Drawing.Point(0, 159);
            this.m_LCGDefinition.Name = "m_LCGDefinition";
            this.m_LCGDefinition.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGDefinition.Size = new System.Drawing.Size(267, 171);
            resources.ApplyResources(this.m_LCGDefinition, "m_LCGDefinition");
            // 
            // m_LCIOperation
            // 
            this.m_LCIOperation.Control = this.m_ComboOpMode;
            this.m_LCIOperation.Location = new System.Drawing.Point(0, 0);
            this.m_LCIOperation.Name = "m_LCIOperation";
            this.m_LCIOperation.Size = new System.Drawing.Size(261, 24);
            resources.ApplyResources(this.m_LCIOperation, "m_LCIOperation");
            this.m_LCIOperation.TextSize = new System.Drawing.Size(58, 13);
            // 
            // m_LCIExtentA
            // 
            this.m_LCIExtentA.Control = this.m_DIExtrusionExtentA;
            this.m_LCIExtentA.Location = new System.Drawing.Point(0, 48);
            this.m_LCIExtentA.Name = "m_LCIExtentA";
            this.m_LCIExtentA.Size = new System.Drawing.Size(261, 24);
            resources.ApplyResources(this.m_LCIExtentA, "m_LCIExtentA");
            this.m_LCIExtentA.TextSize = new System.Drawing.Size(58, 13);
            // 
            // m_LCIAngle
            // 
            this.m_LCIAngle.Control = this.m_DIAngle;
            this.m_LCIAngle.Location = new System.Drawing.Point(0, 96);
            this.m_LCIAngle.Name = "m_LCIAngle";
            this.m_LCIAngle.Size = new System.Drawing.Size(261, 24);
            resources.ApplyResources(this.m_LCIAngle, "m_LCIAngle");
            this.m_LCIAngle.TextSize = new System.Drawing.Size(58, 13);
            // 
            // m_LCIExtentB
            // 
            this.m_LCIExtentB.Control = this.m_DIExtrusionExtentB;
            this.m_LCIExtentB.Location = new System.Drawing.Point(0, 72);
            this.m_LCIExtentB.Name = "m_LCIExtentB";
            this.m_LCIExtentB.Size = new System.Drawing.Size(261, 24);
            resources.ApplyResources(this.m_LCIExtentB, "m_LCIExtentB");
            this.m_LCIExtentB.TextSize = new System.Drawing.Size(58, 13);
            this.m_LCIExtentB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // m_LCIDirection
            // 
            this.m_LCIDirection.Control = this.m_ComboDirection;
            this.m_LCIDirection.Location = new System.Drawing.Point(0, 24);
            this.m_LCIDirection.Name = "m_LCIDirection";
            this.m_LCIDirection.Size = new System.Drawing.Size(261, 24);
            resources.ApplyResources(this.m_LCIDirection, "m_LCIDirection");
            this.m_LCIDirection.TextSize = new System.Drawing.Size(58, 13);
            // 
            // m_LCGAxis
            // 
            resources.ApplyResources(this.m_LCGAxis, "m_LCGAxis");
            this.m_LCGAxis.ExpandButtonVisible = true;
            this.m_LCGAxis.ExpandOnDoubleClick = true;
            this.m_LCGAxis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelection1});
            this.m_LCGAxis.Location = new System.Drawing.Point(0, 61);
            this.m_LCGAxis.Name = "m_LCGAxis";
            this.m_LCGAxis.OptionsItemText.TextToControlDistance = 3;
            this.m_LCGAxis.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGAxis.Size = new System.Drawing.Size(267, 98);
            // 
            // m_LCISelection1
            // 
            this.m_LCISelection1.Control = this.m_UCSelectionSequenceAxis;
            resources.ApplyResources(this.m_LCISelection1, "m_LCISelection1");
            this.m_LCISelection1.Location = new System.Drawing.Point(0, 0);
            this.m_LCISelection1.Name = "m_LCISelection1";
            this.m_LCISelection1.Size = new System.Drawing.Size(261, 71);
            this.m_LCISelection1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 572);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(267, 10);
            // 
            // m_LCGTargetBodySelection
            // 
            this.m_LCGTargetBodySelection.ExpandButtonVisible = true;
            this.m_LCGTargetBodySelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCITargetBodySelection});
            this.m_LCGTargetBodySelection.Location = new System.Drawing.Point(0, 330);
            this.m_LCGTargetBodySelection.Name = "m_LCGTargetBodySelection";
            this.m_LCGTargetBodySelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.m_LCGTargetBodySelection.Size = new System.Drawing.Size(267, 242);
            resources.ApplyResources(this.m_LCGTargetBodySelection, "m_LCGTargetBodySelection");
            // 
            // m_LCITargetBodySelection
            // 
            this.m_LCITargetBodySelection.Control = this.m_UCTargetBodySelection;
            this.m_LCITargetBodySelection.Location = new System.Drawing.Point(0, 0);
            this.m_LCITargetBodySelection.Name = "m_LCITargetBodySelection";
            this.m_LCITargetBodySelection.Size = new System.Drawing.Size(261, 215);
            this.m_LCITargetBodySelection.TextVisible = false;
            // 
            // m_LCISimplify
            // 
            this.m_LCISimplify.Control = this.m_CESimplify;
            this.m_LCISimplify.Location = new System.Drawing.Point(0, 120);
            this.m_LCISimplify.Name = "m_LCISimplify";
            this.m_LCISimplify.Size = new System.Drawing.Size(261, 24);
            this.m_LCISimplify.TextVisible = false;
            // 
            // BrepExtrusionSC
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BrepExtrusionSC";
            this.Load += new System.EventHandler(this.UserControlSideLinearExtrusion_Load);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_CESimplify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtrusionExtentB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_DIExtrusionExtentA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ComboOpMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGGeometry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtentA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIExtentB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCIDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCGTargetBodySelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCITargetBodySelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_LCISimplify)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
}

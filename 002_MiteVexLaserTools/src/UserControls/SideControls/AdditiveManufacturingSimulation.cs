/*
 * A side panel that passes user input straight to the bound additive simulation command, which it
 * reaches through Command. OnCommandSet gives the embedded selection control the command's
 * selection sequence. The plot-type combo maps its selected index to an Eyeshot FemMesh plot type,
 * and the slider sets the amplification factor. The Apply and Update Analysis buttons each call
 * one command method. On Load, both combos are set to index 0, and that selection reaches the
 * command as the Temperature plot type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.Controls;

namespace MiteVex.LaserTools.UserControls.SideControls
{
    /// <summary>
    /// Side panel that forwards the plot type, the amplification and its buttons directly to its bound
    /// additive simulation command; the command has no material or radius for the other two inputs.
    /// </summary>
    public class AdditiveManufacturingSimulation : CommandSideControlBase
    {
        private IContainer components;
        private UCSelectionSequence userControlSelectionSequence;
        private ZoomTrackBarControl sliderFemAmplification;
        private ComboBoxEdit comboBoxFemPlotType;
        private SimpleButton buttonApply;
        private ComboBoxEdit comboBoxMaterial;
        private DoubleInputSpinEdit numberInputControlRadius;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem17;
        private SimpleButton m_SBUpdateAnalysis;
        private LayoutControlItem layoutControlItem10;

        public AdditiveManufacturingSimulation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The `as` cast yields null when m_Command is not this command type, so every handler
        /// below assumes a matching command is bound before its event fires.
        /// </summary>
        public MiteVex.LaserTools.Commands.AdditiveSimulation.AdditiveManufacturingSimulation Command => m_Command as MiteVex.LaserTools.Commands.AdditiveSimulation.AdditiveManufacturingSimulation;
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            Command.Accept();
        }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Runs after the base class handling, so the selection control shows the sequence of
            // the command that was just bound.
            this.userControlSelectionSequence.Sequence = this.Command.SelectionSequence;
        }

        private void sliderFemAmplification_ValueChanged(object sender, System.EventArgs e)
        {
            // The slider range is set to 1 to 50 in InitializeComponent, so the factor sent here
            // is always an integer in that range.
            Command.AmplifictionFactor = this.sliderFemAmplification.Value;
        }

        private void AdditiveManufacturingSimulation_Load(object sender, System.EventArgs e)
        {
            // Setting index 0 raises SelectedIndexChanged on the plot-type combo, which pushes
            // Temperature to the command as soon as the panel loads.
            comboBoxFemPlotType.SelectedIndex = 0;
            comboBoxMaterial.SelectedIndex = 0;
        }

        private void comboBoxFemPlotType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Indices must follow the order of the five resource strings added to this combo. For
            // example, index 3 gives StressesYY, while index -1 (nothing selected) or any index
            // above 4 falls back to Temperature.
            if (comboBoxFemPlotType.SelectedIndex == 0)
                Command.PlotType = devDept.Eyeshot.Entities.FemMesh.plotType.Temperature;
            else if (comboBoxFemPlotType.SelectedIndex == 1)
                Command.PlotType = devDept.Eyeshot.Entities.FemMesh.plotType.PhaseChange;
            else if (comboBoxFemPlotType.SelectedIndex == 2)
                Command.PlotType = devDept.Eyeshot.Entities.FemMesh.plotType.StressesXX;
            else if (comboBoxFemPlotType.SelectedIndex == 3)
                Command.PlotType = devDept.Eyeshot.Entities.FemMesh.plotType.StressesYY;
            else if (comboBoxFemPlotType.SelectedIndex == 4)
                Command.PlotType = devDept.Eyeshot.Entities.FemMesh.plotType.StressesZZ;

            else
                Command.PlotType = devDept.Eyeshot.Entities.FemMesh.plotType.Temperature;
        }

        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            Command.ApplyAdditiveSimMesh();
        }

        private void buttonOK_Click_1(object sender, System.EventArgs e)
        {
            Command.Accept();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            Command.Cancel(false);
        }

        private void m_SBUpdateAnalysis_Click(object sender, System.EventArgs e)
        {
            Command.UpdateAnalysis();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Event handlers are attached after the initial values are set, so the slider's starting
        /// Value of 1 does not call the command before one is bound. The BeginInit and
        /// SuspendLayout calls are paired with the EndInit and ResumeLayout calls at the end, which
        /// holds back layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdditiveManufacturingSimulation));
            this.userControlSelectionSequence = new UCSelectionSequence();
            this.layoutControl2 = new LayoutControl();
            this.m_SBUpdateAnalysis = new SimpleButton();
            this.buttonApply = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.comboBoxMaterial = new ComboBoxEdit();
            this.comboBoxFemPlotType = new ComboBoxEdit();
            this.numberInputControlRadius = new DoubleInputSpinEdit();
            this.sliderFemAmplification = new ZoomTrackBarControl();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem7).BeginInit();
            ((ISupportInitialize)this.layoutControlItem17).BeginInit();
            ((ISupportInitialize)this.layoutControlItem10).BeginInit();
            ((ISupportInitialize)this.comboBoxMaterial.Properties).BeginInit();
            ((ISupportInitialize)this.comboBoxFemPlotType.Properties).BeginInit();
            ((ISupportInitialize)this.numberInputControlRadius.Properties).BeginInit();
            ((ISupportInitialize)this.sliderFemAmplification).BeginInit();
            ((ISupportInitialize)this.sliderFemAmplification.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlItem16).BeginInit();
            ((ISupportInitialize)this.layoutControlItem11).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem14).BeginInit();
            this.SuspendLayout();
            // 
            // userControlSelectionSequence
            // 
            resources.ApplyResources(this.userControlSelectionSequence, "userControlSelectionSequence");
            this.userControlSelectionSequence.Name = "userControlSelectionSequence";
            this.userControlSelectionSequence.Sequence = null;
            this.userControlSelectionSequence.TextAlignment = StringAlignment.Near;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.m_SBUpdateAnalysis);
            this.layoutControl2.Controls.Add(this.userControlSelectionSequence);
            this.layoutControl2.Controls.Add(this.buttonApply);
            this.layoutControl2.Controls.Add(this.comboBoxMaterial);
            this.layoutControl2.Controls.Add(this.comboBoxFemPlotType);
            this.layoutControl2.Controls.Add(this.numberInputControlRadius);
            this.layoutControl2.Controls.Add(this.sliderFemAmplification);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1477, 358, 975, 600);
            this.layoutControl2.Root = this.Root;
            // 
            // m_SBUpdateAnalysis
            // 
            this.m_SBUpdateAnalysis.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.m_SBUpdateAnalysis, "m_SBUpdateAnalysis");
            this.m_SBUpdateAnalysis.Name = "m_SBUpdateAnalysis";
            this.m_SBUpdateAnalysis.StyleController = this.layoutControl2;
            this.m_SBUpdateAnalysis.Click += new EventHandler(this.m_SBUpdateAnalysis_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.AccessibleRole = AccessibleRole.PushButton;
            resources.ApplyResources(this.buttonApply, "buttonApply");
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.StyleController = this.layoutControl2;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.emptySpaceItem1,
                this.layoutControlGroup1,
                this.layoutControlGroup2,
                this.layoutControlItem17,
                this.layoutControlItem10});
            this.Root.Name = "Root";
            this.Root.Size = new Size(6752, 7519);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 2757);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(6732, 4742);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem16,
                this.layoutControlItem11,
                this.layoutControlItem3,
                this.layoutControlItem14});
            this.layoutControlGroup1.Location = new Point(0, 2546);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(6732, 175);
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem7});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(6732, 2546);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.userControlSelectionSequence;
            this.layoutControlItem7.Location = new Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(6708, 2490);
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.buttonApply;
            this.layoutControlItem17.Location = new Point(3366, 2721);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new Size(3366, 36);
            this.layoutControlItem17.TextSize = new Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.m_SBUpdateAnalysis;
            this.layoutControlItem10.Location = new Point(0, 2721);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new Size(3366, 36);
            this.layoutControlItem10.TextSize = new Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // comboBoxMaterial
            // 
            resources.ApplyResources(this.comboBoxMaterial, "comboBoxMaterial");
            this.comboBoxMaterial.Name = "comboBoxMaterial";
            this.comboBoxMaterial.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxMaterial.Properties.Buttons"))});
            this.comboBoxMaterial.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.comboBoxMaterial.StyleController = this.layoutControl2;
            // 
            // comboBoxFemPlotType
            // 
            resources.ApplyResources(this.comboBoxFemPlotType, "comboBoxFemPlotType");
            this.comboBoxFemPlotType.Name = "comboBoxFemPlotType";
            this.comboBoxFemPlotType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxFemPlotType.Properties.Buttons"))});
            this.comboBoxFemPlotType.Properties.Items.AddRange(new object[] {
                resources.GetString("comboBoxFemPlotType.Properties.Items"),
                resources.GetString("comboBoxFemPlotType.Properties.Items1"),
                resources.GetString("comboBoxFemPlotType.Properties.Items2"),
                resources.GetString("comboBoxFemPlotType.Properties.Items3"),
                resources.GetString("comboBoxFemPlotType.Properties.Items4")});
            this.comboBoxFemPlotType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.comboBoxFemPlotType.StyleController = this.layoutControl2;
            this.comboBoxFemPlotType.SelectedIndexChanged += new EventHandler(this.comboBoxFemPlotType_SelectedIndexChanged);
            // 
            // numberInputControlRadius
            // 
            resources.ApplyResources(this.numberInputControlRadius, "numberInputControlRadius");
            this.numberInputControlRadius.MaxValue = 0D;
            this.numberInputControlRadius.MinValue = 0D;
            this.numberInputControlRadius.Name = "numberInputControlRadius";
            this.numberInputControlRadius.NeedSelectAll = false;
            this.numberInputControlRadius.Properties.Appearance.Font = (Font)resources.GetObject("numberInputControlRadius.Properties.Appearance.Font");
            this.numberInputControlRadius.Properties.Appearance.Options.UseFont = true;
            this.numberInputControlRadius.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.numberInputControlRadius.Properties.DisplayFormat.FormatString = "{0:F4} ";
            this.numberInputControlRadius.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.numberInputControlRadius.Properties.EditFormat.FormatString = "{0:F4} ";
            this.numberInputControlRadius.Properties.EditFormat.FormatType = FormatType.Custom;
            this.numberInputControlRadius.StyleController = this.layoutControl2;
            this.numberInputControlRadius.UsedUnit = UnitTypes.Length;
            this.numberInputControlRadius.Value = 0.5D;
            // 
            // sliderFemAmplification
            // 
            resources.ApplyResources(this.sliderFemAmplification, "sliderFemAmplification");
            this.sliderFemAmplification.Name = "sliderFemAmplification";
            this.sliderFemAmplification.Properties.Maximum = 50;
            this.sliderFemAmplification.Properties.Minimum = 1;
            this.sliderFemAmplification.StyleController = this.layoutControl2;
            this.sliderFemAmplification.Value = 1;
            this.sliderFemAmplification.ValueChanged += new EventHandler(this.sliderFemAmplification_ValueChanged);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.comboBoxMaterial;
            this.layoutControlItem16.Location = new Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new Size(6708, 30);
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.TextSize = new Size(105, 19);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.numberInputControlRadius;
            this.layoutControlItem11.Location = new Point(0, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(6708, 34);
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.TextSize = new Size(105, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.comboBoxFemPlotType;
            this.layoutControlItem3.Location = new Point(0, 64);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(6708, 30);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new Size(105, 19);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sliderFemAmplification;
            this.layoutControlItem14.Location = new Point(0, 94);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new Size(6708, 25);
            this.layoutControlItem14.TextSize = new Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // AdditiveManufacturingSimulation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Buttons = CommandSideControlButtons.Close;
            this.Controls.Add(this.layoutControl2);
            this.Name = "AdditiveManufacturingSimulation";
            this.Load += new EventHandler(this.AdditiveManufacturingSimulation_Load);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((ISupportInitialize)this.layoutControlItem7).EndInit();
            ((ISupportInitialize)this.layoutControlItem17).EndInit();
            ((ISupportInitialize)this.layoutControlItem10).EndInit();
            ((ISupportInitialize)this.comboBoxMaterial.Properties).EndInit();
            ((ISupportInitialize)this.comboBoxFemPlotType.Properties).EndInit();
            ((ISupportInitialize)this.numberInputControlRadius.Properties).EndInit();
            ((ISupportInitialize)this.sliderFemAmplification.Properties).EndInit();
            ((ISupportInitialize)this.sliderFemAmplification).EndInit();
            ((ISupportInitialize)this.layoutControlItem16).EndInit();
            ((ISupportInitialize)this.layoutControlItem11).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem14).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

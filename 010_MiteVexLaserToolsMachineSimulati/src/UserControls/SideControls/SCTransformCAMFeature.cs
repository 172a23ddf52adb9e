/*
 * Lets the user pick a clamp, part or positioning feature held by a TransformCAMFeatureCommand and
 * transform it through a numeric frame editor, a dynamic transform, geometry alignment or
 * auxiliary workplanes. OnCommandSet must run once the command is assigned. It fills the feature,
 * reference-frame and parent combo boxes and subscribes to the command's events. From then on the
 * panel forwards user choices to the command, and the command's events decide which controls are
 * visible or enabled. A DummyObject stands in for the active feature inside the frame editor, so
 * edits pass through it in both directions.
 */
#region Using directives
using DevExpress.XtraLayout.Utils;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
#endregion
namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public
        class SCTransformCAMFeature : CommandSideControlBase
        {
            #region Private Members

            /// <summary>
            /// True when the project's machine has a part attach point. It decides whether the
            /// reference-frame combo keeps its middle entry, and so how that combo's indices map to
            /// ObjectManipulatorRef values.
            /// </summary>
            private bool m_MachineHasTable;

            //dummy structures for editor
            private DummyObject m_FrameEditDummy;

            /// <summary>
            /// Ties m_FrameEditDummy to the chosen parent frame. RebuildDummyStructures recreates
            /// it and leaves it null when there is no feature or no parent.
            /// </summary>
            private FixedTransformationLink m_FrameEditLink;

            /// <summary>
            /// Parents for the frame editor, in the same order as the m_CBCoordRef items after that
            /// combo's first, designer-supplied entry: origins, then the machine attach point if
            /// any, then parts, then clamps. RebuildDummyStructures relies on this offset of one.
            /// </summary>
            private List<IGlobalFrameProvider> m_ParentOptions;

            #endregion

            #region Constructors

            /// <summary>
            /// Only builds the designer controls; everything that needs the command waits for
            /// OnCommandSet.
            /// </summary>
            public SCTransformCAMFeature()
            {
                InitializeComponent();
            }
            #endregion

            #region Public Properties
            /// <summary>
            /// Null when no command is set or when the command is of another type; OnCommandSet
            /// turns the second case into an exception.
            /// </summary>
            public
            TransformCAMFeatureCommand Command
            {
                get
                {
                    return m_Command as TransformCAMFeatureCommand;
                }
            }
            #endregion

            #region Protected Methods

            protected
            override
            void OnCommandSet()
            {
                base.OnCommandSet();

                // The rest of the method dereferences Command, so it needs a command of this type
                // to be assigned.
                if (m_Command != null && Command == null)
                    throw new Exception("Wrong command type.");

                m_FrameEditDummy = new DummyObject();
                m_FrameEditLink = null;

                m_UCFrameEditor.Transformable = m_FrameEditDummy;
                m_UCFrameEditor.FrameChanged += M_UCFrameEditor_FrameChanged;

                m_ParentOptions = new List<IGlobalFrameProvider>();
                // Origins come first so that their combo positions, offset by the designer entry,
                // line up with this list.
                m_ParentOptions.AddRange(Command.Project.Origins.ToList());

                foreach (Origin frame in Command.Project.Origins)
                    m_CBCoordRef.Properties.Items.Add(frame.Name);

                if (Command.Project.Machine.PartAttachPoint != null)
                {
                    m_ParentOptions.Add(Command.Project.Machine.PartAttachPoint);
                    m_CBCoordRef.Properties.Items.Add(Resources.Resources.sCAMBasePointMachine);
                }

                foreach (Part part in Command.Project.Parts)
                {
                    m_ParentOptions.Add(part);
                    m_CBCoordRef.Properties.Items.Add(Resources.Resources.sCAMPart + ": " + part.Name);
                }

                foreach (Clamp clamp in Command.Project.Clamps)
                {
                    m_ParentOptions.Add(clamp);
                    m_CBCoordRef.Properties.Items.Add(Resources.Resources.sCAMClamp + ": " + clamp.Name);
                }

                Command.AlignStepChanged += Command_AlignStepChanged;
                Command.FeatureFrameChanged += Command_FeatureFrameChanged;
                Command.FeatureChanged += Command_FeatureChanged;

                // Read from the document's definition rather than from Command.Project. When the
                // definition is not a Project, the table is treated as absent.
                Project project = Command.Document.Definition as Project;

                m_MachineHasTable = project != null && project.Machine != null && project.Machine.PartAttachPoint != null;

                // The designer supplies three entries. Removing index 1 leaves two, so
                // m_CBRefFrameSelect_SelectedIndexChanged uses its two-entry mapping.
                if (!m_MachineHasTable)
                    m_CBRefFrameSelect.Properties.Items.RemoveAt(1);

                // Selecting the last entry chooses the Feature reference whether two or three
                // entries remain.
                m_CBRefFrameSelect.SelectedIndex = m_CBRefFrameSelect.Properties.Items.Count - 1;

                m_LCIFlipAlignment.Visibility = LayoutVisibility.Never;
                // The designer leaves this box unchecked and the step items disabled. Checking it
                // here raises CheckedChanged, which enables those items and pushes the 10 mm and
                // 45° defaults to the manipulator.
                m_CEObjectManipulatorStep.Checked = true;

                m_CBEFeature.Properties.Items.Clear();
                // Items are added in groups: clamps first, then parts, then positioning
                // operations. When ClampOnly is set, only clamps are listed.
                foreach (FeatureTransform featureTransform in Command.Features.Where(ft => ft.Feature is Clamp))
                    m_CBEFeature.Properties.Items.Add(new ComboboxFeatureItem(Resources.Resources.sCAMClamp + ": " + featureTransform.Feature.Name, featureTransform.Feature));

                if (!Command.ClampOnly)
                {
                    foreach (FeatureTransform featureTransform in Command.Features.Where(ft => ft.Feature is Part))
                        m_CBEFeature.Properties.Items.Add(new ComboboxFeatureItem(Resources.Resources.sCAMPart + ": " + featureTransform.Feature.Name, featureTransform.Feature));

                    foreach (FeatureTransform featureTransform in Command.Features.Where(ft => ft.Feature is PositioningOperation))
                        m_CBEFeature.Properties.Items.Add(new ComboboxFeatureItem(featureTransform.Feature.Name, featureTransform.Feature));
                }

                // Merging needs a second entry to pair with, so the button is disabled when fewer
                // than two entries exist.
                if (m_CBEFeature.Properties.Items.Count < 2)
                    m_MergeTransforms.Enabled = false;

                // The handler is also called directly, so the command receives its active feature
                // even if setting the index raised no change event.
                m_CBEFeature.SelectedIndex = 0;
                m_CBEFeature_SelectedIndexChanged(this, null);
            }


            /// <summary>
            /// Tracks the command's alignment step. The flip button is shown only in Apply, and the
            /// frame editor accepts input only in Idle. Any other step leaves the controls as they
            /// are.
            /// </summary>
            private void Command_AlignStepChanged(object sender, EventArgs e)
            {
                switch (Command.CurrentStep)
                {
                    case AlignStep.Idle:
                        m_LCIFlipAlignment.Visibility = LayoutVisibility.Never;
                        m_LCIFrameEditor.Enabled = true;
                        break;


                    case AlignStep.Selection:
                        m_LCIFlipAlignment.Visibility = LayoutVisibility.Never;
                        m_LCIFrameEditor.Enabled = false;
                        break;


                    case AlignStep.Apply:
                        m_LCIFlipAlignment.Visibility = LayoutVisibility.Always;
                        m_LCIFrameEditor.Enabled = false;
                        break;
                }
            }

            private void m_SBFlipAlignment_Click(object sender, EventArgs e)
            {
                Command.FlipAlignment();
            }

            /// <summary>
            /// The three check buttons act as one exclusive group. Each handler sets all three
            /// explicitly before starting its mode on the command.
            /// </summary>
            private
            void
            m_CBDynamic_Click(object sender, EventArgs e)
            {
                m_CBAlign.Checked = false;
                m_CBDynamic.Checked = true;
                m_CBCreateAuxPlanes.Checked = false;

                Command.StartDynamicTransform();
            }

            private
            void
            m_CBAlign_Click(object sender, EventArgs e)
            {
                m_CBAlign.Checked = true;
                m_CBDynamic.Checked = false;
                m_CBCreateAuxPlanes.Checked = false;

                Command.StartGeometryAlignment();
            }

            private
            void
            m_CBRefFrameSelect_SelectedIndexChanged(object sender, EventArgs e)
            {
                // A negative index means nothing is selected, and the command is left unchanged.
                if (m_CBRefFrameSelect.SelectedIndex < 0)
                    return;

                // With a table the entries are World, Table and Feature. Without one, OnCommandSet
                // removed the Table entry, so index 1 means Feature instead.
                if (m_MachineHasTable)
                {
                    switch (m_CBRefFrameSelect.SelectedIndex)
                    {
                        case 0: Command.ObjectManipulatorReference = ObjectManipulatorRef.World; break;

                        case 1: Command.ObjectManipulatorReference = ObjectManipulatorRef.Table; break;

                        case 2: Command.ObjectManipulatorReference = ObjectManipulatorRef.Feature; break;
                    }
                }
                else
                {
                    switch (m_CBRefFrameSelect.SelectedIndex)
                    {
                        case 0: Command.ObjectManipulatorReference = ObjectManipulatorRef.World; break;

                        case 1: Command.ObjectManipulatorReference = ObjectManipulatorRef.Feature; break;
                    }
                }
            }

            private
            void
            m_CEObjectManipulatorStep_CheckedChanged(object sender, EventArgs e)
            {
                // The step inputs are usable only while stepping is on. Turning stepping off sets
                // both manipulator steps to zero.
                m_LCILinearStep.Enabled = m_CEObjectManipulatorStep.Checked;
                m_LCIAngularStep.Enabled = m_CEObjectManipulatorStep.Checked;

                if (m_CEObjectManipulatorStep.Checked)
                {
                    Command.Viewport.ObjectManipulator.TranslationStep = m_DITranslationStep.Value;
                    // The spin edit holds degrees, limited to 0.001–180, while the manipulator
                    // takes radians: 45 becomes about 0.785.
                    Command.Viewport.ObjectManipulator.RotationStep = Utility.DegToRad(m_DIRotationStep.Value);
                }
                else
                {
                    Command.Viewport.ObjectManipulator.TranslationStep = 0;
                    Command.Viewport.ObjectManipulator.RotationStep = 0;
                }
            }

            private
            void
            m_DITranslationStep_ValueChanged(object sender, EventArgs e)
            {

                // Passed on unconverted. The designer limits the value to 0.001–999999 and formats
                // it in mm.
                Command.Viewport.ObjectManipulator.TranslationStep = m_DITranslationStep.Value;

            }

            private
            void
            m_DIRotationStep_ValueChanged(object sender, EventArgs e)
            {
                // Converted from degrees to radians as in
                // m_CEObjectManipulatorStep_CheckedChanged; for example, 90 gives about 1.571.
                Command.Viewport.ObjectManipulator.RotationStep = Utility.DegToRad(m_DIRotationStep.Value);

            }

            private
            void
            m_SBCreateAuxPlanes_Click(object sender, EventArgs e)
            {
                m_CBAlign.Checked = false;
                m_CBDynamic.Checked = false;
                m_CBCreateAuxPlanes.Checked = true;

                Command.SelectAuxWorkplanes();
            }

            private
            void
            m_SBClearAuxWorkplanes_Click(object sender, EventArgs e)
            {
                // Clearing leaves none of the three modes checked.
                m_CBAlign.Checked = false;
                m_CBDynamic.Checked = false;
                m_CBCreateAuxPlanes.Checked = false;

                Command.ClearAuxWorkplanes();
            }

            private
            void
            m_MergeTransforms_Click(object sender, EventArgs e)
            {
                // The argument is always the index of an entry other than the selected one. Index
                // 0 passes 1, and any other selection passes 0; for example, selecting 2 passes 0.
                if (m_CBEFeature.SelectedIndex == 0)
                    Command.MergeTransform(1);
                else
                    Command.MergeTransform(0);
            }


            private
            void
            m_CBEFeature_SelectedIndexChanged(object sender, EventArgs e)
            {
                // A negative index clears the active feature. An item that is not a
                // ComboboxFeatureItem yields null through the as cast and the ?. operator.
                if (m_CBEFeature.SelectedIndex < 0)
                    Command.SetActiveFeature(null);

                else
                {
                    ComboboxFeatureItem featureItem = m_CBEFeature.Properties.Items[m_CBEFeature.SelectedIndex] as ComboboxFeatureItem;

                    Command.SetActiveFeature(featureItem?.Feature);
                }



                Command.SetActiveFeature(m_CBEFeature.SelectedIndex);
            }



            /// <summary>
            /// Recreates the link between the chosen parent frame and the dummy that the frame
            /// editor edits. The old link is deactivated and detached from the editor before a new
            /// one is built.
            /// </summary>
            private
            void
            RebuildDummyStructures()
            {
                if (m_FrameEditLink != null)
                {
                    m_FrameEditLink.Deactivate();
                    m_FrameEditLink = null;
                    m_UCFrameEditor.Link = null;
                }

                IGlobalFrameProvider parent;

                // Index 0 is the designer entry, and a negative index means no choice; both use
                // the project's active origin. Higher indices shift down by one into
                // m_ParentOptions, so with two origins and an attach point, index 3 picks the
                // attach point.
                if (m_CBCoordRef.SelectedIndex <= 0)
                    parent = Command.Project.ActiveOrigin;
                else
                    parent = m_ParentOptions[m_CBCoordRef.SelectedIndex - 1];

                if (Command.Feature != null)
                {
                    // The dummy starts at the feature's current global frame, so the editor shows
                    // the feature's present placement. Without a feature or a parent, the editor
                    // gets a null link.
                    m_FrameEditDummy.GlobalFrame = Command.Feature.GlobalFrame;

                    if (parent != null)
                        m_FrameEditLink = new FixedTransformationLink(parent, m_FrameEditDummy);
                }

                m_UCFrameEditor.Link = m_FrameEditLink;
            }

            private void m_CBCoordRef_SelectedIndexChanged(object sender, EventArgs e)
            {
                RebuildDummyStructures();
            }

            private void Command_FeatureChanged(object sender, EventArgs e)
            {
                RebuildDummyStructures();
            }

            /// <summary>
            /// Copies the feature's frame into the dummy whenever the command reports a change. It
            /// does nothing while there is no dummy or no feature.
            /// </summary>
            private void Command_FeatureFrameChanged(object sender, EventArgs e)
            {
                if (m_FrameEditDummy == null || Command.Feature == null)
                    return;

                m_FrameEditDummy.GlobalFrame = Command.Feature.GlobalFrame;
            }

            /// <summary>
            /// The reverse direction: edits made in the frame editor, which land on the dummy, are
            /// written back to the feature through the command.
            /// </summary>
            private void M_UCFrameEditor_FrameChanged(object sender, EventArgs e)
            {
                Command.SetFeatureGlobalFrame(m_FrameEditDummy.GlobalFrame);
            }




            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            protected
            override
            void Dispose(bool disposing)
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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCTransformCAMFeature));
                this.m_LayoutCtrl = new DevExpress.XtraLayout.LayoutControl();
                this.m_UCFrameEditor = new MiteVex.LaserTools.Core.UI.Controls.UCFrameEditor();
                this.m_MergeTransforms = new DevExpress.XtraEditors.SimpleButton();
                this.m_SBClearAuxWorkplanes = new DevExpress.XtraEditors.SimpleButton();
                this.m_CBCreateAuxPlanes = new DevExpress.XtraEditors.CheckButton();
                this.m_CBAlign = new DevExpress.XtraEditors.CheckButton();
                this.m_CBDynamic = new DevExpress.XtraEditors.CheckButton();
                this.m_SBFlipAlignment = new DevExpress.XtraEditors.SimpleButton();
                this.m_UCSelectionSequence = new MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence();
                this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
                this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
                this.m_LCGSelection = new DevExpress.XtraLayout.LayoutControlGroup();
                this.m_LCISelection = new DevExpress.XtraLayout.LayoutControlItem();
                this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
                this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
                this.m_LCIFrameEditor = new DevExpress.XtraLayout.LayoutControlItem();
                this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
                this.m_LCIDynamic = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIAlign = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIFlipAlignment = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIAuxPlanes = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIClearAuxPlanes = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIMergeTransforms = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_CBCoordRef = new DevExpress.XtraEditors.ComboBoxEdit();
                this.m_CBEFeature = new DevExpress.XtraEditors.ComboBoxEdit();
                this.m_CEObjectManipulatorStep = new DevExpress.XtraEditors.CheckEdit();
                this.m_DIRotationStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
                this.m_DITranslationStep = new MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit();
                this.m_CBRefFrameSelect = new DevExpress.XtraEditors.ComboBoxEdit();
                this.m_LCIRelativeFrame = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIFeatureSelection = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIGridSteps = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCILinearStep = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCIAngularStep = new DevExpress.XtraLayout.LayoutControlItem();
                this.m_LCICoordRef = new DevExpress.XtraLayout.LayoutControlItem();
                ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).BeginInit();
                this.m_LayoutCtrl.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCGSelection)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIFrameEditor)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIDynamic)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlign)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipAlignment)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIAuxPlanes)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIClearAuxPlanes)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIMergeTransforms)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CBCoordRef.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CBEFeature.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CEObjectManipulatorStep.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationStep.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationStep.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CBRefFrameSelect.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIRelativeFrame)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeatureSelection)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIGridSteps)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCILinearStep)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngularStep)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCICoordRef)).BeginInit();
                this.SuspendLayout();
                // 
                // m_LayoutCtrl
                // 
                this.m_LayoutCtrl.Controls.Add(this.m_CBCoordRef);
                this.m_LayoutCtrl.Controls.Add(this.m_UCFrameEditor);
                this.m_LayoutCtrl.Controls.Add(this.m_CBEFeature);
                this.m_LayoutCtrl.Controls.Add(this.m_MergeTransforms);
                this.m_LayoutCtrl.Controls.Add(this.m_SBClearAuxWorkplanes);
                this.m_LayoutCtrl.Controls.Add(this.m_CBCreateAuxPlanes);
                this.m_LayoutCtrl.Controls.Add(this.m_CEObjectManipulatorStep);
                this.m_LayoutCtrl.Controls.Add(this.m_DIRotationStep);
                this.m_LayoutCtrl.Controls.Add(this.m_DITranslationStep);
                this.m_LayoutCtrl.Controls.Add(this.m_CBRefFrameSelect);
                this.m_LayoutCtrl.Controls.Add(this.m_CBAlign);
                this.m_LayoutCtrl.Controls.Add(this.m_CBDynamic);
                this.m_LayoutCtrl.Controls.Add(this.m_SBFlipAlignment);
                this.m_LayoutCtrl.Controls.Add(this.m_UCSelectionSequence);
                resources.ApplyResources(this.m_LayoutCtrl, "m_LayoutCtrl");
                this.m_LayoutCtrl.Name = "m_LayoutCtrl";
                this.m_LayoutCtrl.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinimumSizeWithMaximumSize;
                this.m_LayoutCtrl.Root = this.Root;
                // 
                // m_UCFrameEditor
                // 
                this.m_UCFrameEditor.AutoApply = true;
                this.m_UCFrameEditor.EditFrame = null;
                this.m_UCFrameEditor.GlobalParentFrame = null;
                this.m_UCFrameEditor.Link = null;
                resources.ApplyResources(this.m_UCFrameEditor, "m_UCFrameEditor");
                this.m_UCFrameEditor.Name = "m_UCFrameEditor";
                this.m_UCFrameEditor.RotationAngleDisplay = MiteVex.LaserTools.Core.UI.Controls.UCFrameEditor.RotationAngleDisplayModes.Euler;
                this.m_UCFrameEditor.ShowStepButtons = true;
                this.m_UCFrameEditor.Transformable = null;
                // 
                // m_MergeTransforms
                // 
                resources.ApplyResources(this.m_MergeTransforms, "m_MergeTransforms");
                this.m_MergeTransforms.Name = "m_MergeTransforms";
                this.m_MergeTransforms.StyleController = this.m_LayoutCtrl;
                this.m_MergeTransforms.Click += new System.EventHandler(this.m_MergeTransforms_Click);
                // 
                // m_SBClearAuxWorkplanes
                // 
                resources.ApplyResources(this.m_SBClearAuxWorkplanes, "m_SBClearAuxWorkplanes");
                this.m_SBClearAuxWorkplanes.Name = "m_SBClearAuxWorkplanes";
                this.m_SBClearAuxWorkplanes.StyleController = this.m_LayoutCtrl;
                this.m_SBClearAuxWorkplanes.Click += new System.EventHandler(this.m_SBClearAuxWorkplanes_Click);
                // 
                // m_CBCreateAuxPlanes
                // 
                resources.ApplyResources(this.m_CBCreateAuxPlanes, "m_CBCreateAuxPlanes");
                this.m_CBCreateAuxPlanes.Name = "m_CBCreateAuxPlanes";
                this.m_CBCreateAuxPlanes.StyleController = this.m_LayoutCtrl;
                this.m_CBCreateAuxPlanes.Click += new System.EventHandler(this.m_SBCreateAuxPlanes_Click);
                // 
                // m_CBAlign
                // 
                resources.ApplyResources(this.m_CBAlign, "m_CBAlign");
                this.m_CBAlign.Name = "m_CBAlign";
                this.m_CBAlign.StyleController = this.m_LayoutCtrl;
                this.m_CBAlign.Click += new System.EventHandler(this.m_CBAlign_Click);
                // 
                // m_CBDynamic
                // 
                this.m_CBDynamic.Checked = true;
                resources.ApplyResources(this.m_CBDynamic, "m_CBDynamic");
                this.m_CBDynamic.Name = "m_CBDynamic";
                this.m_CBDynamic.StyleController = this.m_LayoutCtrl;
                this.m_CBDynamic.Click += new System.EventHandler(this.m_CBDynamic_Click);
                // 
                // m_SBFlipAlignment
                // 
                resources.ApplyResources(this.m_SBFlipAlignment, "m_SBFlipAlignment");
                this.m_SBFlipAlignment.Name = "m_SBFlipAlignment";
                this.m_SBFlipAlignment.StyleController = this.m_LayoutCtrl;
                this.m_SBFlipAlignment.Click += new System.EventHandler(this.m_SBFlipAlignment_Click);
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
            this.emptySpaceItem1,
            this.m_LCGSelection,
            this.m_LCIRelativeFrame,
            this.m_LCIFeatureSelection,
            this.layoutControlGroup3,
            this.m_LCICoordRef,
            this.layoutControlGroup1,
            this.layoutControlGroup2});
                this.Root.Name = "Root";
                this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
                this.Root.Size = new System.Drawing.Size(379, 762);
                this.Root.TextVisible = false;
                // 
                // emptySpaceItem1
                // 
                this.emptySpaceItem1.Location = new System.Drawing.Point(0, 679);
                this.emptySpaceItem1.Name = "emptySpaceItem1";
                this.emptySpaceItem1.Size = new System.Drawing.Size(375, 79);
                // 
                // m_LCGSelection
                // 
                this.m_LCGSelection.ExpandButtonVisible = true;
                this.m_LCGSelection.ExpandOnDoubleClick = true;
                this.m_LCGSelection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCISelection});
                this.m_LCGSelection.Location = new System.Drawing.Point(0, 0);
                this.m_LCGSelection.Name = "m_LCGSelection";
                this.m_LCGSelection.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                this.m_LCGSelection.Size = new System.Drawing.Size(375, 32);
                resources.ApplyResources(this.m_LCGSelection, "m_LCGSelection");
                // 
                // m_LCISelection
                // 
                this.m_LCISelection.Control = this.m_UCSelectionSequence;
                this.m_LCISelection.Location = new System.Drawing.Point(0, 0);
                this.m_LCISelection.Name = "m_LCISelection";
                this.m_LCISelection.Size = new System.Drawing.Size(369, 5);
                this.m_LCISelection.TextVisible = false;
                // 
                // m_LCIRelativeFrame
                // 
                this.m_LCIRelativeFrame.Control = this.m_CBRefFrameSelect;
                this.m_LCIRelativeFrame.Location = new System.Drawing.Point(0, 56);
                this.m_LCIRelativeFrame.Name = "m_LCIRelativeFrame";
                this.m_LCIRelativeFrame.Size = new System.Drawing.Size(375, 24);
                resources.ApplyResources(this.m_LCIRelativeFrame, "m_LCIRelativeFrame");
                this.m_LCIRelativeFrame.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCIFeatureSelection
                // 
                this.m_LCIFeatureSelection.Control = this.m_CBEFeature;
                this.m_LCIFeatureSelection.Location = new System.Drawing.Point(0, 32);
                this.m_LCIFeatureSelection.Name = "m_LCIFeatureSelection";
                this.m_LCIFeatureSelection.Size = new System.Drawing.Size(375, 24);
                resources.ApplyResources(this.m_LCIFeatureSelection, "m_LCIFeatureSelection");
                this.m_LCIFeatureSelection.TextSize = new System.Drawing.Size(65, 13);
                // 
                // layoutControlGroup3
                // 
                this.layoutControlGroup3.ExpandButtonVisible = true;
                this.layoutControlGroup3.ExpandOnDoubleClick = true;
                this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIGridSteps,
            this.m_LCILinearStep,
            this.m_LCIAngularStep});
                this.layoutControlGroup3.Location = new System.Drawing.Point(0, 578);
                this.layoutControlGroup3.Name = "layoutControlGroup3";
                this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
                this.layoutControlGroup3.Size = new System.Drawing.Size(375, 101);
                resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
                // 
                // m_LCIGridSteps
                // 
                this.m_LCIGridSteps.Control = this.m_CEObjectManipulatorStep;
                this.m_LCIGridSteps.Location = new System.Drawing.Point(0, 0);
                this.m_LCIGridSteps.Name = "m_LCIGridSteps";
                this.m_LCIGridSteps.Size = new System.Drawing.Size(367, 24);
                this.m_LCIGridSteps.TextVisible = false;
                // 
                // m_LCILinearStep
                // 
                this.m_LCILinearStep.Control = this.m_DITranslationStep;
                this.m_LCILinearStep.Enabled = false;
                this.m_LCILinearStep.Location = new System.Drawing.Point(0, 24);
                this.m_LCILinearStep.Name = "m_LCILinearStep";
                this.m_LCILinearStep.Size = new System.Drawing.Size(367, 24);
                resources.ApplyResources(this.m_LCILinearStep, "m_LCILinearStep");
                this.m_LCILinearStep.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCIAngularStep
                // 
                this.m_LCIAngularStep.Control = this.m_DIRotationStep;
                this.m_LCIAngularStep.Enabled = false;
                this.m_LCIAngularStep.Location = new System.Drawing.Point(0, 48);
                this.m_LCIAngularStep.Name = "m_LCIAngularStep";
                this.m_LCIAngularStep.Size = new System.Drawing.Size(367, 24);
                resources.ApplyResources(this.m_LCIAngularStep, "m_LCIAngularStep");
                this.m_LCIAngularStep.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCICoordRef
                // 
                this.m_LCICoordRef.Control = this.m_CBCoordRef;
                this.m_LCICoordRef.Location = new System.Drawing.Point(0, 80);
                this.m_LCICoordRef.Name = "m_LCICoordRef";
                this.m_LCICoordRef.Size = new System.Drawing.Size(375, 24);
                resources.ApplyResources(this.m_LCICoordRef, "m_LCICoordRef");
                this.m_LCICoordRef.TextSize = new System.Drawing.Size(65, 13);
                // 
                // layoutControlGroup1
                // 
                this.layoutControlGroup1.ExpandButtonVisible = true;
                this.layoutControlGroup1.ExpandOnDoubleClick = true;
                this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIFrameEditor});
                this.layoutControlGroup1.Location = new System.Drawing.Point(0, 104);
                this.layoutControlGroup1.Name = "layoutControlGroup1";
                this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
                this.layoutControlGroup1.Size = new System.Drawing.Size(375, 317);
                resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
                // 
                // m_LCIFrameEditor
                // 
                this.m_LCIFrameEditor.Control = this.m_UCFrameEditor;
                this.m_LCIFrameEditor.Location = new System.Drawing.Point(0, 0);
                this.m_LCIFrameEditor.Name = "m_LCIFrameEditor";
                this.m_LCIFrameEditor.Size = new System.Drawing.Size(367, 288);
                this.m_LCIFrameEditor.TextVisible = false;
                // 
                // layoutControlGroup2
                // 
                this.layoutControlGroup2.ExpandButtonVisible = true;
                this.layoutControlGroup2.ExpandOnDoubleClick = true;
                this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_LCIDynamic,
            this.m_LCIAlign,
            this.m_LCIFlipAlignment,
            this.m_LCIAuxPlanes,
            this.m_LCIClearAuxPlanes,
            this.m_LCIMergeTransforms});
                this.layoutControlGroup2.Location = new System.Drawing.Point(0, 421);
                this.layoutControlGroup2.Name = "layoutControlGroup2";
                this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                this.layoutControlGroup2.Size = new System.Drawing.Size(375, 157);
                resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
                // 
                // m_LCIDynamic
                // 
                this.m_LCIDynamic.Control = this.m_CBDynamic;
                this.m_LCIDynamic.Location = new System.Drawing.Point(0, 0);
                this.m_LCIDynamic.Name = "m_LCIDynamic";
                this.m_LCIDynamic.Size = new System.Drawing.Size(184, 104);
                this.m_LCIDynamic.TextVisible = false;
                // 
                // m_LCIAlign
                // 
                this.m_LCIAlign.Control = this.m_CBAlign;
                this.m_LCIAlign.Location = new System.Drawing.Point(184, 0);
                this.m_LCIAlign.Name = "m_LCIAlign";
                this.m_LCIAlign.Size = new System.Drawing.Size(185, 26);
                this.m_LCIAlign.TextVisible = false;
                // 
                // m_LCIFlipAlignment
                // 
                this.m_LCIFlipAlignment.Control = this.m_SBFlipAlignment;
                this.m_LCIFlipAlignment.Location = new System.Drawing.Point(184, 26);
                this.m_LCIFlipAlignment.Name = "m_LCIFlipAlignment";
                this.m_LCIFlipAlignment.Size = new System.Drawing.Size(185, 26);
                this.m_LCIFlipAlignment.TextVisible = false;
                // 
                // m_LCIAuxPlanes
                // 
                this.m_LCIAuxPlanes.Control = this.m_CBCreateAuxPlanes;
                this.m_LCIAuxPlanes.Location = new System.Drawing.Point(184, 52);
                this.m_LCIAuxPlanes.Name = "m_LCIAuxPlanes";
                this.m_LCIAuxPlanes.Size = new System.Drawing.Size(185, 26);
                this.m_LCIAuxPlanes.TextVisible = false;
                // 
                // m_LCIClearAuxPlanes
                // 
                this.m_LCIClearAuxPlanes.Control = this.m_SBClearAuxWorkplanes;
                this.m_LCIClearAuxPlanes.Location = new System.Drawing.Point(184, 78);
                this.m_LCIClearAuxPlanes.Name = "m_LCIClearAuxPlanes";
                this.m_LCIClearAuxPlanes.Size = new System.Drawing.Size(185, 26);
                this.m_LCIClearAuxPlanes.TextVisible = false;
                // 
                // m_LCIMergeTransforms
                // 
                this.m_LCIMergeTransforms.Control = this.m_MergeTransforms;
                this.m_LCIMergeTransforms.Location = new System.Drawing.Point(0, 104);
                this.m_LCIMergeTransforms.Name = "m_LCIMergeTransforms";
                this.m_LCIMergeTransforms.Size = new System.Drawing.Size(369, 26);
                this.m_LCIMergeTransforms.TextVisible = false;
                // 
                // m_CBCoordRef
                // 
                resources.ApplyResources(this.m_CBCoordRef, "m_CBCoordRef");
                this.m_CBCoordRef.Name = "m_CBCoordRef";
                this.m_CBCoordRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBCoordRef.Properties.Buttons"))))});
                this.m_CBCoordRef.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBCoordRef.Properties.Items")});
                this.m_CBCoordRef.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.m_CBCoordRef.StyleController = this.m_LayoutCtrl;
                this.m_CBCoordRef.SelectedIndexChanged += new System.EventHandler(this.m_CBCoordRef_SelectedIndexChanged);
                // 
                // m_CBEFeature
                // 
                resources.ApplyResources(this.m_CBEFeature, "m_CBEFeature");
                this.m_CBEFeature.Name = "m_CBEFeature";
                this.m_CBEFeature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBEFeature.Properties.Buttons"))))});
                this.m_CBEFeature.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.m_CBEFeature.StyleController = this.m_LayoutCtrl;
                this.m_CBEFeature.SelectedIndexChanged += new System.EventHandler(this.m_CBEFeature_SelectedIndexChanged);
                // 
                // m_CEObjectManipulatorStep
                // 
                resources.ApplyResources(this.m_CEObjectManipulatorStep, "m_CEObjectManipulatorStep");
                this.m_CEObjectManipulatorStep.Name = "m_CEObjectManipulatorStep";
                this.m_CEObjectManipulatorStep.Properties.Caption = resources.GetString("m_CEObjectManipulatorStep.Properties.Caption");
                this.m_CEObjectManipulatorStep.StyleController = this.m_LayoutCtrl;
                this.m_CEObjectManipulatorStep.CheckedChanged += new System.EventHandler(this.m_CEObjectManipulatorStep_CheckedChanged);
                // 
                // m_DIRotationStep
                // 
                this.m_DIRotationStep.AllowFormulaEdit = false;
                this.m_DIRotationStep.CustomSuffix = "";
                resources.ApplyResources(this.m_DIRotationStep, "m_DIRotationStep");
                this.m_DIRotationStep.MaxValue = 180D;
                this.m_DIRotationStep.MinValue = 0.001D;
                this.m_DIRotationStep.Name = "m_DIRotationStep";
                this.m_DIRotationStep.NeedSelectAll = false;
                this.m_DIRotationStep.Parameters = null;
                this.m_DIRotationStep.Properties.Appearance.Options.UseTextOptions = true;
                this.m_DIRotationStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.m_DIRotationStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DIRotationStep.Properties.Buttons"))))});
                this.m_DIRotationStep.Properties.DisplayFormat.FormatString = "0.### °";
                this.m_DIRotationStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                this.m_DIRotationStep.Properties.EditFormat.FormatString = "0.### °";
                this.m_DIRotationStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                this.m_DIRotationStep.Properties.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
                this.m_DIRotationStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
                this.m_DIRotationStep.SpeedInput = false;
                this.m_DIRotationStep.StyleController = this.m_LayoutCtrl;
                this.m_DIRotationStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Angular;
                this.m_DIRotationStep.Value = 45D;
                this.m_DIRotationStep.ValueChanged += new System.EventHandler(this.m_DIRotationStep_ValueChanged);
                // 
                // m_DITranslationStep
                // 
                this.m_DITranslationStep.AllowFormulaEdit = false;
                this.m_DITranslationStep.CustomSuffix = "";
                resources.ApplyResources(this.m_DITranslationStep, "m_DITranslationStep");
                this.m_DITranslationStep.MaxValue = 999999D;
                this.m_DITranslationStep.MinValue = 0.001D;
                this.m_DITranslationStep.Name = "m_DITranslationStep";
                this.m_DITranslationStep.NeedSelectAll = false;
                this.m_DITranslationStep.Parameters = null;
                this.m_DITranslationStep.Properties.Appearance.Options.UseTextOptions = true;
                this.m_DITranslationStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.m_DITranslationStep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_DITranslationStep.Properties.Buttons"))))});
                this.m_DITranslationStep.Properties.DisplayFormat.FormatString = "0.#### mm";
                this.m_DITranslationStep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                this.m_DITranslationStep.Properties.EditFormat.FormatString = "0.#### mm";
                this.m_DITranslationStep.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                this.m_DITranslationStep.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.m_DITranslationStep.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            196608});
                this.m_DITranslationStep.SpeedInput = false;
                this.m_DITranslationStep.StyleController = this.m_LayoutCtrl;
                this.m_DITranslationStep.UsedUnit = MiteVex.LaserTools.Core.UI.UnitTypes.Linear;
                this.m_DITranslationStep.Value = 10D;
                this.m_DITranslationStep.ValueChanged += new System.EventHandler(this.m_DITranslationStep_ValueChanged);
                // 
                // m_CBRefFrameSelect
                // 
                resources.ApplyResources(this.m_CBRefFrameSelect, "m_CBRefFrameSelect");
                this.m_CBRefFrameSelect.Name = "m_CBRefFrameSelect";
                this.m_CBRefFrameSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("m_CBRefFrameSelect.Properties.Buttons"))))});
                this.m_CBRefFrameSelect.Properties.Items.AddRange(new object[] {
            resources.GetString("m_CBRefFrameSelect.Properties.Items"),
            resources.GetString("m_CBRefFrameSelect.Properties.Items1"),
            resources.GetString("m_CBRefFrameSelect.Properties.Items2")});
                this.m_CBRefFrameSelect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.m_CBRefFrameSelect.StyleController = this.m_LayoutCtrl;
                this.m_CBRefFrameSelect.SelectedIndexChanged += new System.EventHandler(this.m_CBRefFrameSelect_SelectedIndexChanged);
                // 
                // m_LCIRelativeFrame
                // 
                this.m_LCIRelativeFrame.Control = this.m_CBRefFrameSelect;
                this.m_LCIRelativeFrame.Location = new System.Drawing.Point(0, 54);
                this.m_LCIRelativeFrame.Name = "m_LCIRelativeFrame";
                this.m_LCIRelativeFrame.Size = new System.Drawing.Size(375, 24);
                resources.ApplyResources(this.m_LCIRelativeFrame, "m_LCIRelativeFrame");
                this.m_LCIRelativeFrame.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCIFeatureSelection
                // 
                this.m_LCIFeatureSelection.Control = this.m_CBEFeature;
                this.m_LCIFeatureSelection.Location = new System.Drawing.Point(0, 30);
                this.m_LCIFeatureSelection.Name = "m_LCIFeatureSelection";
                this.m_LCIFeatureSelection.Size = new System.Drawing.Size(375, 24);
                resources.ApplyResources(this.m_LCIFeatureSelection, "m_LCIFeatureSelection");
                this.m_LCIFeatureSelection.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCIGridSteps
                // 
                this.m_LCIGridSteps.Control = this.m_CEObjectManipulatorStep;
                this.m_LCIGridSteps.Location = new System.Drawing.Point(0, 0);
                this.m_LCIGridSteps.Name = "m_LCIGridSteps";
                this.m_LCIGridSteps.Size = new System.Drawing.Size(367, 24);
                this.m_LCIGridSteps.TextVisible = false;
                // 
                // m_LCILinearStep
                // 
                this.m_LCILinearStep.Control = this.m_DITranslationStep;
                this.m_LCILinearStep.Enabled = false;
                this.m_LCILinearStep.Location = new System.Drawing.Point(0, 24);
                this.m_LCILinearStep.Name = "m_LCILinearStep";
                this.m_LCILinearStep.Size = new System.Drawing.Size(367, 24);
                resources.ApplyResources(this.m_LCILinearStep, "m_LCILinearStep");
                this.m_LCILinearStep.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCIAngularStep
                // 
                this.m_LCIAngularStep.Control = this.m_DIRotationStep;
                this.m_LCIAngularStep.Enabled = false;
                this.m_LCIAngularStep.Location = new System.Drawing.Point(0, 48);
                this.m_LCIAngularStep.Name = "m_LCIAngularStep";
                this.m_LCIAngularStep.Size = new System.Drawing.Size(367, 24);
                resources.ApplyResources(this.m_LCIAngularStep, "m_LCIAngularStep");
                this.m_LCIAngularStep.TextSize = new System.Drawing.Size(65, 13);
                // 
                // m_LCICoordRef
                // 
                this.m_LCICoordRef.Control = this.m_CBCoordRef;
                this.m_LCICoordRef.Location = new System.Drawing.Point(0, 78);
                this.m_LCICoordRef.Name = "m_LCICoordRef";
                this.m_LCICoordRef.Size = new System.Drawing.Size(375, 24);
                resources.ApplyResources(this.m_LCICoordRef, "m_LCICoordRef");
                this.m_LCICoordRef.TextSize = new System.Drawing.Size(65, 13);
                // 
                // SCTransformCAMFeature
                // 
                resources.ApplyResources(this, "$this");
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.Controls.Add(this.m_LayoutCtrl);
                this.Name = "SCTransformCAMFeature";
                this.Controls.SetChildIndex(this.m_LayoutCtrl, 0);
                ((System.ComponentModel.ISupportInitialize)(this.m_LayoutCtrl)).EndInit();
                this.m_LayoutCtrl.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCGSelection)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCISelection)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIFrameEditor)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIDynamic)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIAlign)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIFlipAlignment)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIAuxPlanes)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIClearAuxPlanes)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIMergeTransforms)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CBCoordRef.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CBEFeature.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CEObjectManipulatorStep.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_DIRotationStep.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_DITranslationStep.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_CBRefFrameSelect.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIRelativeFrame)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIFeatureSelection)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIGridSteps)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCILinearStep)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCIAngularStep)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_LCICoordRef)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion
            #endregion

            #region Private Members

            private System.ComponentModel.IContainer components;
            private 
            DevExpress.XtraLayout.LayoutControl m_LayoutCtrl;
            private 
            DevExpress.XtraLayout.LayoutControlGroup Root;
        private MiteVex.LaserTools.Core.UI.Controls.UCSelectionSequence m_UCSelectionSequence;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup m_LCGSelection;
        private DevExpress.XtraLayout.LayoutControlItem m_LCISelection;
        private DevExpress.XtraEditors.SimpleButton m_SBFlipAlignment;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFlipAlignment;
        private DevExpress.XtraEditors.CheckButton m_CBDynamic;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIDynamic;
        private DevExpress.XtraEditors.CheckButton m_CBAlign;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAlign;
        /// <summary>
        /// Reference frame for the object manipulator; the meaning of its index depends on
        /// m_MachineHasTable.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_CBRefFrameSelect;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIRelativeFrame;
        private DevExpress.XtraEditors.CheckEdit m_CEObjectManipulatorStep;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DIRotationStep;
        private MiteVex.LaserTools.Core.UI.Controls.DoubleInputSpinEdit m_DITranslationStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCILinearStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAngularStep;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIGridSteps;
        private DevExpress.XtraEditors.SimpleButton m_SBClearAuxWorkplanes;
        /// <summary>
        /// One of three check buttons that the click handlers keep mutually exclusive.
        /// </summary>
        private DevExpress.XtraEditors.CheckButton m_CBCreateAuxPlanes;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIAuxPlanes;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIClearAuxPlanes;
        private DevExpress.XtraEditors.SimpleButton m_MergeTransforms;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIMergeTransforms;
        /// <summary>
        /// Feature choice; each item added in OnCommandSet is a ComboboxFeatureItem that carries
        /// its feature.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_CBEFeature;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFeatureSelection;
        private MiteVex.LaserTools.Core.UI.Controls.UCFrameEditor m_UCFrameEditor;
        private DevExpress.XtraLayout.LayoutControlItem m_LCIFrameEditor;
        /// <summary>
        /// Parent frame for the frame editor; its first item comes from the designer, and its index
        /// minus one selects from m_ParentOptions.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit m_CBCoordRef;
        private DevExpress.XtraLayout.LayoutControlItem m_LCICoordRef;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        #endregion
        }
}

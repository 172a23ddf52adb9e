/*
 * Drives interactive creation or editing of a work axis feature in two modes: a fixed axis placed
 * by dragging a viewport object manipulator, or a dynamic axis built from selected geometry. The
 * command keeps one axis component per mode and points the feature definition's Axis at whichever
 * mode is active, then rebuilds a preview from a temporary feature. OnStart must run first: it
 * prepares the feature, wires selection events, copies the existing axis into the matching
 * component and starts the matching interaction. Cleanup, called on both accept and cancel, stops
 * these interactions and unsubscribes from feature changes.
 */
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAD.Components;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.UI.Selection;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.CAD.UI {
    /// <summary>Command for selecting <see cref="WorkAxisFeature">Work Axis</see>. </summary>
    public class WorkAxisCommand : AModelFeatureCommand<WorkAxisFeature, WorkAxisDefinition> {

        public enum WorkAxisCommandModes { FixedAxis, Dynamic }

        private WorkAxisCommandModes m_Mode;
        /// <summary>
        /// Default fixed axis through the origin along +Z; OnStart replaces it with a copy when the
        /// edited feature already has a fixed axis.
        /// </summary>
        private AxisByPointAndDirComponent m_FixedAxisComponent  = new AxisByPointAndDirComponent { Root = new FixedPointComponent(0, 0, 0), Dir = new FixedDirectionComponent(0, 0, 1) };
        private AxisByGeometrySelectionComponent m_DynamicAxisComponent  = new AxisByGeometrySelectionComponent();

        /// <summary>
        /// Built in the constructor, but it only receives its viewport and event handlers in
        /// OnStart.
        /// </summary>
        private GeometryComponentSelectionStep m_DynamicSelectionStep;

        /// <summary>Default Constructor. </summary>
        public WorkAxisCommand()
            : this(null) {
        }

        /// <summary>Constructor. </summary>
        /// <param name="feature"><see cref="WorkAxisFeature"/> to edit, null for new.</param>
        public WorkAxisCommand(object feature)
            : base(feature, "Delete bodies", typeof(WorkAxisCommand).FullName, "Select bodies") {
            
            // The command is presented through a side control of type WorkAxisSC.
            UIProvider = new UserControlBaseUICommand { Command = this, UseCommandSideControl = true, SideControlType = typeof(WorkAxisSC) };
            m_DynamicSelectionStep = new GeometryComponentSelectionStep("Select");
        }

        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>Fixed axis component</summary>
        public AxisByPointAndDirComponent FixedAxisComponent {
            get { return m_FixedAxisComponent; }
        }

        /// <summary>Work axis mode</summary>
        public WorkAxisCommandModes Mode {
            get { return m_Mode; }
            set {
                // m_Mode starts as FixedAxis, the enum default, so only a change to Dynamic or
                // back runs the switching below.
                if (m_Mode == value) return;
                m_Mode = value;
                // The definition is swapped before the preview is rebuilt, so the preview shows
                // the newly active axis component.
                UpdateFeatureDefinition();
                UpdatePreview();

                switch (value) {
                    case WorkAxisCommandModes.FixedAxis:
                    StopDynamicSelection();
                    StartManipulator();
                    break;
                    case WorkAxisCommandModes.Dynamic:
                    StopManipulator();
                    StartDynamicSelection();
                    break;
                }
            }
        }  
        /// <summary>Update preview entities</summary>
        public void UpdatePreview() {
            ClearPreview();
            if (Definition == null) return;
            try {
                // The preview comes from a throwaway feature built on a new definition made from
                // Feature.Definition. Any failure is swallowed and leaves the preview empty.
                List<Entity> entities = new WorkAxisFeature("tempWP", Model, new WorkAxisDefinition(Feature.Definition)).ComputePreviewEntities();
                foreach (var entity in entities) {
                    // Preview entities are made unselectable so they cannot be picked during
                    // geometry selection.
                    entity.Selectable = false;
                }
                try { AddPreviewEntities(entities); } catch {};
                Viewport.Invalidate();
            } catch {}
        }

        private void UpdateFeatureDefinition() {
            switch (m_Mode) {
                case WorkAxisCommandModes.FixedAxis:
                    Feature.Definition.Axis = m_FixedAxisComponent;
                    break;
                case WorkAxisCommandModes.Dynamic:
                    Feature.Definition.Axis = m_DynamicAxisComponent;
                    break;
                // Any unknown mode falls back to the fixed axis component.
                default:
                    Feature.Definition.Axis = m_FixedAxisComponent;
                    break;
            }
        }

        private void Cleanup() {
            ClearPreview();
            StopDynamicSelection();
            StopManipulator();
            Feature.Changed -= Feature_Changed;
            // Clears the viewport selection and turns selection off so no picking state outlives
            // the command.
            Viewport.SelectionMgr.ClearSelection( false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <inheritdoc/>
        protected override void OnAccept(ref bool veto) {
            // While a selection sequence is running, Accept only accepts its current step, and
            // veto keeps the command open. A later Accept then finishes the command.
            if (SelectionSequence != null && SelectionSequence.State == InteractionStates.Started) {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }
            Cleanup();
            // Axis is assigned again from the current mode just before base.OnAccept, after
            // Cleanup has stopped both interactions.
            if (Mode == WorkAxisCommandModes.FixedAxis) {
                Feature.Definition.Axis = m_FixedAxisComponent;
            }else if (Mode == WorkAxisCommandModes.Dynamic) {
                Feature.Definition.Axis = m_DynamicAxisComponent;
            }
            base.OnAccept(ref veto);
        }
        /// <inheritdoc/>
        protected override void OnCancel(ref bool veto) {
            Cleanup();
        }
        /// <inheritdoc/>
        protected override void OnStart() {
            // Without a visible viewport there is nothing to interact with, so the command cancels
            // itself at once.
            if (Viewport == null || !Viewport.Visible) {
                Cancel(false);
                return;
            }
            PrepareFeature("Work Axis");
            m_DynamicSelectionStep.Viewport = Viewport;

            m_DynamicSelectionStep.OnSelectionChanged += M_DynamicSelectionStep_OnSelectionChanged;
            m_DynamicSelectionStep.OnPreSelection += M_DynamicSelectionStep_OnPreSelection;
            var axis = Feature.Definition.Axis;
            // A missing axis is treated as an empty dynamic axis, so a new feature starts in
            // Dynamic mode.
            if(axis == null) axis = new AxisByGeometrySelectionComponent();

            if (axis is AxisByPointAndDirComponent fixedAxis) {
                // The existing fixed axis is copied, so manipulator drags change only this
                // command's component.
                m_FixedAxisComponent = fixedAxis.Copy() as AxisByPointAndDirComponent;
                m_DynamicAxisComponent = new AxisByGeometrySelectionComponent();
                UpdateFeatureDefinition();
                UpdatePreview();
                StartManipulator();
            } else if (axis is AxisByGeometrySelectionComponent dynamicAxis) {
                m_DynamicAxisComponent = dynamicAxis.Copy() as AxisByGeometrySelectionComponent;
                // The selection step is seeded from the original axis's selection. Its point, line
                // and plane filters are then set from that axis's filter settings.
                m_DynamicSelectionStep.SetData(dynamicAxis.SelectionComponents);
                dynamicAxis.GetFilterSettings(m_DynamicSelectionStep.Selection, out bool surfaces, out bool lines, out bool points);
                m_DynamicSelectionStep.SelectPoints = points;
                m_DynamicSelectionStep.SelectLines = lines;
                m_DynamicSelectionStep.SelectPlanes = surfaces;
                // Setting the property changes the mode from its FixedAxis default. That updates
                // the definition, rebuilds the preview and starts dynamic selection.
                Mode = WorkAxisCommandModes.Dynamic;
            } else {
                // Only point-and-direction axes and geometry-selection axes are supported; any
                // other axis type aborts the start.
                throw new Exception("Unsupported axis component type.");
            }
            // Subscribed last, so preview updates on feature changes start only after setup is
            // complete.
            Feature.Changed += Feature_Changed;
        }

        private void M_DynamicSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e) {
        }

        private void M_DynamicSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Each selection change rebuilds the dynamic axis from the selected components. It
            // then updates the step's filters, so the allowed point, line and plane picks follow
            // the current selection.
            m_DynamicAxisComponent.SetData(m_DynamicSelectionStep.SelectedComponents);

            m_DynamicAxisComponent.GetFilterSettings(m_DynamicSelectionStep.Selection, out bool surfaces, out bool lines, out bool points);
            m_DynamicSelectionStep.SelectPoints = points;
            m_DynamicSelectionStep.SelectLines = lines;
            m_DynamicSelectionStep.SelectPlanes = surfaces;
        }

        private void Feature_Changed(object sender, EventArgs e) {
            UpdatePreview();
        }
       
       /// <summary>
       /// Restarts the manipulator so it is re-created from the current fixed axis component.
       /// </summary>
       public void UpdateManipulator() {
            StopManipulator();
            StartManipulator();
        }
        private void StartManipulator() {
            try {
                // The manipulator frame sits at the axis line's start point and is oriented along
                // its direction. If the component yields no line, a default frame is used. Any
                // error leaves the manipulator off.
                Line line = m_FixedAxisComponent.GetLine(Model.CurrentState);
                Frame frame;
                if (line != null) {
                    frame = new Frame(line.StartPoint, line.Direction);
                } else {
                    frame = new Frame();
                }
                Viewport.ObjectManipulator.Enable(frame.GetTransform(), false);
                RegisterManipulatorEvents();
            } catch { }
        }
        private void StopManipulator() {
            try {
                // The manipulator is cancelled before its mouse handlers are removed. Errors are
                // swallowed, so this can be called when no manipulator is active.
                Viewport.ObjectManipulator.Cancel();
                UnregisterManipulatorEvents();
            } catch { }
        }
        private void RegisterManipulatorEvents() {
            Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
            Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
            
        }
        private void UnregisterManipulatorEvents() {
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
            Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
        }

        private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e) {

        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e) {
        }

        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e) {
            // The manipulator's transformation is turned into a frame. Its root becomes the axis
            // point and its Z axis becomes the axis direction, and then the preview is rebuilt.
            Frame frame = new Frame(Viewport.ObjectManipulator.Transformation);
            m_FixedAxisComponent.Root = new FixedPointComponent(frame.Root);
            m_FixedAxisComponent.Dir = new FixedDirectionComponent(frame.Z);
            
            UpdatePreview();
        }

        private void StartDynamicSelection() {
            try {
                m_DynamicSelectionStep.Start();
            } catch { }
        }
        private void StopDynamicSelection() {
            try { 
                // Stopping accepts the step rather than cancelling it, which keeps the current
                // selection.
                m_DynamicSelectionStep.Accept();
            } catch { }
        }
    }
}

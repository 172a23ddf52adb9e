/*
 * Lets the user pick a range of toolpath moves and reshape the tool orientation at chosen control
 * points along it, then stores the result as a modifier in the project. OnStart collects the
 * controller's revolute joints, builds a hidden Cartesian rotation manipulator and creates a
 * feature if none was passed in. OnMouseMove and OnMouseClick drive a step machine: pick start,
 * then end (or a connected path), then add or edit control points. ActivateMove picks the edited
 * control point; the drag handlers write joint angles into it, and UpdateEditFrame and
 * UpdateMachine pose the machine and shift the camera. OnAccept computes the feature and adds or
 * activates it, while OnCancel only removes the manipulators.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Manipulators;
using MiteVex.LaserTools.CAM.Modificators;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Manipulators;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Settings;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MIConvexHull;
using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands.Modifiers
{
    /// <summary>
    /// Command that creates a modifier for adjusting the tool orientation along a range of toolpath moves.
    /// </summary>
    public class NormalRotationModifierCommand : ACommand
    {
        /// <summary>
        /// True when the constructor received an existing feature. It is recorded before OnStart
        /// can create one, and OnAccept uses it to choose between appending the feature to the
        /// modificators and only moving the active index past it.
        /// </summary>
        private bool m_FeatureWasParam;
        private NormalRotationModifierStep m_Step;
        /// <summary>
        /// Angles computed by the last UpdateEditFrame call; cleared to null whenever the modifier
        /// is re-enabled or a non-joint control point is activated.
        /// </summary>
        private double[] m_LastHingeAngles;
        /// <summary>
        /// Set by ActivateMove to the JointValues of the control point being edited.
        /// </summary>
        private double[] m_CurrentEditAngles;
        /// <summary>
        /// Snap increment in degrees; it is converted to radians every time it is handed to a
        /// manipulator's SnapValue, e.g. 15 becomes about 0.2618.
        /// </summary>
        private double m_AngleStep;
        /// <summary>
        /// Connected run of moves under the cursor during SelectPath. It is rebuilt on every mouse
        /// move and handed to Feature.MoveRange on click.
        /// </summary>
        private List<ACAMMove> m_HoverPath;
        /// <summary>
        /// Move under the cursor after the current step's filter is applied; OnMouseClick consumes
        /// it and resets it to null.
        /// </summary>
        private ACAMMove m_HoverMove;
        /// <summary>
        /// Move whose control point is being edited; null until ActivateMove runs and reset by each
        /// Select... and AddControlPoint entry point, so picking steps cannot alter a control
        /// point.
        /// </summary>
        private ACAMMove m_EditMove;
        private Frame m_EditFrame;
        /// <summary>
        /// Snapshot of EditFrame taken when the modifier is enabled or a move is activated;
        /// ActivateMove shifts the camera by the difference between its root and the new edit frame
        /// root.
        /// </summary>
        private Frame m_InitialEditFrame;
        private bool m_SnapToAngleStep;
        /// <summary>
        /// Revolute joints of the active controller, gathered in OnStart; one JointManipulator is
        /// built per entry, in this order.
        /// </summary>
        private Joint[] m_HingeJoints;
        private List<JointManipulator> m_JointManipulators;
        /// <summary>
        /// Joint manipulator dragged most recently; UpdateMachine uses its joint to test whether
        /// the part hangs below it and its position to keep the camera centred.
        /// </summary>
        private JointManipulator m_ActiveManipulator;
        private OriginSymbol[] m_OriginalOriginSymbols;
        /// <summary>
        /// Cartesian X/Y rotation manipulator built in OnStart; the Cartesian code paths put it
        /// back into the OriginManager whenever that slot is empty.
        /// </summary>
        private ManipulatorBase m_InitialManipulator;
        /// <summary>
        /// Arrow symbol per control point move. OnMouseMove matches picked meshes against these
        /// arrows to find the hovered control point, and RemoveControlPointEntity removes an entry
        /// from both this map and the OriginManager.
        /// </summary>
        private Dictionary<ACAMMove, ArrowSymbol> m_ControlPointEntities;
        /// <summary>
        /// Highlight for the control point arrow under the cursor in EditControlPoint; cleared when
        /// nothing is hovered and at accept or cancel.
        /// </summary>
        private HighlightSet m_ControlPointPickHighlight;
        private ManipulatorBase m_TangentBitangentManipulator;
        /// <summary>
        /// While true, MachinePoseChanged leaves the joint manipulator frames untouched.
        /// </summary>
        private bool m_DraggingJoint;

        private int m_ObjectManipulatorInitialSize = -1;

        private int m_ObjectManipulatorSizeFactor = 2;

        private bool m_LiveMachineUpdate = true;

        /// <summary>
        /// Defaults to true, so the end control point mirrors the start one unless the user turns
        /// it off.
        /// </summary>
        private bool m_LockStartAndEndAngles = true;

        /// <summary>
        /// When true and the active manipulator sits on its joint or the part hangs below that
        /// joint, UpdateMachine keeps the camera centred on that manipulator instead of on the edit
        /// frame root.
        /// </summary>
        private bool m_CenterOnActiveManipulator = true;

        /// <summary>
        /// Defaults to true; UpdateManipulatorFrame then puts each joint manipulator on its joint's
        /// own global frame rather than near the move.
        /// </summary>
        private bool m_PlaceJointManipulatorsAtJoint = true;

        /// <summary>
        /// Mirrored into Feature.RobotMode by the RobotMode setter.
        /// </summary>
        private bool m_RobotMode;

        /// <summary>
        /// CAM group of the last hovered or activated move; in SelectPath it is the group a path
        /// may not leave.
        /// </summary>
        private CAMGroup ParentGroup { get; set; }

        /// <summary>
        /// Passes no feature, so OnStart creates a fresh one and OnAccept appends it to the
        /// project.
        /// </summary>
        public NormalRotationModifierCommand(Project project) : this(project, null) { }

        /// <summary>
        /// Throws ArgumentNullException for a null project, ArgumentException when the project has
        /// no CAM definition, and Exception when that definition holds no job; the first job
        /// becomes Job.
        /// </summary>
        public NormalRotationModifierCommand(Project project, NormalRotationModifier feature) :
            base(true, true, false, nameof(NormalRotationModifierCommand), typeof(NormalRotationModifierCommand).FullName,
                typeof(NormalRotationModifierCommand).Name, Resources.Resources.sCAMNormalRotationModifier)
        {
            if (project is null) { throw new ArgumentNullException("project"); }
            if (project.CAMDefinition is null) { throw new ArgumentException(Resources.Resources.sCAMErrorNoCAMDefinitionInProject); }
            m_ControlPointEntities = new Dictionary<ACAMMove, ArrowSymbol>();
            m_JointManipulators = new List<JointManipulator>();
            // With this false, DisableRotationModifier and RemoveRotationModifier skip stopping
            // the viewport animation and regenerating entities.
            AutoUpdateMachine = false;
            // Find the first job
            Project = project;
            Job = Project.CAMDefinition.FirstOrDefault();
            if (Job is null) { throw new Exception(Resources.Resources.sCAMErrorCAMDefinitionMustContainJob); }
            // Taken from the argument rather than from Feature, because OnStart replaces a null
            // Feature with a new one and the flag must still say "new" for OnAccept.
            m_FeatureWasParam = feature is not null;
            Feature = feature;
            UIProvider = new UserControlNormalRotationModifierUIProvider
            {
                Command = this,
                SideControlType = typeof(SCNormalRotationModifier),
                UseCommandSideControl = true
            };
        }

        /// <inheritdoc/>
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Current interaction stage. Assigning the same value does nothing; a new value
        /// regenerates the viewport entities and raises CommandStepChanged so the side control can
        /// react.
        /// </summary>
        internal NormalRotationModifierStep Step
        {
            get => m_Step;
            set
            {
                if (m_Step == value) { return; }
                m_Step = value;
                Viewport.Entities.Regen();
                CommandStepChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CommandStepChanged;

        public Project Project { get; }

        public JobBase Job { get; }

        public NormalRotationModifier Feature { get; private set; }

        /// <summary>
        /// Turning the lock on copies the start control point's joint values onto the end control
        /// point right away, but only when both ends have been picked; turning it off changes no
        /// values.
        /// </summary>
        public bool LockStartAndEndAngles
        {
            get => m_LockStartAndEndAngles;
            set
            {
                m_LockStartAndEndAngles = value;
                if (value && Feature != null && Feature.StartMove != null && Feature.EndMove != null)
                {
                    Feature.UpdateControlPointValues(Feature.EndMove, Feature.ControlPoints[Feature.StartMove].JointValues);
                    Viewport.Invalidate();
                }
            }
        }

        public bool AutoUpdateMachine { get; set; }

        /// <summary>
        /// Writes through to Feature, so it needs a feature (one passed in or the one OnStart
        /// creates). Turning it on also sets the placement flag, and turning it off leaves that
        /// flag set.
        /// </summary>
        public bool RobotMode
        {
            get => m_RobotMode;
            set
            {
                m_RobotMode = value;
                Feature.RobotMode = value;
                if (value)
                {
                    m_PlaceJointManipulatorsAtJoint = true;
                }
            }
        }

        /// <summary>
        /// Reads as true whenever robot mode is on, whatever was stored. Setting it repositions
        /// every joint manipulator at once.
        /// </summary>
        public bool PlaceJointManipulatorsAtJoint
        {
            get => m_PlaceJointManipulatorsAtJoint || m_RobotMode;
            set
            {
                m_PlaceJointManipulatorsAtJoint = value;
                UpdateManipulatorFrames();
            }
        }

        /// <summary>
        /// In Cartesian mode the initial manipulator is put back if the slot is empty. Its snap
        /// value is AngleStep in radians when snapping is on and 0 when off. Joint manipulators
        /// always get the AngleStep value plus the flag, so only SnapActive gates them.
        /// </summary>
        public bool SnapToAngleStep
        {
            get => m_SnapToAngleStep;
            set
            {
                m_SnapToAngleStep = value;
                if (ManipulatorMode == NormalRotationModifierMode.Cartesian)
                {
                    if (Viewport.OriginManager.Manipulator == null)
                    {
                        Viewport.OriginManager.Manipulator = m_InitialManipulator;
                    }
                    if (m_SnapToAngleStep)
                    {
                        Viewport.OriginManager.Manipulator.SnapValue = Utility.DegToRad(m_AngleStep);
                    }
                    else
                    {
                        Viewport.OriginManager.Manipulator.SnapValue = 0.0;
                    }
                    Viewport.OriginManager.Manipulator.SnapActive = value;
                }

                if (m_JointManipulators != null && m_JointManipulators.Count > 0)
                {
                    for (int i = 0; i < m_JointManipulators.Count; i++)
                    {
                        m_JointManipulators[i].SnapActive = m_SnapToAngleStep;
                        m_JointManipulators[i].SnapValue = Utility.DegToRad(m_AngleStep);
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the snap increment of the Cartesian and joint manipulators; whether
        /// snapping is active stays as SnapToAngleStep left it.
        /// </summary>
        public double AngleStep
        {
            get => m_AngleStep;
            set
            {
                m_AngleStep = value;

                if (ManipulatorMode == NormalRotationModifierMode.Cartesian)
                {
                    if (Viewport.OriginManager.Manipulator == null)
                    {
                        Viewport.OriginManager.Manipulator = m_InitialManipulator;
                    }
                    Viewport.OriginManager.Manipulator.SnapValue = Utility.DegToRad(m_AngleStep);
                }
                // With a null list the lifted comparison i < null is false, so the loop is skipped
                // instead of throwing.
                for (int i = 0; i < m_JointManipulators?.Count; i++)
                {
                    m_JointManipulators[i].SnapValue = Utility.DegToRad(m_AngleStep);
                }
            }
        }

        /// <summary>
        /// Global frame of the edited move. UpdateEditFrame recomputes it from the feature, and the
        /// object manipulator drag replaces it with the dragged frame.
        /// </summary>
        public Frame EditFrame
        {
            get => m_EditFrame;
            set => m_EditFrame = value;
        }

        /// <summary>
        /// The mode lives on the feature, and reads as Cartesian when there is none. Setting it
        /// reconfigures the manipulators and re-enables the modifier so that only the manipulators
        /// of the new mode are shown.
        /// </summary>
        public NormalRotationModifierMode ManipulatorMode
        {
            get => Feature?.ModificationMode ?? NormalRotationModifierMode.Cartesian;
            set
            {
                if (Feature == null) { return; }
                Feature.ModificationMode = value;
                UpdateManipulatorSettings();
                EnableRotationModifier();
            }
        }

        /// <summary>
        /// Begin the step where the user will select the first movement of the range.
        /// </summary>
        public void SelectStartMove()
        {
            m_EditMove = null;
            Step = NormalRotationModifierStep.SelectStart;
        }

        /// <summary>
        /// Begin the step where the user will select the final movement of the range.
        /// </summary>
        public void SelectEndMove()
        {
            m_EditMove = null;
            // An end can only be picked after a start; without one the step falls back to None and
            // clicks are ignored.
            if (Feature.StartMove != null)
            {
                Step = NormalRotationModifierStep.SelectEnd;
            }
            else
            {
                Step = NormalRotationModifierStep.None;
            }
        }

        /// <summary>
        /// Begin the step where the user will select the range of Toolpath.
        /// </summary>
        public void SelectPath()
        {
            m_EditMove = null;
            Step = NormalRotationModifierStep.SelectPath;
            // Move picking makes the animation report Project.Animation.HoverMove, which
            // OnMouseMove reads.
            Project.Animation.EnableMovePicking = true;
        }

        /// <summary>
        /// Begin the step where the user will select an intermediate control point between two ranges
        /// of the Toolpath.
        /// </summary>
        public void AddControlPoint()
        {
            m_EditMove = null;
            // Intermediate points need both ends; OnMouseMove further limits candidates to moves
            // inside MoveRange.
            if (Feature.StartMove != null && Feature.EndMove != null)
            {
                Step = NormalRotationModifierStep.AddControlPoint;
                Project.Animation.EnableMovePicking = true;
            }
            else
            {
                Step = NormalRotationModifierStep.None;
            }
        }

        /// <summary>
        /// Add a control point to the list in the Feature parameter and update the 
        /// control point entity list.
        /// </summary>
        /// <param name="move"></param>
        private void AddControlPoint(ACAMMove move)
        {
            // A null move is ignored; otherwise the feature itself creates the control point.
            if (move is null) { return; }
            Feature.AddControlPoint(move);
        }

        /// <summary>
        /// Remove a control point to the list in the Feature parameter and update the 
        /// control point entity list.
        /// </summary>
        /// <param name="move"></param>
        public void RemoveControlPoint(ACAMMove move)
        {
            // The arrow is removed while Feature.ControlPoints[move] can still be looked up; doing
            // it after Feature.RemoveControlPoint would query a key that is gone.
            if (move is null) { return; }

            // Remove the control point entity and cached triad
            RemoveControlPointEntity(Feature.ControlPoints[move]);

            // Remove the modification point from the feature parameters
            Feature.RemoveControlPoint(move);
        }

        private void ClearControlPointEntities()
        {
            // Enumerates the feature's control points while only m_ControlPointEntities is
            // changed, so the collection being walked is not modified.
            if (Feature is null || Feature.ControlPoints is null) { return; }
            foreach (RotationModifierControlPoint controlPoint in Feature.ControlPoints.Values)
            {
                RemoveControlPointEntity(controlPoint);
            }
        }

        /// <summary>
        /// Only regenerates and redraws the viewport; the arrows themselves are not rebuilt here.
        /// </summary>
        private void BuildControlPointEntities()
        {
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void AddControlPointEntity(RotationModifierControlPoint controlPoint)
        {
            if (controlPoint is null) { return; }
            if (m_ControlPointEntities.ContainsKey(controlPoint.Move)) { return; }
            Frame cpFrame = Feature.ComputeGlobalFrame(controlPoint.Move, false);
        }

        /// <summary>
        /// Does nothing for a null control point or a move with no recorded arrow; otherwise
        /// removes the arrow from the OriginManager and from the map.
        /// </summary>
        private void RemoveControlPointEntity(RotationModifierControlPoint controlPoint)
        {
            if (controlPoint is null) { return; }
            if (!m_ControlPointEntities.ContainsKey(controlPoint.Move)) { return; }
            Viewport.OriginManager.Remove(m_ControlPointEntities[controlPoint.Move]);
            m_ControlPointEntities.Remove(controlPoint.Move);
        }

        /// <summary>
        /// The move must already be a key of Feature.ControlPoints. Joint-mode control points get
        /// the manipulators enabled. Other modes hide them and recompute the frame and machine pose
        /// without moving the camera, then shift the camera by how far the move origin travelled.
        /// </summary>
        public void ActivateMove(ACAMMove move)
        {
            m_EditMove = move;
            m_CurrentEditAngles = Feature.ControlPoints[m_EditMove].JointValues;
            ParentGroup = move.GetParent<CAMGroup>();
            if (Feature.ControlPoints[m_EditMove].Mode == RotationModifierControlPoint.ControlPointMode.Joints)
            {
                EnableRotationModifier();
            } else
            {
                DisableRotationModifier();
                m_LastHingeAngles = null;
                // The previous edit frame is saved before it is recomputed so the camera can be
                // shifted by the distance between the old and new move origins. If no edit frame
                // existed yet, m_InitialEditFrame stays as it was, and the camera is adjusted only
                // when it is set.
                if (EditFrame != null) { m_InitialEditFrame = EditFrame.Copy(); }
                UpdateEditFrame(false);
                UpdateMachine(false);
                // Example: old root (0,0,0) and new root (10,5,0) move both the camera location
                // and its target by (10,5,0), so the view follows the new move without turning.
                if (m_InitialEditFrame != null) { AdjustCamera((EditFrame.Root - m_InitialEditFrame.Root).AsVector); }
            }
            Viewport.Invalidate();
        }

        /// <summary>
        /// Joint manipulator handlers are guarded by HasDragSubscribers and HasUpSubscribers. The
        /// origin manipulator and PoseChanged handlers are not guarded, so callers unregister
        /// first: UpdateManipulatorSettings calls UnregisterManipulatorEvents, and
        /// EnableRotationModifier calls DisableRotationModifier.
        /// </summary>
        private void RegisterManipulatorEvents()
        {
            if (Viewport.OriginManager.Manipulator != null)
            {
                Viewport.OriginManager.Manipulator.MouseDrag += Manipulator_MouseDrag;
                Viewport.OriginManager.Manipulator.MouseUp += Manipulator_MouseUp;
            }

            if (m_JointManipulators != null)
            {
                foreach (JointManipulator jm in m_JointManipulators)
                {
                    if (!jm.HasDragSubscribers)
                    {
                        jm.MouseDrag += JointManipulator_MouseDrag;
                    }
                    if (!jm.HasUpSubscribers)
                    {
                        jm.MouseUp += JointManipulator_MouseUp;
                    }
                }
            }

            // Keeps joint manipulators on their joints whenever the kinematic model is reposed.
            Project.Machine.KinematicModel.PoseChanged += MachinePoseChanged;
        }

        private void JointManipulator_MouseUp(object sender, ManipulatorEventArgs e)
        {
        }

        /// <summary>
        /// Regenerates and redraws once a Cartesian drag ends; failures are logged, not thrown.
        /// </summary>
        private void Manipulator_MouseUp(object sender, ManipulatorEventArgs e)
        {
            try
            {
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Error(ex, $"{Resources.Resources.sErrorIn}: {GetType().Name}.{MethodBase.GetCurrentMethod().Name}: {ex.Message}");
            }
        }

        /// <summary>
        /// Rotation drags add the drag delta, converted to degrees, to the joint value whose index
        /// matches the dragged frame axis. The control point is then updated and the edit frame
        /// recomputed, which also poses the machine.
        /// </summary>
        private void Manipulator_MouseDrag(object sender, ManipulatorEventArgs e)
        {
            try
            {
                // Drags reported as Translate return early; other drag types change the angles
                // here.
                if (e.DragType == ManipulatorBase.DragAction.Translate)
                {
                    return;   // Bail out, already updated from last origin change
                }
                double[] hingeAngles = null;
                if (m_EditMove != null)
                {
                    hingeAngles = Feature.ControlPoints[m_EditMove].JointValues;
                    RemoveControlPointEntity(Feature.ControlPoints[m_EditMove]);
                }
                // Example: a drag about FrameAxis 0 with Delta 0.0873 rad adds 5 to
                // hingeAngles[0].
                hingeAngles[(int)e.FrameAxis] += Utility.RadToDeg(e.Delta);
                if (m_EditMove is not null) { Feature.UpdateControlPointValues(m_EditMove, hingeAngles); }
                UpdateEditFrame();
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Undoes RegisterManipulatorEvents except for the joint manipulators' MouseUp handlers;
        /// those stay attached, and the HasUpSubscribers check keeps them from being added twice.
        /// </summary>
        private void UnregisterManipulatorEvents()
        {
            if (Viewport.OriginManager.Manipulator != null)
            {
                Viewport.OriginManager.Manipulator.MouseDrag -= Manipulator_MouseDrag;
                Viewport.OriginManager.Manipulator.MouseUp -= Manipulator_MouseUp;
            }
            if (m_JointManipulators != null)
            {
                foreach (JointManipulator jm in m_JointManipulators)
                {
                    jm.MouseDrag -= JointManipulator_MouseDrag;
                }
            }

            Project.Machine.KinematicModel.PoseChanged -= MachinePoseChanged;
        }

        /// <summary>
        /// Acts only for a revolute joint, in Joint mode, with a move being edited. The stored
        /// angle is in degrees while Delta and the joint limits are in radians, so the sum is
        /// clamped in radians and converted back.
        /// </summary>
        private void JointManipulator_MouseDrag(object sender, ManipulatorEventArgs e)
        {
            try
            {
                if(sender is not JointManipulator jm || 
                    m_EditMove is null ||
                    Feature.ModificationMode != NormalRotationModifierMode.Joint ||
                    jm.Joint.Type != JointType.Revolute)
                {
                    return;
                }
                // Remembered so that UpdateMachine can test attachment against this joint and
                // centre the camera on it.
                m_ActiveManipulator = jm;

                Stopwatch sw = Stopwatch.StartNew();

                // Get the angles
                double[] cpAngles = Feature.ControlPoints[m_EditMove].JointValues;

                // Example: stored 30°, Delta 0.1745 rad and MaxParam 0.6981 rad give min(0.5236 +
                // 0.1745, 0.6981) = 0.6981, i.e. 40°; any further drag in that direction stays at
                // 40.
                double angle = Utility.RadToDeg(Math.Max(jm.Joint.MinParam, Math.Min(Utility.DegToRad(cpAngles[jm.JointAxisIndex]) + e.Delta, jm.Joint.MaxParam)));

                // Set the angle
                cpAngles[jm.JointAxisIndex] = angle;

                // Update the control point with the new angles
                if (m_EditMove is not null) { Feature.UpdateControlPointValues(m_EditMove, cpAngles); }

                // Update the EditFrame
                UpdateEditFrame();

                sw.Stop();
            }
            catch (Exception ex)
            {
                string msg = Resources.Resources.sErrorIn + ": " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// Returns the edited control point's JointValues, or null when no move is being edited.
        /// </summary>
        public double[] GetControlPointValues()
        {
            double[] angles = null;
            if (m_EditMove is not null) { angles = Feature.ControlPoints[m_EditMove].JointValues; };
            return angles;
        }

        /// <summary>
        /// Regenerates and redraws after an object manipulator drag ends, logging any failure.
        /// </summary>
        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            try
            {
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                Log.Error(ex, $"{Resources.Resources.sErrorIn}: {GetType().Name}.{MethodBase.GetCurrentMethod().Name}: {ex.Message}");
            }
        }

        /// <summary>
        /// Only rotate-around-axis drags change angles. The angle between the old and new Z axes,
        /// measured about the edit frame axis that matches the drag, is subtracted from joint slot
        /// 0 for X and slot 1 for Y. A Z drag is measured about Y and written to slot 1, like a Y
        /// drag.
        /// </summary>
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            try
            {
                if (e.ActionMode != ObjectManipulator.actionType.RotateAroundAxis) { return; }     // Bail out, already updated from last origin change
                Frame newFrame = new Frame(Viewport.ObjectManipulator.Transformation);
                double[] hingeAngles = null;
                if (m_EditMove != null)
                {
                    hingeAngles = Feature.ControlPoints[m_EditMove].JointValues;
                    RemoveControlPointEntity(Feature.ControlPoints[m_EditMove]);
                }
                // An axis counts as X, Y or Z only when its component exceeds 0.999; e.g. (0.9995,
                // 0.03, 0) is taken as X, while an axis at 45° between X and Y matches none of the
                // branches.
                if (0.999 < e.Axis.X)
                {
                    double angle = Utility.VectorsAngle(EditFrame.Z, newFrame.Z, EditFrame.X);
                    hingeAngles[0] -= angle;
                }
                else if (0.999 < e.Axis.Y)
                {
                    double angle = Utility.VectorsAngle(EditFrame.Z, newFrame.Z, EditFrame.Y);
                    hingeAngles[1] -= angle;
                }
                else if (0.999 < e.Axis.Z)
                {
                    double angle = Utility.VectorsAngle(EditFrame.Z, newFrame.Z, EditFrame.Y);
                    hingeAngles[1] -= angle;
                }
                if (m_EditMove is not null) { Feature.UpdateControlPointValues(m_EditMove, hingeAngles); }
                else if (m_EditMove == Feature.StartMove)
                {
                    if (LockStartAndEndAngles) { Feature.UpdateControlPointValues(Feature.EndMove, hingeAngles); }
                }
                else if (m_EditMove == Feature.EndMove)
                {
                    if (LockStartAndEndAngles) { Feature.UpdateControlPointValues(Feature.StartMove, hingeAngles); }
                }
                // Storing the dragged frame makes the next drag event measure only the increment
                // since this one.
                EditFrame = newFrame;
                Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                string msg = "Error in " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Log.Error(ex, msg);
            }
        }

        /// <summary>
        /// In Cartesian mode the manipulator is limited to X and Y rotation rings with no
        /// translation and a visible Z axis; an empty slot gets the initial manipulator with its
        /// ring colours. In Joint mode it needs an edit frame, builds the joint manipulators on
        /// first use, applies snapping and rewires events.
        /// </summary>
        private void UpdateManipulatorSettings()
        {
            if (ManipulatorMode == NormalRotationModifierMode.Cartesian)
            {
                if (Viewport.OriginManager.Manipulator == null)
                {
                    Viewport.OriginManager.Manipulator = m_InitialManipulator;
                    Viewport.OriginManager.Manipulator.RotateX = true;
                    Viewport.OriginManager.Manipulator.RotateY = true;
                    Viewport.OriginManager.Manipulator.RotateZ = false;
                    Viewport.OriginManager.Manipulator.TranslateX = false;
                    Viewport.OriginManager.Manipulator.TranslateY = false;
                    Viewport.OriginManager.Manipulator.TranslateZ = false;
                    Viewport.OriginManager.Manipulator.RotationRingXVisible = true;
                    Viewport.OriginManager.Manipulator.RotationRingYVisible = true;
                    Viewport.OriginManager.Manipulator.ZAxis.Visible = true;
                    m_InitialManipulator.RotationRingXColor = Color.Green;
                    m_InitialManipulator.RotationRingYColor = Color.Red;
                    Viewport.OriginManager.Manipulator = m_InitialManipulator;
                } else
                {
                    Viewport.OriginManager.Manipulator.RotateX = true;
                    Viewport.OriginManager.Manipulator.RotateY = true;
                    Viewport.OriginManager.Manipulator.RotateZ = false;
                    Viewport.OriginManager.Manipulator.TranslateX = false;
                    Viewport.OriginManager.Manipulator.TranslateY = false;
                    Viewport.OriginManager.Manipulator.TranslateZ = false;
                    Viewport.OriginManager.Manipulator.RotationRingXVisible = true;
                    Viewport.OriginManager.Manipulator.RotationRingYVisible = true;
                    Viewport.OriginManager.Manipulator.ZAxis.Visible = true;
                    // Compiling makes the changed manipulator flags show in the viewport.
                    Viewport.CompileUserInterfaceElements();
                }
            }
            else if (ManipulatorMode == NormalRotationModifierMode.Joint)
            {
                if (EditFrame == null) { return; }
                if (m_JointManipulators == null) { m_JointManipulators = new List<JointManipulator>(); }
                // Numbers the manipulators from 0 in the order of m_HingeJoints.
                int counter = 0;
                if (m_JointManipulators.Count == 0)
                {
                    foreach (Joint joint in m_HingeJoints)
                    {
                        JointManipulator jm = new JointManipulator(Project.UIContext, Viewport, joint, joint.Name, 
                            counter++, 0.5, Color.Blue);
                        m_JointManipulators.Add(jm);
                    }
                    // The manipulators are registered with the OriginManager only when the list is
                    // first built here.
                    Viewport.OriginManager.Add(m_JointManipulators.ToArray(), true);
                }
                foreach (JointManipulator manip in m_JointManipulators)
                {
                    {
                        manip.SnapActive = SnapToAngleStep;
                        manip.SnapValue = Utility.DegToRad(m_AngleStep);
                        m_InitialEditFrame = EditFrame.Copy();
                    }
                }
                // Unregistering first keeps the origin manipulator and PoseChanged handlers from
                // being attached twice.
                UnregisterManipulatorEvents();
                RegisterManipulatorEvents();
                Viewport.CompileUserInterfaceElements();

                m_InitialEditFrame = EditFrame?.Copy();
            }
        }

        /// <summary>
        /// Hides every manipulator without compiling, recomputes the edit frame and machine pose,
        /// then shows the manipulators of the current mode. Cartesian mode places the rotation
        /// manipulator on the edit frame; Joint mode places each joint manipulator on its frame.
        /// Events are registered last, after DisableRotationModifier has removed the old ones.
        /// </summary>
        private void EnableRotationModifier()
        {
            DisableRotationModifier(false);

            UpdateEditFrame();
            if (ManipulatorMode == NormalRotationModifierMode.Cartesian)
            {
                if (SnapToAngleStep)
                {
                    Viewport.OriginManager.Manipulator.SnapValue = Utility.DegToRad(m_AngleStep);
                } else
                {
                    Viewport.OriginManager.Manipulator.SnapValue = 0.0;
                }
                Viewport.OriginManager.Manipulator.SnapActive = SnapToAngleStep;
                m_InitialEditFrame = EditFrame.Copy();
                Viewport.OriginManager.Manipulator.Frame = EditFrame.Copy();
                Viewport.OriginManager.Manipulator.Transformation = EditFrame.GetTransform();
                Viewport.OriginManager.Manipulator.Visible = true;
                Viewport.CompileUserInterfaceElements();
            }
            else
            {
                if(Viewport.OriginManager.Manipulator is not null) { Viewport.OriginManager.Manipulator.Visible = false; }
                // Without an edit frame the Joint branch returns early, so no events are
                // registered until a move is active.
                if (EditFrame == null) { return; }
                if (m_JointManipulators == null) { m_JointManipulators = new List<JointManipulator>(); }
                int counter = 0;
                if (m_JointManipulators.Count == 0)
                {
                    foreach (Joint joint in m_HingeJoints)
                    {
                        JointManipulator jm = new JointManipulator(Project.UIContext, Viewport, joint, joint.Name,
                            counter++, 0.5, Color.Blue);
                        m_JointManipulators.Add(jm);
                    }
                }
                foreach (JointManipulator manip in m_JointManipulators)
                {

                    manip.Visible = true;
                    {
                        manip.SnapActive = SnapToAngleStep;
                        manip.SnapValue = Utility.DegToRad(m_AngleStep);
                        UpdateManipulatorFrame(manip);
                    }
                }
                Viewport.OriginManager.Add(m_JointManipulators.ToArray(), true);
            }
            RegisterManipulatorEvents();
            // Clears the cached angles and takes a fresh frame snapshot for later camera shifts.
            m_LastHingeAngles = null;
            m_InitialEditFrame = EditFrame?.Copy();
        }

        /// <summary>
        /// Repositions every existing joint manipulator; does nothing while the list is null.
        /// </summary>
        private void UpdateManipulatorFrames()
        {
            if(m_JointManipulators is not null)
                m_JointManipulators
                    .ForEach(jmp =>
                    {
                        UpdateManipulatorFrame(jmp);
                    });
        }

        /// <summary>
        /// Chooses one of three placements. With the placement flag set, the manipulator sits on
        /// the joint's own frame. If the part hangs below this joint, the joint frame is slid along
        /// its Z to the height of the edit frame root. Otherwise it keeps the joint's orientation
        /// but moves to the edit frame root.
        /// </summary>
        private void UpdateManipulatorFrame(JointManipulator manipulator)
        {
            bool attachedToMachine = Project.Machine.PartAttachPoint is not null && Project.Machine.PartAttachPoint.RecursiveParents<Joint>().Contains(manipulator.Joint);
            Frame frame = manipulator.Frame.Copy();
            if (m_PlaceJointManipulatorsAtJoint) { frame = manipulator.Joint.GlobalFrame.Copy(); }
            else if (attachedToMachine) {
                frame = manipulator.Joint.GlobalFrame.Copy();
                // Compute the projection of the edit frame root (move origin) in the manipulator frame Z
                // This also equals the projection of the manipulator frame root into the joint local frame Z
                // Subtract from the projection of the joints root in it's local Z
                Point3D root = frame.Root - (frame.Z * (frame.Root.GetSignedProjection(frame.Z) - EditFrame.Root.GetSignedProjection(frame.Z))).AsPoint;
                frame.MoveTo(root);
            } else
            {
                frame = manipulator.Joint.GlobalFrame.Copy();
                frame.MoveTo(EditFrame.Root);
            }
            manipulator.Frame = frame;
        }

        /// <summary>
        /// Unsubscribes events and hides both kinds of manipulator, but the joint manipulators stay
        /// registered so they can be shown again. Pass compile false when the caller compiles later
        /// itself, as EnableRotationModifier does.
        /// </summary>
        private void DisableRotationModifier(bool compile = true)
        {
            UnregisterManipulatorEvents();
            if (AutoUpdateMachine && Viewport != null)
            {
                Viewport.StopAnimation();
                Viewport.Entities.Regen();
            }
            if(Viewport.OriginManager.Manipulator != null) { Viewport.OriginManager.Manipulator.Visible = false; }
            if (m_JointManipulators != null)
                m_JointManipulators.ForEach(jm =>
                {
                    jm.Visible = false;
                });
            if (compile)
            {
                Viewport.CompileUserInterfaceElements();
            }
        }

        /// <summary>
        /// Same as DisableRotationModifier, except that the joint manipulators are also removed
        /// from the OriginManager; used when the command ends.
        /// </summary>
        private void RemoveRotationModifier(bool compile = true)
        {
            UnregisterManipulatorEvents();
            if (AutoUpdateMachine && Viewport != null)
            {
                Viewport.StopAnimation();
                Viewport.Entities.Regen();
            }
            if (Viewport.OriginManager.Manipulator != null) { Viewport.OriginManager.Manipulator.Visible = false; }
            if (m_JointManipulators != null)
            {
                Viewport.OriginManager.Remove(m_JointManipulators.ToArray(), false);
            }
            if (compile)
            {
                Viewport.CompileUserInterfaceElements();
            }
        }

        /// <summary>
        /// When a move is being edited, its angles, parent group and global frame are recomputed
        /// from the feature. UpdateMachine calls this with false, so passing true from there would
        /// recurse.
        /// </summary>
        public void UpdateEditFrame(bool updateMachine = true)
        {
            try
            {
                double[] hingeAngles = null;
                if (m_EditMove != null)
                {
                    hingeAngles = Feature.ComputeAngles(m_EditMove);
                    ParentGroup = m_EditMove.GetParent<CAMGroup>();
                    EditFrame = Feature.ComputeGlobalFrame(m_EditMove, false);
                }
                if (updateMachine) { UpdateMachine(); }
                m_LastHingeAngles = hingeAngles;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A veto from the base stops everything. Otherwise the manipulators are removed, the
        /// feature is computed, stored or activated, move data is recomputed and the simulation
        /// refreshed. The finally block makes every link visible and clears the manipulator slot
        /// even when an earlier step throws.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            try
            {
                base.OnAccept(ref veto);
                if (veto) { return; }
                Project.Animation.EnableMovePicking = true;
                // Restores the hinge angles to the initial settings
                Feature.HingeJoints = m_HingeJoints;
                RemoveRotationModifier();
                Feature.Compute();
                if (!m_FeatureWasParam)
                {
                    Project.CAMDefinition.Modificators.Add(Feature, true);
                }
                else
                {
                    // Example: an existing feature at index 2 makes ActiveIndex 3.
                    Project.CAMDefinition.Modificators.ActiveIndex = Project.CAMDefinition.Modificators.IndexOf(Feature) + 1;
                }
                Project.CAMDefinition.MoveInfoDirty = true;
                if(Project.Machine.ActiveController is not null)
                {
                    Project.Machine.ActiveController.ComputeMoveData(Project.CAMDefinition, false);
                }
                Project.AutoSolve = true;
                Project.UpdateSimulation();
                Viewport.OriginManager.Manipulator = null;
                m_ControlPointPickHighlight.Clear();
                ClearControlPointEntities();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Each cleanup step has its own try so that a failure restoring link visibility
                // does not keep the manipulator from being cleared.
                try
                {
                    foreach (Link link in Project.Machine.KinematicModel.Links)
                    {
                        link.Visible = true;
                    }
                    Project.Machine.ModelFeature.Update();
                }
                catch { }
                try
                {
                    Viewport.OriginManager.Manipulator = null;
                }
                catch { }
            }
        }

        /// <summary>
        /// Same teardown as OnAccept, but the feature is neither computed nor added to the
        /// modificators.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            try
            {
                base.OnCancel(ref veto);
                if (veto) { return; }
                Project.Animation.EnableMovePicking = true;
                RemoveRotationModifier();
                Viewport.OriginManager.Manipulator = null;
                m_ControlPointPickHighlight.Clear();
                ClearControlPointEntities();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                try
                {
                    foreach (Link link in Project.Machine.KinematicModel.Links)
                    {
                        link.Visible = true;
                    }
                    Project.Machine.ModelFeature.Update();
                }
                catch { }
                try
                {
                    Viewport.OriginManager.Manipulator = null;
                }
                catch { }
            }
        }

        /// <summary>
        /// The order matters: the mesh models and move tangents are refreshed before the feature is
        /// created or used, and the hinge joints are gathered before the feature receives them.
        /// Needs an active controller on the machine.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            m_ControlPointPickHighlight = new HighlightSet(Viewport)
            {
                Color = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor2
            };
            // Only revolute joints are kept; they become both the feature's hinge joints and the
            // source for the joint manipulators.
            m_HingeJoints = Project.Machine.ActiveController.JointDictionary.Where(j => j.Value.Type == JointType.Revolute).Select(kvp => kvp.Value).ToArray();
            // Created hidden, with green X and red Y rotation rings and a visible Z axis; the
            // Cartesian code paths install it into the OriginManager when the slot is empty.
            m_InitialManipulator = new ManipulatorBase(Project.UIContext, Viewport, new Frame(), "0°", 10.0,
                false, false, false, false, true, true, false) 
            {
                RotationRingXVisible = true,
                RotationRingYVisible = true,
                ZAxis = {
                    Visible = true
                },
                RotationRingXColor = Color.Green,
                RotationRingYColor = Color.Red,
                Visible = false
            };

            // This command needs the mesh models to update to attached models, otherwise updating the machine will cause
            // positional errors for the TCP.
            Project.Machine.ModelFeature.Update(); 

            // Compute move tangents so that if the machine orientation was changed we can access the updated curves
            foreach (JobBase job in Project.CAMDefinition)
            {
                // Every group of every job gets fresh tangents, not just the job being modified.
                foreach (CAMGroup group in job)
                {
                    group.ComputeMoveTangents(null);
                }
            }
            // Initialize all the lazy-loaded stuff
            m_HoverPath = new List<ACAMMove>();
            if (Feature == null)
            {
                Feature = new NormalRotationModifier(Project, Resources.Resources.sCAMNormalRotation);
            }
            // The feature receives a copy of the array, which OnAccept replaces with the command's
            // own array.
            Feature.HingeJoints = m_HingeJoints.ToArray();
        }

        /// <summary>
        /// For each move in the range, draws its normal line with length NormalDisplayLength,
        /// coloured by control point mode, plus a highlight of its curve. The start normal is drawn
        /// last in green. With only a start picked, its curve is highlighted alone. The hovered
        /// move or hovered path is drawn on top.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            ToolpathDisplaySettings dispSettings = Project.CAMSettings.ToolpathSettings;
            MiteVex.LaserTools.Settings.SelectionSettings selSettings = LaserToolsApp.Instance.Settings.SelectionSettings;
            Color cpColor = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1;
            if (Feature.MoveRange != null && Feature.MoveRange.Count > 0)
            {
                Point3D p1 = null;
                Point3D p2 = null;
                Frame frame = null;
                for(int i = 0; i < Feature.MoveRange.Count; ++i)
                {
                    ACAMMove move = Feature.MoveRange[i];
                    frame = Feature.ComputeGlobalFrame(move);                    
                    p1 = frame.Root;
                    p2 = p1 + frame.Z * dispSettings.NormalDisplayLength;
                    // The colour carries over between iterations: a Joints point at index 0, or an
                    // unknown mode, keeps the previous colour. For i = 0 that is
                    // PostSelectionColor1.
                    switch (Feature.ControlPoints[move].Mode)
                    {
                        case RotationModifierControlPoint.ControlPointMode.Frozen:
                            cpColor = LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1;
                            break;
                        case RotationModifierControlPoint.ControlPointMode.Interpolate:
                            cpColor = Color.Red;
                            break;
                        case RotationModifierControlPoint.ControlPointMode.Joints:
                            if(i != 0) { cpColor = Color.Green; }
                            break;
                        default:
                            break;
                    }
                    OverlayUtil.DrawHighlight(Viewport, new Line(p1, p2), selSettings.PostSelectionWidth, cpColor, 2);
                    // Highlight the toolpath
                    OverlayUtil.DrawHighlight(Viewport, move.GlobalFrame.GetTransform(), move.MoveCurve, 100, LaserToolsApp.Instance.Settings.SelectionSettings.PostSelectionColor1,
                                              selSettings.PostSelectionWidth);
                }
                // Drawn after the loop so the start normal sits on top of the range lines.
                frame = Feature.ComputeGlobalFrame(Feature.StartMove, false);
                p1 = frame.Root;
                p2 = p1 + frame.Z * dispSettings.NormalDisplayLength;
                OverlayUtil.DrawHighlight(Viewport, new Line(p1, p2), selSettings.PostSelectionWidth, Color.Green, 2);

            }
            else if (Feature.StartMove != null && Feature.StartMove.MoveCurve != null)
            {
                // Highlight the toolpath
                OverlayUtil.DrawHighlight(Viewport, Feature.StartMove.GlobalFrame.GetTransform(), Feature.StartMove.MoveCurve, 100, cpColor,
                                          selSettings.PostSelectionWidth);
            }
            if (Step != NormalRotationModifierStep.SelectPath)
            {
                // Highlight the toolpath
                if (m_HoverMove != null && m_HoverMove.MoveCurve != null)
                    OverlayUtil.DrawHighlight(Viewport, m_HoverMove.GlobalFrame.GetTransform(), m_HoverMove.MoveCurve, 100, dispSettings.HighlightColor,
                                              (int)dispSettings.ToolpathHighlightWidth);
            } else
            {
                foreach(ACAMMove move in m_HoverPath)
                {
                    OverlayUtil.DrawHighlight(Viewport, move.GlobalFrame.GetTransform(), move.MoveCurve, 100, dispSettings.HighlightColor,
                                              (int)dispSettings.ToolpathHighlightWidth);
                }
            }
        }

        /// <summary>
        /// Picking steps need a hovered move. Start leads to end selection, the end leads to
        /// EditControlPoint, a path leads to None, and an added control point is activated at once.
        /// Every handled click reapplies the manipulator settings and clears the hover. Errors go
        /// to a message box instead of propagating.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            try
            {
                base.OnMouseClick(args);
                if (Step == NormalRotationModifierStep.None) { return; }
                if ((Step == NormalRotationModifierStep.SelectStart || Step == NormalRotationModifierStep.SelectEnd ||
                    Step == NormalRotationModifierStep.AddControlPoint) && m_HoverMove == null)
                {
                    return;
                }
                switch (Step)
                {
                    case NormalRotationModifierStep.SelectStart:
                        Feature.StartMove = m_HoverMove;
                        ParentGroup = m_HoverMove.GetParent<CAMGroup>();
                        Feature.InterpolateAngles = true;
                        Project.Animation.EnableMovePicking = true;
                        SelectEndMove();
                        break;
                    case NormalRotationModifierStep.SelectEnd:
                        Feature.InterpolateAngles = true;
                        Feature.EndMove = m_HoverMove;
                        ParentGroup = m_HoverMove.GetParent<CAMGroup>();
                        Project.Animation.EnableMovePicking = false;
                        Step = NormalRotationModifierStep.EditControlPoint;
                        break;
                    case NormalRotationModifierStep.SelectPath:
                        Feature.MoveRange = m_HoverPath;
                        Feature.InterpolateAngles = true;
                        Project.Animation.EnableMovePicking = true;
                        Project.Animation.EnableMovePicking = false;
                        Step = NormalRotationModifierStep.None;
                        break;
                    case NormalRotationModifierStep.AddControlPoint:
                        Feature.InterpolateAngles = true;
                        AddControlPoint(m_HoverMove);
                        ActivateMove(m_HoverMove);
                        Project.Animation.EnableMovePicking = false;
                        Step = NormalRotationModifierStep.EditControlPoint;
                        break;
                    case NormalRotationModifierStep.EditControlPoint:
                        Project.Animation.EnableMovePicking = false;
                        if (m_HoverMove is not null)
                        {
                            ActivateMove(m_HoverMove);
                            Viewport.Invalidate();
                        }
                        break;
                    case NormalRotationModifierStep.None:
                        Project.Animation.EnableMovePicking = false;
                        break;
                }
                UpdateManipulatorSettings();
                m_HoverMove = null;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Invalid selection");
            }
        }

        /// <summary>
        /// During picking steps the hovered move comes from the animation and is filtered: an end
        /// move must belong to the feature's parent job, and a new control point must lie in
        /// MoveRange and must not be the end move. SelectPath then grows a connected run, while
        /// EditControlPoint picks control point arrows.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            if (Step == NormalRotationModifierStep.SelectStart || Step == NormalRotationModifierStep.SelectEnd ||
                    Step == NormalRotationModifierStep.AddControlPoint  || Step == NormalRotationModifierStep.SelectPath)
            {
                m_HoverMove = Project.Animation.HoverMove;
                if (Step == NormalRotationModifierStep.SelectEnd)
                {
                    if (m_HoverMove is not null && !Feature.ParentJob.GetElements<ACAMMove>(true).Contains(m_HoverMove))
                    {
                        m_HoverMove = null;
                    }
                }
                else if(Step == NormalRotationModifierStep.AddControlPoint)
                {
                    if (m_HoverMove is not null && (m_HoverMove == Feature.EndMove || !Feature.MoveRange.Contains(m_HoverMove)))
                    {
                        m_HoverMove = null;
                    }
                }
            }
            if(Step == NormalRotationModifierStep.SelectPath)
            {
                m_HoverPath.Clear();
                if(m_HoverMove is not null)
                {
                    // The group is found among the job's groups as the one containing the hovered
                    // move; without one the path stays empty.
                    ParentGroup = m_HoverMove.GetParent<JobBase>().GetElements<CAMGroup>(true).Where(cg => cg.Contains(m_HoverMove)).FirstOrDefault();
                    if (ParentGroup is null) { return; }
                    List<ACAMMove> moves = ParentGroup.GetElements<ACAMMove>(true);
                    int index = moves.IndexOf(m_HoverMove);
                    m_HoverPath = new List<ACAMMove>() { m_HoverMove };
                    // Go backward
                    for (int i = index - 1; i >= 0; --i)
                    {
                        if (moves[i].Rapid || moves[i].GetParent<JobBase>().GetElements<CAMGroup>(true).Where(cg => cg.Contains(m_HoverMove)).FirstOrDefault() != ParentGroup ||
                           moves[i].GlobalEnd.DistanceTo(m_HoverPath[0].GlobalStart) > 1E-2)
                        {
                            break;
                        }
                        m_HoverPath.Insert(0, moves[i]);
                    }
                    // Go forward
                    for (int i = index + 1; i < moves.Count; ++i)
                    {
                        if (moves[i].Rapid || moves[i].GetParent<JobBase>().GetElements<CAMGroup>(true).Where(cg => cg.Contains(m_HoverMove)).FirstOrDefault() != ParentGroup ||
                           moves[i].GlobalStart.DistanceTo(m_HoverPath.Last().GlobalEnd) > 1E-2)
                        {
                            break;
                        }
                        m_HoverPath.Add(moves[i]);
                    }

                }
            }
            else if (Step == NormalRotationModifierStep.EditControlPoint)
            {
                // A hovered mesh counts only when it is the arrow mesh of a control point, and
                // that arrow's move becomes the hover target.
                Mesh mesh = Viewport.PickEntity<Mesh>(args.Location);
                if (mesh is not null &&
                    m_ControlPointEntities.Values.Any(arr => arr.ArrowMesh == mesh))
                {
                    KeyValuePair<ACAMMove, ArrowSymbol> kvp = m_ControlPointEntities.First(k => k.Value.ArrowMesh == mesh);
                    m_HoverMove = kvp.Key;
                    m_ControlPointPickHighlight.Add(new SelectedItem(kvp.Value.ArrowMesh));
                }
                else
                {
                    m_HoverMove = null;
                    m_ControlPointPickHighlight.Clear();
                }
            }
            // Redrawn on every mouse move so the hover highlights follow the cursor.
            Viewport.ActiveViewport.Invalidate();
        }

        /// <summary>
        /// After any pose change, every joint manipulator is placed again, unless a joint drag is
        /// flagged as in progress.
        /// </summary>
        private void MachinePoseChanged(object sender, EventArgs e)
        {
            if (m_DraggingJoint) { return; }
            Frame toolFrame = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
            foreach (JointManipulator jm in m_JointManipulators)
            {
                UpdateManipulatorFrame(jm);
            }
        }

        /// <summary>
        /// Needs a machine, an edit frame and an edited move, and otherwise returns. Cartesian mode
        /// solves a pose for the edit frame from the move's state, with the unmodified solution as
        /// the base. Joint mode applies the control point's joint values, converted for the active
        /// controller, then repositions the manipulators and, if asked, moves the camera by how far
        /// the tracked origin moved.
        /// </summary>
        public void UpdateMachine(bool updateCamera = true)
        {
            if (Project.Machine is null || EditFrame is null || m_EditMove is null) { return; }
            // Save the current edit frame for later
            IModelElement attachPoint = Project.Machine.PartAttachPoint;
            // True when the active manipulator's joint is among the part attach point's ancestors,
            // i.e. moving that joint carries the part.
            bool attachedToMachine = attachPoint is not null && m_ActiveManipulator != null &&
                                    attachPoint.RecursiveParents<Joint>().Contains(m_ActiveManipulator.Joint);
            
            // Get a solution to the current machine configuration with and without the modifier
            JointConfiguration nmSolution = new JointConfiguration(Feature.GetMoveSolution(m_EditMove).JointConfiguration);
            
            // Get a frame for the root of the last joint in the post processing controller, otherwise, 
            // set it to the identity frame
            Frame lastJointFrame = attachPoint is not null ?
                        Project.Machine.ActiveController.GetGlobalFrame(nmSolution, attachPoint) :
                        new Frame();  // No machine, use the world coordinate frame

            // Store the center point of previously selected manipulator for the camera transformation
            Point3D previousOriginPoint = null;
            Point3D newOriginPoint = null;
            Frame planeFrame = EditFrame.Copy();
            // The camera reference starts at the active manipulator when it is being tracked,
            // otherwise at the edit frame root.
            if (m_ActiveManipulator != null && m_CenterOnActiveManipulator && (attachedToMachine || m_PlaceJointManipulatorsAtJoint))
            {
                previousOriginPoint = m_ActiveManipulator.Frame.Root.Copy();
            }
            else
            {
                previousOriginPoint = planeFrame.Root.Copy();
            }
            // Get a frame between the previously selected manipulator frame and the plane
            // This is so that the camera doesn't move back like hinging back to the origin
            // when the manipulator is moved.

            // Transform the edit frame in the context of the last joint frame 
            // So that the manipulator frame can be transformed into the same context 
            // The manipulators in this modifier are stored in the context of the world frame
            // This prevents different translations from moving the camera slightly when the
            // azimuth or trunnion move (this is regardless of machine type).
            lastJointFrame.ToLocalFrame(EditFrame);

            if (ManipulatorMode == NormalRotationModifierMode.Cartesian)
            {
                // The state of the edited move and the unmodified solution are passed along with
                // the edit frame to solve for the new pose.
                JointConfiguration solution = Project.Controller.GetSolution(planeFrame, Project.StateManager.GetState(m_EditMove), nmSolution, true);
                solution.Apply();
                UpdateEditFrame(false);
            }
            else if (ManipulatorMode == NormalRotationModifierMode.Joint)
            {
                JointConfiguration.ConvertedCopy(Feature.BuildControlPointSolution(m_EditMove, m_JointManipulators, RobotMode, m_ActiveManipulator),
                    Project.Machine.ActiveController).Apply();
                Project.Viewport.StartAnimation(16);
                Project.Viewport.StopAnimation();
                UpdateEditFrame(false);
                if (m_JointManipulators is not null && m_JointManipulators.Count > 0)
                {
                    foreach(JointManipulator jm in m_JointManipulators)
                    {
                        UpdateManipulatorFrame(jm);
                    }
                }

                // Update the camera to counteract and valid movement
                if (updateCamera)
                {
                    // The new origin is chosen by the same placement rules as
                    // UpdateManipulatorFrame, so the camera follows the point the user is rotating
                    // about.
                    if (m_ActiveManipulator != null && m_CenterOnActiveManipulator)
                    {
                        if (m_PlaceJointManipulatorsAtJoint)
                        {
                            newOriginPoint = m_ActiveManipulator.Joint.GlobalFrame.Root.Copy();
                        }
                        else if (attachedToMachine)
                        {
                            newOriginPoint = m_ActiveManipulator.Frame.Root.Copy();
                        } else
                        {
                            newOriginPoint = EditFrame.Root.Copy();
                        }
                    } else
                    {
                        newOriginPoint = EditFrame.Root.Copy();
                    }
                    // Example: previous origin (0,0,50) and new origin (0,10,50) shift the camera
                    // by (0,10,0), keeping that point fixed on screen.
                    AdjustCamera((newOriginPoint - previousOriginPoint).AsVector);
                }
            }

            // Update the display
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Moves the camera location and target by the same vector, so the viewing direction is
        /// unchanged; camera animation is switched off first so the shift happens at once.
        /// </summary>
        public void AdjustCamera(Vector3D delta)
        {
            Project.Viewport.AnimateCamera = false;
            Project.Viewport.CameraChangedFrequency = 10;
            Project.Viewport.ActiveViewport.OrientCamera(Project.Viewport.ActiveViewport.Camera.Location + delta,
                Viewport.ActiveViewport.Camera.Target + delta);
        }

    }
}

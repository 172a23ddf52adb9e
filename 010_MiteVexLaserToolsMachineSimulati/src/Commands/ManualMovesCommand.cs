/*
 * Lets the user teach a list of tool positions by moving the machine interactively, then stores
 * them in a ManualMovesOperation. One constructor starts from a fresh operation and the other
 * copies settings and targets from an existing one. OnStart subscribes to the kinematic model's
 * PoseChanged and builds a joint manipulator for each hinge joint next to the viewport's object
 * manipulator. Dragging the object manipulator solves the controller for a new TCP position.
 * Dragging a joint manipulator turns that joint and re-solves so the TCP root stays where it was.
 * m_Dragging makes MachinePoseChanged ignore pose updates while a drag handler runs. OnAccept
 * writes targets and options back to the operation, and both accept and cancel unsubscribe and
 * restore the viewport's origin symbols.
 */
using ICSharpCode.AvalonEdit.Document;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Manipulators;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using ObjectManipulator = devDept.Eyeshot.Control.ObjectManipulator;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class ManualMovesCommand : ACommand
    {
        int m_ObjectManipulatorInitialSize = 2;
        int m_ObjectManipulatorSizeFactor = 2;
        /// <summary>
        /// When true, the object manipulator follows the TCP frame turned by pi about X. When
        /// false, it uses a frame built only from the TCP root, so the TCP orientation is dropped.
        /// </summary>
        bool m_LocalTranslationAxes = false;
        /// <summary>
        /// True only while a drag handler runs, so that MachinePoseChanged does not overwrite the
        /// manipulator transform that the drag is driving.
        /// </summary>
        bool m_Dragging = false;
        public ManualMovesCommand(Project project)
            : base(true, true, false,
                  typeof(ManualMovesCommand).Name, typeof(ManualMovesCommand).FullName, null, 
                  Resources.Resources.sTeachPositions)
        {
            // Targets starts empty, and Rapid and FeedRate take the new operation's defaults.
            Project = project;
            Operation = new ManualMovesOperation(Resources.Resources.sCamManualMovesOperation, Project);
            Targets = new List<Frame>();
            Rapid = Operation.Rapid;
            FeedRate = Operation.FeedRate;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideManualMovesCommand),
            };
        }

        /// <summary>
        /// ctor overload to pass in operation containing relevant settings
        /// </summary>
        /// <param name="op"></param>
        public ManualMovesCommand(object op)
            : base(true, true, false,
              typeof(ManualMovesCommand).Name, typeof(ManualMovesCommand).FullName, null,
              Resources.Resources.sTeachPositions)
        {
            // The argument must be a ManualMovesOperation; otherwise Operation is null and the
            // next line throws.
            Operation = op as ManualMovesOperation;
            Project = Operation.Project;

            //teach target points and options are retrieved from operation
            Targets = Operation.MoveTargets.ToList();
            Rapid = Operation.Rapid;
            FeedRate = Operation.FeedRate;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideManualMovesCommand),
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Project Project { get; }

        public ManualMovesOperation Operation { get; private set; }

        public bool LocalTranslationAxis
        {
            get
            {
                return m_LocalTranslationAxes;
            }
            set
            {
                // Setting the same value does nothing. A change repositions the manipulator at
                // once instead of waiting for the next pose change, using the same rule as
                // MachinePoseChanged.
                if (value != m_LocalTranslationAxes)
                {
                    m_LocalTranslationAxes = value;
                    Frame om = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
                    if (value)
                    {
                        // A half turn about X maps Y to -Y and Z to -Z, so the manipulator's Z
                        // axis points against the tool's Z axis.
                        om.RotateAroundX(Math.PI);
                    }
                    else
                    {
                        om = new Frame(om.Root);
                    }
                    Viewport.ObjectManipulator.Transformation = om.GetTransform();
                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// Collection of world frames defining the targets to be reached by the tool point on TCP activation
        /// </summary>
        public List<Frame> Targets { get; }
        public bool Rapid { get; set; }
        public double FeedRate { get; set; }

        /// <summary>
        /// Fires when entries are inserted or deleted to/from <see cref="Targets"/>
        /// </summary>
        public event EventHandler TargetsChanged;

        /// <summary>
        /// The list is filled in place because Targets has no setter. TargetsChanged is not raised
        /// here, unlike AddCurrentTCP and RemoveTarget.
        /// </summary>
        public void SetTargets(List<Frame> newTargets)
        {
            Targets.Clear();
            Targets.AddRange(newTargets);
            Viewport.Invalidate();
        }

        public void AddCurrentTCP()
        {
            Frame addFrame = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
            // The target is stored relative to the CAM definition's global frame, and
            // OnDrawOverlay converts it back to world coordinates with ToGlobalFrame.
            Targets.Add(Project.CAMDefinition.GlobalFrame.ToLocalFrame(addFrame));
            TargetsChanged?.Invoke(this, EventArgs.Empty);
            Viewport.Invalidate();
        }

        public void RemoveTarget(int idx)
        {
            // An out-of-range index is ignored, and no event or redraw follows.
            if (idx < 0 || idx >= Targets.Count) return;
            Targets.RemoveAt(idx);
            TargetsChanged?.Invoke(this, EventArgs.Empty);
            Viewport.Invalidate();
        }
        protected override void OnStart()
        {
            base.OnStart();
            // With no project or machine, the command cancels itself before subscribing, which is
            // why OnCancel checks Project?.Machine.
            if (Project == null || Project.Machine == null)
            {
                Cancel(true);
                return;
            }
            Project.Machine.KinematicModel.PoseChanged += MachinePoseChanged;

            //drag functionality
            InitialiseManipulators();
        }
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (veto) return;
            Operation.CommandTypeName = GetType().FullName;
            // The operation receives the command's own Targets list.
            Operation.MoveTargets = Targets;
            Operation.Rapid = Rapid;
            Operation.FeedRate = FeedRate;

            //operation must be assigned to a setup
            var setup = Operation.GetAncestor<CAMSetup>();
            // An operation that is not already under a setup is added to the first setup. If the
            // project has no setups, it stays unattached.
            if (setup == null)
            {
                setup = Project.CAMSetups.FirstOrDefault();
                setup?.Features.Add(Operation);
            }

            Viewport.ObjectManipulator.Cancel();
            Project.Machine.KinematicModel.PoseChanged -= MachinePoseChanged;

            //cleanup manipulators
            CleanupManipulators();
        }
        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            if (veto) return;

            Viewport.ObjectManipulator.Cancel();
            // OnStart may have cancelled before PoseChanged was subscribed, and Project or Machine
            // may be null in that case.
            if (Project?.Machine != null)
                Project.Machine.KinematicModel.PoseChanged -= MachinePoseChanged;

            //cleanup manipulators
            CleanupManipulators();
        }
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            // Stored targets are local to the CAM definition frame, so they are converted to world
            // frames before drawing.
            var validTargets = Targets.Select(t => Project.CAMDefinition.GlobalFrame.ToGlobalFrame(t)).ToList();

            // The connecting red polyline needs at least two target roots; a single target gets
            // only its circle and axis.
            if (validTargets.Count > 1)
            {
                var targetPoints = validTargets.Select(t => t.Root).ToList();
                OverlayUtil.DrawLines(Viewport, targetPoints.ToArray(), Color.Red, 4, false, false);
            }
            foreach (var wPose in validTargets)
            {
                //annotate targets 
                var pCenter = Viewport.WorldToScreen(wPose.Root);
                OverlayUtil.DrawSnapCircle(args.Params.RenderContext, 16, pCenter);

                //draw target frames
                OverlayUtil.DrawLines(Viewport, new Point3D[2] { wPose.Root, wPose.Root + wPose.Z * 5 }, Color.Blue, 2, false, false);
            }
        }

        /// <summary>
        /// Keeps the object manipulator and the joint manipulators on the TCP when the machine pose
        /// changes outside the drag handlers.
        /// </summary>
        void MachinePoseChanged(object sender, EventArgs e)
        {
            if (m_Dragging) return;

            Frame om = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
            if (LocalTranslationAxis)
            {
                om.RotateAroundX(Math.PI);
            }
            else
            {
                om = new Frame(om.Root);
            }
            //update manipulators
            Viewport.ObjectManipulator.Transformation = om.GetTransform();
            foreach (var symb in m_JointManipulators)
            {
                // Each joint manipulator keeps its own orientation and only has its origin moved
                // to the TCP root.
                var trfm = new Frame(symb.Transformation);
                trfm.MoveTo(om.Root);
                symb.Frame = trfm;
            }

        }

        #region Drag Functionality
        /// <summary>
        /// Only hinge joints get joint manipulators.
        /// </summary>
        Joint[] m_HingeJoints;
        List<JointManipulator> m_JointManipulators;
        /// <summary>
        /// Holds the last dragged joint manipulator. An object-manipulator drag resets it to null.
        /// </summary>
        JointManipulator m_ActiveManipulator;
        ObjectManipulator m_InitialManipulator;
        /// <summary>
        /// The viewport's origin-symbol array captured at start, and restored by
        /// CleanupManipulators.
        /// </summary>
        OriginSymbol[] m_OriginalOriginSymbols;
        private void InitialiseManipulators()
        {
            m_InitialManipulator = (ObjectManipulator)Viewport.ObjectManipulator.Clone();
            m_HingeJoints = Project.Machine.KinematicModel.Joints.Where(j => j.Type == JointType.Hinge).ToArray();
            //hide the original origin symbols
            m_OriginalOriginSymbols = Viewport.ActiveViewport.OriginSymbols;

            //display the TCP world origin symbol location as object manipulator origin
            Frame om = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
            // The manipulator starts with the flipped TCP orientation. MachinePoseChanged later
            // applies the LocalTranslationAxis rule.
            om.RotateAroundX(Math.PI);

            var oss = m_OriginalOriginSymbols.ToList();
            // Keeps only the first existing origin symbol; for example, three symbols become one
            // after RemoveRange(1, 2). The joint manipulators are appended after it.
            if (oss.Count > 1) oss.RemoveRange(1, oss.Count - 1);

            m_JointManipulators = new List<JointManipulator>();
            int idx = 0;
            foreach (var joint in m_HingeJoints)
            {
                // idx++ numbers the manipulators 0, 1, 2, … in hinge-joint order.
                var manipulator = new JointManipulator(Project.UIContext, Viewport, joint, joint.Name, idx++, 1, Color.Blue);

                Frame mGFrame = manipulator.Frame.Copy();
                mGFrame.MoveTo(om.Root);
                manipulator.Frame = mGFrame;

                manipulator.SnapActive = false;
                // The snap step is 45 degrees in radians (about 0.785), but snapping is switched
                // off.
                manipulator.SnapValue = Utility.DegToRad(45);

                m_JointManipulators.Add(manipulator);
            }
            // This is null if the machine has no hinge joints.
            m_ActiveManipulator = m_JointManipulators.FirstOrDefault();
            oss.AddRange(m_JointManipulators);

            Viewport.ActiveViewport.OriginSymbols = oss.ToArray();
            // The rotation handles are hidden, so the object manipulator only translates;
            // orientation changes come through the joint manipulators.
            Viewport.ObjectManipulator.RotateX.Visible = false;
            Viewport.ObjectManipulator.RotateY.Visible = false;
            Viewport.ObjectManipulator.RotateZ.Visible = false;
            Viewport.ObjectManipulator.Enable(om.GetTransform(), false);
            // UI elements are recompiled so the replaced origin-symbol array is shown.
            Viewport.CompileUserInterfaceElements();

            RegisterManipulatorEvents();
        }
        /// <summary>
        /// Disposes every JointManipulator found among the current origin symbols, then puts a copy
        /// of the captured original array back.
        /// </summary>
        private void CleanupManipulators()
        {
            UnregisterManipulatorEvents();

            //dispose of joint manipulators
            Viewport.ActiveViewport.OriginSymbols.ToList().Where(s => s is JointManipulator).ToList().ForEach(m => m.Dispose());

            //Restore previous origins
            if (m_OriginalOriginSymbols != null)
            {
                Viewport.ActiveViewport.OriginSymbols = new OriginSymbol[m_OriginalOriginSymbols.Length];
                m_OriginalOriginSymbols.CopyTo(Viewport.ActiveViewport.OriginSymbols, 0);
            }
            Viewport.CompileUserInterfaceElements();
        }
        private void RegisterManipulatorEvents()
        {
            Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
            // m_JointManipulators is null when OnStart cancelled before InitialiseManipulators
            // ran, yet OnCancel still reaches this cleanup.
            if (m_JointManipulators != null)
            {
                foreach (var m in m_JointManipulators)
                {
                    m.MouseDrag += JointManipulator_MouseDrag;
                }
            }
        }
        private void UnregisterManipulatorEvents()
        {
            Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
            Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
            if (m_JointManipulators != null)
            {
                foreach (var m in m_JointManipulators)
                {
                    m.MouseDrag -= JointManipulator_MouseDrag;
                }
            }
        }
        private void JointManipulator_MouseDrag(object sender, Core.Manipulators.ManipulatorEventArgs e)
        {
            if (!(sender is JointManipulator jm)) return;
            if (jm.Joint.Type != JointType.Hinge) return;
            m_Dragging = true;
            try
            {
                //this moves joints in isolation which tracks TCP as closely as possible to manipulator location
                Point3D rootPoint = Project.Machine.ToolAttachment.GetGlobalTCPFrame().Root;

                m_ActiveManipulator = jm;
                // The drag delta is added to the hinge parameter, which turns that single joint.
                jm.Joint.Param = jm.Joint.Param + e.Delta;

                // The new target takes the TCP orientation after the joint change and the TCP root
                // from before it. It is flipped about X the same way as the manipulator frame.
                Frame newTarget = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
                newTarget.MoveTo(rootPoint);
                newTarget.RotateAroundX(Math.PI);

                State state;
                // The state comes from the operation's CAM group when the operation is attached
                // and has one; otherwise the state manager's last state is used.
                if (Operation.Parent != null && Operation.CAMGroup != null)
                    state = Project.StateManager.GetState(Operation.CAMGroup, true);
                else
                    state = Project.StateManager.LastState;

                JointConfiguration joints = Project.Controller.GetCurrentConfiguration();
                // The inverse solution is seeded with the current joint configuration.
                joints = Project.Controller.GetSolution(newTarget, state, joints, true);
                joints.Apply();
                Project.Viewport.StartAnimation(16);
                Project.Viewport.StopAnimation();

                if (Project.PerformCollisionDetection)
                {
                    // The collision check runs only when the project enables it.
                    Project.CheckForCollision(true, true, false, out _, false);
                }

                // In world-axis mode the manipulator needs no update, because the TCP root was
                // held in place.
                if (LocalTranslationAxis)
                {
                    Frame om = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
                    om.RotateAroundX(Math.PI);
                    Viewport.ObjectManipulator.Transformation = om.GetTransform();
                }
                Viewport.Entities.Regen();
                Viewport.Invalidate();

            }
            catch
            {
            }
            finally
            {
                // Any exception from solving or applying is swallowed, and finally clears
                // m_Dragging so pose updates are followed again.
                m_Dragging = false;
            }
        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
        }
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_Dragging = true;
            try
            {
                m_ActiveManipulator = null;
                // The manipulator's transform gives the position the user dragged to.
                Frame compiledFrame = new Frame(Viewport.ObjectManipulator.Transformation);
                //update machine

                Frame newTarget = Project.Machine.ToolAttachment.GetGlobalTCPFrame();
                // The target keeps the current TCP orientation and moves only its root to the
                // dragged position.
                newTarget.MoveTo(compiledFrame.Root);
                newTarget.RotateAroundX(Math.PI);
                State state;
                if (Operation.Parent != null && Operation.CAMGroup != null)
                    state = Project.StateManager.GetState(Operation.CAMGroup, true);
                else
                    state = Project.StateManager.LastState;
                JointConfiguration jointConfiguration = Project.Controller.GetCurrentConfiguration();
                JointConfiguration newConfiguration = Project.Controller.GetSolution(newTarget, state, jointConfiguration, true);
                newConfiguration.Apply();

                //update joint manipulators 
                foreach (var symb in m_JointManipulators)
                {
                    var trfm = new Frame(symb.Transformation);
                    trfm.MoveTo(newTarget.Root);
                    symb.Frame = trfm;
                }

                //redraw machine
                Project.Viewport.StartAnimation(16);
                Project.Viewport.StopAnimation();
                Project.Viewport.Entities.Regen();
                Project.Viewport.Invalidate();

            }
            catch
            {
            }
            finally
            {
                m_Dragging = false;
            }
        }

        #endregion
    }
}

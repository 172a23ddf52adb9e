/*
 * Builds or edits a circular pattern operation with a single rotation axis, which the user picks
 * from a circle or line edge or sets through the side control. Both constructors prepare a working
 * Operation: a fresh one with default values, or a copy of the operation being edited. OnStart
 * must run before any preview, because UpdatePreview needs the active origin and axis symbol that
 * OnStart creates. Axis changes that pass the setters' tolerance, and every finished pick, write
 * the first axis of Operation, redraw the preview and raise AxisSelectionChanged. Accept commits
 * Operation into the project, replacing the edited original, while cancel only tears down the
 * preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations.Patterns;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Project = MiteVex.LaserTools.CAM.Project;

namespace MiteVex.LaserTools.MachineSimulation.Commands.Patterns
{
    /// <summary>
    /// CircularPatternCommand For a Circular Pattern operation 
    /// </summary>
    public class CircularPatternCommand : ACommand
    {
        #region Constructors

        /// <summary>
        /// Constructor CircularPatternCommand for a new operation
        /// </summary>
        /// <param name="project"> Information about which project this command Active</param>
        public CircularPatternCommand(Project project) : base(
            true,
            true,
            false,
            nameof(CircularPatternCommand),
            typeof(CircularPatternCommand).FullName,
            nameof(CircularPatternCommand),
            Resources.Resources.sCAMCircularPattern)
        {
            // A null InputOp marks a new operation, and OnAccept uses it to add Operation instead
            // of replacing an existing one.
            InputOp = null;
            Operation = new CircularPatternOperation(Resources.Resources.sCAMCircularPattern, project)
            {
                CommandTypeName = typeof(CircularPatternCommand).FullName
            };
            // Seeds the one axis the command edits: rooted at the local origin along +Z, with
            // interval 60, one instance and IntervalsPerStep false. Each list gets one entry, so
            // index 0 exists for the setters and the selection handler.
            Operation.AxesRoots.Add(new Point3D(0, 0, 0));
            Operation.AxesDirs.Add(new Vector3D(0, 0, 1));
            Operation.Intervals.Add(60);
            Operation.InstanceCounts.Add(1);
            Operation.IntervalsPerStep.Add(false);
            // The mirror fields start equal to the seeded axis, so the getters agree with
            // Operation before any pick.
            m_CurrentAxisDirSelection = new Vector3D(0, 0, 1);
            m_CurrentAxisRootSelection = new Point3D(0, 0, 0);
            this.Project = project;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(MachineSimulation.UserControls.SideControls.UserControlSideCircularPattern),
            };
            // One step that takes a single Circle or Line from the current workspace; finishing it
            // runs SelectionSequence_OnSequenceFinish.
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                new EntityByTypeSelection(new List<Type>
                {
                    typeof(Circle), typeof(Line)
                }, SelectionModes.Single, SelectionFilterTypes.CurrentWorkspace, Resources.Resources.sCAMSelectAxis, 1)
            });
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        /// <summary>
        /// Constructor CircularPatternCommand for editing an existing operation
        /// </summary>
        /// <param name="camObj"> Operation to be edited</param>
        public CircularPatternCommand(object camObj) : base(
            true,
            true,
            false,
            nameof(CircularPatternCommand),
            typeof(CircularPatternCommand).FullName,
            null,
            Resources.Resources.sCAMCircularPattern)
        {
            // Any object that is not a CircularPatternOperation, null included, is rejected with
            // ArgumentException.
            InputOp = camObj as CircularPatternOperation;
            if (InputOp == null)
            {
                throw new ArgumentException(Resources.Resources.sCAMErrorWrongObjectType);
            }
            // Edits go to a copy built from InputOp, so cancelling leaves the original as it was
            // and OnAccept swaps the copy in.
            Operation = new CircularPatternOperation(InputOp)
            {
                CommandTypeName = typeof(CircularPatternCommand).FullName
            };
            // Only the first axis of the edited operation is exposed; its root and direction are
            // copied into the mirror fields.
            m_CurrentAxisDirSelection = Operation.AxesDirs[0].Copy();
            m_CurrentAxisRootSelection = Operation.AxesRoots[0].Copy();
            this.Project = InputOp.Project;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(MachineSimulation.UserControls.SideControls.UserControlSideCircularPattern),
            };
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                new EntityByTypeSelection(new List<Type>
                {
                    typeof(Circle), typeof(Line)
                }, SelectionModes.Single, SelectionFilterTypes.CurrentWorkspace, Resources.Resources.sCAMSelectAxis, 1)
            });
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// UIProvider Property
        /// </summary>
        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        /// <summary>
        /// Project Property is from project the operation is selected
        /// </summary>
        public MiteVex.LaserTools.CAM.Project Project
        {
            get;
            private set;
        }

        /// <summary>
        /// Operation Property selected
        /// </summary>
        public CircularPatternOperation Operation
        {
            get;
            private set;
        }

        /// <summary>
        /// Property of the input operation parameter
        /// </summary>
        public CircularPatternOperation InputOp
        {
            get;
        }

        /// <summary>
        /// Direction of the axes This is used for one axis instead of list of axes
        /// </summary>
        public Vector3D AxisDirSelection
        {
            get => m_CurrentAxisDirSelection;
            set
            {
                // A change counts when exactly one side is null, or when the squared length of the
                // difference exceeds 1e-3. For example, going from (0,0,1) to (0,0.02,1) gives
                // 0.0004 and is ignored, so tiny edits cause no preview rebuild and no event.
                if (m_CurrentAxisDirSelection == null != (value == null) ||
                    m_CurrentAxisDirSelection != null && value != null && (m_CurrentAxisDirSelection - value).LengthSquared > 1.0E-3)
                {
                    m_CurrentAxisDirSelection = value;
                    // The field keeps the value as given while the operation gets a normalized
                    // copy, so the two can differ in length; a null value is stored as null.
                    Operation.AxesDirs[0] = value?.NormalizedCopy();
                    UpdatePreview();
                    AxisSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Point of the Axes This is used for one axis instead of list of axes
        /// </summary>
        public Point3D AxisRootSelection
        {
            get => m_CurrentAxisRootSelection;
            set
            {
                // Same rule as the direction, measured as the distance between the points: moving
                // the root by 0.0005 is ignored, while moving it by 0.002 is applied.
                if (m_CurrentAxisRootSelection == null != (value == null) ||
                    m_CurrentAxisRootSelection != null && value != null && m_CurrentAxisRootSelection.DistanceTo(value) > 1.0E-3)
                {
                    m_CurrentAxisRootSelection = value;
                    // Unlike the direction, the root goes into the operation as given, without
                    // normalizing.
                    Operation.AxesRoots[0] = value;
                    UpdatePreview();
                    AxisSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        #endregion // Properties

        #region Events

        /// <summary>
        /// AxisSelectionChanged Event when Axis is changed
        /// </summary>
        public event EventHandler AxisSelectionChanged;

        #endregion // Events

        #region Methods

        /// <summary>
        /// StartAxisSelection starts selection of the Axis
        /// </summary>
        public void StartAxisSelection()
        {
            // A sequence that is already finishing is left alone; otherwise it is reset to its
            // first step and started again.
            if (SelectionSequence.State == InteractionStates.InFinish)
            {
                return;
            }
            SelectionSequence.ResetToStep(0, true);
            SelectionSequence.Start();
        }

        /// <summary>
        /// UpdatePreview updates the position of the current axis symbol and the temporary CAM operations in the viewport.
        /// </summary>
        public void UpdatePreview()
        {
            ((Workspace)Viewport).TempEntities.Clear();

            // The temporary entities were cleared just before, so an incomplete axis leaves no
            // stale pattern points, only a hidden symbol.
            if (AxisRootSelection == null || AxisDirSelection == null)
            {
                m_AxisSymbol.Visible = false;
                return;
            }
            // The pattern centre is the plain average of the end points of all non-rapid moves in
            // the source operations. Two moves ending at (0,0,0) and (10,0,0) give a weight of 0.5
            // and a centre of (5,0,0). With no such moves, the centre stays at (0,0,0).
            List<ACAMMove> camMoves = Operation.GetSourceOperations().SelectMany(o => ((ACAMParentNode<ACAMNode>)o.CAMGroup).GetElements<ACAMMove>()).Where(am => !am.Rapid).ToList();
            Point3D localCenter = new Point3D();
            if (camMoves.Count > 0)
            {
                double weight = 1.0 / camMoves.Count;
                foreach (ACAMMove camMove in camMoves)
                {
                    localCenter += camMove.GlobalEnd * weight;
                }
            }

            // The axis is held in the active origin's local coordinates and is brought to global
            // ones before it is combined with the centre.
            Point3D axisRootGlobal = m_ActiveOrigin.GlobalFrame.ToGlobalPoint(AxisRootSelection);
            Vector3D axisDirGlobal = m_ActiveOrigin.GlobalFrame.ToGlobalVector(AxisDirSelection);
            Vector3D vectorFromRootToCenter = new Vector3D(axisRootGlobal, localCenter);
            // The symbol is placed at the centre's projection onto the axis line. Root (0,0,0),
            // unit direction (0,0,1) and centre (5,0,3) give a dot product of 3 and a symbol
            // origin at (0,0,3).
            Frame axisFrame = new Frame(axisRootGlobal + axisDirGlobal * Vector3D.Dot(axisDirGlobal, vectorFromRootToCenter), axisDirGlobal);
            m_AxisSymbol.Visible = true;
            m_AxisSymbol.Transformation = axisFrame.GetTransform();

            // Each pattern frame maps the centre to one instance position, drawn as a temporary
            // point of size 4; Invalidate then repaints the viewport.
            List<Frame> patternFrames = Operation.ComputePatternFrames(m_ActiveOrigin);
            foreach (Frame frame in patternFrames)
            {
                Point point3D = new Point(frame.ToGlobalPoint(localCenter), 4);
                point3D.Regen(0.01);
                ((Workspace)Viewport).TempEntities.Add(point3D);
            }
            Viewport.Invalidate();
        }

        /// <summary>
        /// Keeps the preview aligned when the active origin moves, since the axis is stored
        /// relative to that origin.
        /// </summary>
        private void M_ActiveOrigin_FrameChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        protected override void OnStart()
        {
            // The origin and symbol set here are used by every later UpdatePreview, and the symbol
            // starts hidden until an axis is known.
            base.OnStart();
            // The pattern is laid out in the project's active origin, as its operation computes
            // it; the axis symbol shows the pattern's axis over the preview.
            m_ActiveOrigin = Project.ActiveOrigin;
            m_ActiveOrigin.FrameChanged += M_ActiveOrigin_FrameChanged;
            m_AxisSymbol = Core.Symbols.Util.CreateNewCoordinateSystem(null, new Frame());
            m_AxisSymbol.Visible = false;
            Viewport.OriginManager.Add(m_AxisSymbol);
        }

        private void EndPreview()
        {
            // The null checks let this run even if OnStart never set the origin or symbol.
            // Unsubscribing stops a finished command from redrawing on origin changes.
            if (m_ActiveOrigin != null)
                m_ActiveOrigin.FrameChanged -= M_ActiveOrigin_FrameChanged;
            if (m_AxisSymbol != null)
                Viewport.OriginManager.Remove(m_AxisSymbol);
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // The single pick of the single step is taken as an edge; its Parents give the frame
            // that places the edge's curve in global space.
            var selectedItem = SelectionSequence.First().Selection.First() as SelectedEdge;
            var edge = BRepUtil.GetEdge(selectedItem);
            var selectionModel = new Frame(selectedItem.Parents);
            Circle circle = edge.Curve as Circle;
            if (circle != null)
            {
                // The curve is cloned before it is transformed, so the model's own curve is not
                // moved. A circle gives its centre and plane normal as the axis, and a line gives
                // its start point and direction; both end up in the active origin's local frame.
                Circle formatcircle = circle.Clone() as Circle;
                formatcircle.TransformBy(selectionModel.GetTransform());
                m_CurrentAxisRootSelection = m_ActiveOrigin.GlobalFrame.ToLocalPoint(formatcircle.Center);
                m_CurrentAxisDirSelection = m_ActiveOrigin.GlobalFrame.ToLocalVector(formatcircle.Plane.AxisZ);
            }
            else
            {
                var line = edge.Curve as Line;
                if (line != null)
                {
                    Line formatline = line.Clone() as Line;
                    formatline.TransformBy(selectionModel.GetTransform());
                    m_CurrentAxisRootSelection = m_ActiveOrigin.GlobalFrame.ToLocalPoint(formatline.StartPoint);
                    m_CurrentAxisDirSelection = m_ActiveOrigin.GlobalFrame.ToLocalVector(formatline.Direction);
                }
            }
            // The fields are written directly, skipping the setters' tolerance, so every pick
            // updates the operation, redraws and raises the event. If the curve is neither a
            // circle nor a line, the previous axis is pushed again.
            Operation.AxesDirs[0] = m_CurrentAxisDirSelection.Copy();
            Operation.AxesRoots[0] = m_CurrentAxisRootSelection.Copy();
            UpdatePreview();
            AxisSelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// OnAccept when command is accepted
        /// </summary>
        /// <param name="veto"> Value if Accept will continue</param>
        protected override void OnAccept(ref bool veto)
        {
            // A veto from the base returns before any teardown, so the command stays active.
            base.OnAccept(ref veto);
            if (veto)
            {
                return;
            }

            // The preview is torn down before the project changes. An edit replaces InputOp in its
            // parent's feature list with the working copy, while a new operation is added to the
            // active CAM setup.
            Cleanup();
            EndPreview();
            // Perform the action here
            if (InputOp != null)
            {
                InputOp.Parent.Features.Replace(InputOp, Operation);
            }
            else
            {
                Project.ActiveCAMSetup.Features.Add(Operation);
            }
        }

        /// <summary>
        /// OnCancel when command is cancelled
        /// </summary>
        /// <param name="veto"> Value if Accept will continue</param>
        protected override void OnCancel(ref bool veto)
        {
            // Nothing is written to the project on cancel, and the edited original was never
            // modified because all changes went to the copy.
            base.OnCancel(ref veto);

            if (veto)
            {
                return;
            }

            Cleanup();
            EndPreview();
        }

        #endregion // Methods

        #region Fields

        /// <summary>
        /// Captured in OnStart; both axis fields are expressed in this origin's local coordinates.
        /// </summary>
        Origin m_ActiveOrigin;
        Vector3D m_CurrentAxisDirSelection;
        Point3D m_CurrentAxisRootSelection;
        /// <summary>
        /// The axis gizmo, registered with the viewport's origin manager from OnStart until
        /// EndPreview.
        /// </summary>
        OriginSymbol m_AxisSymbol;
        #endregion Fields
    }
}

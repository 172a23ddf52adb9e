/*
 * Builds or edits a linear pattern operation with a single direction, which the user picks from a
 * circle, a line or a planar face, or sets through the side control. Both constructors prepare a
 * working Operation: fresh with defaults, or copied from the operation being edited. OnStart must
 * run before any preview, as it supplies the active origin and the direction symbol. Each
 * direction change accepted by AxisSelection writes the first axis of Operation, redraws the point
 * preview and raises AxisSelectionChanged. Accept commits Operation into the project, replacing
 * the edited original, while cancel only tears down the preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations.Patterns;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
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
    /// LinearPatternCommand creates command for a Linear pattern operation
    /// </summary>
    public class LinearPatternCommand : ACommand
    {
        /// <summary>
        /// UIProvider provides the UI options
        /// </summary>
        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        /// <summary>
        /// Project Get the active project that operation will be run
        /// </summary>
        public Project Project
        {
            get;
            private set;
        }

        /// <summary>
        /// Operation Get the current Linear Pattern Operation to be made
        /// </summary>
        public LinearPatternOperation Operation
        {
            get;
            private set;
        }

        /// <summary>
        /// InputOp can contain operation if the operation is taken in
        /// </summary>
        public LinearPatternOperation InputOp
        {
            get;
        }
        #region Constructors
        /// <summary>
        /// Constructor for new LinearPatternOperation
        /// </summary>
        /// <param name="project"> Project that the operation will be selected</param>
        public LinearPatternCommand(Project project) : base(true, true, false, nameof(LinearPatternCommand), typeof(LinearPatternCommand).FullName, nameof(LinearPatternCommand), Resources.Resources.sCAMLinearPattern)
        {
            // A null InputOp marks a new operation, and OnAccept then adds Operation to the active
            // CAM setup.
            InputOp = null;
            Operation = new LinearPatternOperation(Resources.Resources.sCAMLinearPattern, project) { CommandTypeName = typeof(LinearPatternCommand).FullName };
            // Seeds one direction, +X, with step size 1 and one instance; index 0 of these lists
            // is what AxisSelection overwrites.
            Operation.Axes.Add(new Vector3D(1, 0, 0));
            Operation.StepSizes.Add(1);
            Operation.InstanceCounts.Add(1);
            this.Project = project;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(MachineSimulation.UserControls.SideControls.SCLinearPattern),
            };
            // A single step that takes one Circle, Line or PlanarSurf from the current workspace;
            // its finish handler turns the pick into a direction.
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                     new EntityByTypeSelection(new List<Type>
                    {
                        typeof(Circle), typeof(Line), typeof(PlanarSurf)
                    }, SelectionModes.Single, SelectionFilterTypes.CurrentWorkspace, Resources.Resources.sCAMSelectAxisFromEdge, 1)
            });
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        /// <summary>
        /// Constructor for editing an existing LinearPatternOperation
        /// </summary>
        /// <param name="camObj"> existing LinearPatternOperation being edited</param>
        public LinearPatternCommand(object camObj) : base(true, true, false, nameof(LinearPatternCommand), typeof(LinearPatternCommand).FullName, nameof(LinearPatternCommand), Resources.Resources.sCAMLinearPattern)
        {
            // Anything other than a LinearPatternOperation, null included, raises
            // ArgumentException.
            InputOp = camObj as LinearPatternOperation;
            if (InputOp == null)
            {
                throw new ArgumentException(Resources.Resources.sCAMErrorWrongObjectType);
            }
            // Changes go to a copy, so cancel leaves InputOp as it was and OnAccept swaps the copy
            // in.
            Operation = new LinearPatternOperation(InputOp) { CommandTypeName = typeof(LinearPatternCommand).FullName };
            this.Project = InputOp.Project;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(MachineSimulation.UserControls.SideControls.SCLinearPattern),
            };
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                     new EntityByTypeSelection(new List<Type>
                    {
                        typeof(Circle), typeof(Line), typeof(PlanarSurf)
                    }, SelectionModes.Single, SelectionFilterTypes.CurrentWorkspace, Resources.Resources.sCAMSelectAxisFromEdge, 1)
            });
            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        #endregion // Constructor
        #region Events

        /// <summary>
        /// AxisSelectionChanged Event for when the Axis is changed
        /// </summary>
        public event EventHandler AxisSelectionChanged;
        #endregion // Events

        #region Properties
        /// <summary>
        /// AxisSelection Property of the current axis selection
        /// </summary>
        public Vector3D AxisSelection
        {
            get => m_CurrentAxisSelection;
            set
            {
                // The direction changes only when the nullness differs or the squared difference
                // exceeds 1e-3. Going from (1,0,0) to (1,0.03,0) gives 0.0009 and is ignored,
                // while (1,0.04,0) gives 0.0016 and is applied.
                if (m_CurrentAxisSelection == null != (value == null) ||
                    m_CurrentAxisSelection != null && value != null && (m_CurrentAxisSelection - value).LengthSquared > 1.0E-3)
                {
                    m_CurrentAxisSelection = value;
                    // The field keeps the value as given, while the operation gets a normalized
                    // copy. A null value clears the field but leaves the operation's last axis in
                    // place.
                    if (value != null)
                    {
                        Operation.Axes[0] = value.NormalizedCopy();
                    }
                    UpdatePreview();
                    AxisSelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        #endregion // Properties

        #region Methods
        /// <summary>
        /// StartAxisSelection method starts axis selection
        /// </summary>
        public void StartAxisSelection()
        {
            // A sequence that is already finishing is left alone; otherwise it restarts from its
            // first step.
            if (SelectionSequence.State == InteractionStates.InFinish)
            {
                return;
            }
            SelectionSequence.ResetToStep(0, true);
            SelectionSequence.Start();
        }

        /// <summary>
        /// UpdatePreview method will update the preview of the temp entities in the viewport
        /// </summary>
        public void UpdatePreview()
        {
            // Neither constructor sets the field, so the symbol stays hidden until a pick or the
            // setter provides a direction.
            if (AxisSelection == null)
            {
                m_AxisSymbol.Visible = false;
                return;
            }
            // The centre is the average end point of all non-rapid source moves. With none, it
            // falls back to the active origin's global root, so the gizmo and preview still have a
            // place to sit.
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
            else
            {
                localCenter = m_ActiveOrigin.GlobalFrame.Root.Copy();
            }
            // The gizmo sits at the centre, oriented along the direction converted from the active
            // origin's local frame to global coordinates.
            Vector3D globalDir = m_ActiveOrigin.GlobalFrame.ToGlobalVector(AxisSelection);
            Frame m_VectorGizmoFrame = new Frame(localCenter, globalDir);
            m_AxisSymbol.Visible = true;
            m_AxisSymbol.Transformation = m_VectorGizmoFrame.GetTransform();

            // Each pattern frame maps the centre to one instance, drawn as a temporary point of
            // size 4. Old points are cleared first, so an earlier layout disappears.
            List<Frame> patternFrames = Operation.ComputePatternFrames(m_ActiveOrigin);
            ((Workspace)Viewport).TempEntities.Clear();
            foreach (Frame frame in patternFrames)
            {
                Point point3D = new Point(frame.ToGlobalPoint(localCenter), 4);
                point3D.Regen(0.01);
                ((Workspace)Viewport).TempEntities.Add(point3D);
            }
            Viewport.Invalidate();
        }

        #endregion // Methods

        #region Functions
        /// <summary>
        /// Moving the active origin changes the global direction, so the preview is rebuilt.
        /// </summary>
        private void M_ActiveOrigin_FrameChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        protected override void OnStart()
        {
            // The origin and symbol set here are needed by every later UpdatePreview, and the
            // symbol stays hidden until a direction exists.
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
            // The null checks allow teardown even when OnStart never ran. Unsubscribing stops
            // origin changes from redrawing after the command ends.
            if (m_ActiveOrigin != null)
                m_ActiveOrigin.FrameChanged -= M_ActiveOrigin_FrameChanged;
            if (m_AxisSymbol != null)
                Viewport.OriginManager.Remove(m_AxisSymbol);
        }

        protected override void OnAccept(ref bool veto)
        {
            // A base veto returns before teardown, which keeps the command running.
            base.OnAccept(ref veto);
            if (veto)
            {
                return;
            }

            // The preview is torn down before the project changes. An edit replaces InputOp in its
            // parent's features with the copy; otherwise the copy is added to the active CAM
            // setup.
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

        protected override void OnCancel(ref bool veto)
        {
            // Cancelling writes nothing to the project; only the preview is removed.
            base.OnCancel(ref veto);

            if (veto)
            {
                return;
            }

            Cleanup();
            EndPreview();
        }
        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // For an edge, the curve's direction is normalized and moved to global space through
            // the frame built from Parents, then into the active origin's local frame. A circle
            // yields its plane normal, and a line yields its direction.
            var selectedItem = SelectionSequence.First().Selection.First();
            if (selectedItem is SelectedEdge selectedEdge)
            {
                var edge = BRepUtil.GetEdge(selectedEdge);
                var selectionModel = new Frame(selectedEdge.Parents);
                if (edge.Curve is Circle circle)
                {
                    AxisSelection = m_ActiveOrigin.GlobalFrame.ToLocalVector(selectionModel.ToGlobalVector(circle.Plane.AxisZ.NormalizedCopy()));
                }
                else if (edge.Curve is Line line)
                {
                    AxisSelection = m_ActiveOrigin.GlobalFrame.ToLocalVector(selectionModel.ToGlobalVector(line.Direction.NormalizedCopy()));
                }
            }
            else if (selectedItem is SelectedFace selectedFace)
            {
                // For a face, the normal of its planar surface is used; PlanarSurf is the one
                // surface type the selection step lists.
                var face = BRepUtil.GetFace(selectedFace);
                Vector3D globalDir = (face.Surface as PlanarSurf).Plane.AxisZ.NormalizedCopy();
                var faceModel = new Frame(selectedFace.Parents);
                // Assigning through AxisSelection applies its tolerance, so picking a direction
                // close to the current one raises no event and leaves the preview unchanged.
                AxisSelection = m_ActiveOrigin.GlobalFrame.ToLocalVector(faceModel.ToGlobalVector(globalDir));
            }
        }
        #endregion // Functions

        #region Fields

        /// <summary>
        /// Captured in OnStart; AxisSelection is stored in this origin's local coordinates.
        /// </summary>
        Origin m_ActiveOrigin;
        Vector3D m_CurrentAxisSelection;
        OriginSymbol m_AxisSymbol;
        #endregion Fields
    }
}

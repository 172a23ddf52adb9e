/*
 * Lets the user move and reorient a CAM origin interactively, then stores the result as a
 * ChangeOriginOperation in the setup's features. A DummyObject holds the working frame. In Dynamic
 * mode the viewport's object manipulator drags that frame. In the other modes a selection step
 * over parts and clamps derives a frame from the vertex, edge, face or point under the mouse.
 * Changes to the working frame feed back into the manipulator, and the mouse-down and mouse-up
 * flags pause that feedback and hover updates during a drag. OnStart creates the hover symbol and
 * operation that the mode, origin and manipulator members rely on. OnAccept converts the working
 * frame into the operation's transformation, and Cleanup restores the viewport.
 */
#region Using Directives


using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

using MIConvexHull;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace MiteVex.LaserTools.MachineSimulation.Commands {
    public class SetOriginCommand : ACommand {
        #region Fields
        /// <summary>
        /// Current interaction mode. Dynamic means the manipulator drives the working frame; every
        /// other mode means picks from m_SelectionStep drive it.
        /// </summary>
        private SetOriginCommandModes m_Mode;
        /// <summary>
        /// Picking step limited to entities whose parent is a Part or Clamp. It runs only while the
        /// mode is not Dynamic.
        /// </summary>
        private EntityByParentTypeSelection m_SelectionStep;

        /// <summary>
        /// Item currently under the cursor, taken from pre-selection or the first selected item. It
        /// is null when nothing is hovered, and then UpdateHoverFrame stops early.
        /// </summary>
        private SelectedItem m_HoverItem;
        private Frame m_HoverFrame;
        /// <summary>
        /// Coordinate-system symbol that previews a candidate frame. OnStart creates it and Cleanup
        /// sets it to null, so the members that touch it only work between those two calls.
        /// </summary>
        private OriginSymbol m_HoverSymbol;
        /// <summary>
        /// Operation being edited when the command was opened on an existing one. OnAccept swaps it
        /// for the new operation in the setup features; when it is null, OnAccept adds the
        /// operation instead.
        /// </summary>
        private ChangeOriginOperation m_OldOp;
        /// <summary>
        /// CAM state from which the origin translations and definition frames for each origin name
        /// are read.
        /// </summary>
        private State m_CurrentState;
        /// <summary>
        /// True between manipulator mouse-down and mouse-up. While it is set, hover frames are not
        /// computed and the manipulator is not reset from the working frame.
        /// </summary>
        private bool m_ManipulatorDragging;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Opens the command for a new origin change on the project's active CAM setup. The
        /// operation itself is created later in OnStart.
        /// </summary>
        public SetOriginCommand(Project project) : base(true, true, false, Resources.Resources.sCAMSetOriginOpName, typeof(SetOriginCommand).FullName, null, Resources.Resources.sCAMSetOriginOpName) {
            UIProvider = new CommandUIControl() {
                UseCommandSideControl = true,
                SideControlType = typeof(SCSetOrigin)
            };
            Operation = null;
            Project = project;
            // Project is read only, so it can be assigned only here in a constructor.
            Setup = Project.ActiveCAMSetup;
            WorkObject = new DummyObject();
            // Every change to the working frame moves the manipulator to match, except during a
            // drag.
            WorkObject.FrameChanged += WorkObject_FrameChanged;

            m_Mode = SetOriginCommandModes.Dynamic;

            // The alternate-selection modifier key name goes into the prompt, because holding that
            // key switches hover frames to geometry-aligned or centre-snapped placement.
            string key = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            string selectionDescription = StringUtil.TryFormat(Resources.Resources.sCAMOriginSelectPosition, key);
            m_SelectionStep = new EntityByParentTypeSelection(new List<Type>() { typeof(Part), typeof(Clamp) }, SelectionModes.Window, SelectionFilterTypes.All, selectionDescription);
            m_SelectionStep.OnPreSelection += M_SelectionStep_OnPreSelection;
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
        }

        /// <summary>
        /// Opens the command on an existing operation. The argument is cast to
        /// ChangeOriginOperation, so any other type throws here. A null argument leaves Operation,
        /// Setup and Project null, and OnStart then logs "No active project." and cancels.
        /// </summary>
        public SetOriginCommand(object camObject) : base(true, true, false, Resources.Resources.sCAMSetOriginOpName, typeof(SetOriginCommand).FullName, null, Resources.Resources.sCAMSetOriginOpName) {
            UIProvider = new CommandUIControl() {
                UseCommandSideControl = true,
                SideControlType = typeof(SCSetOrigin)
            };
            Operation = (ChangeOriginOperation) camObject;
            // Setup and Project are found through the operation's parent chain, and both stay null
            // if that chain is broken.
            Setup = Operation?.Parent as CAMSetup;
            Project = Setup?.Project;
            WorkObject = new DummyObject();
            WorkObject.FrameChanged += WorkObject_FrameChanged;

            m_Mode = SetOriginCommandModes.Dynamic;

            string key = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            string selectionDescription = StringUtil.TryFormat(Resources.Resources.sCAMOriginSelectPosition, key);
            m_SelectionStep = new EntityByParentTypeSelection(new List<Type>() { typeof(Part), typeof(Clamp) }, SelectionModes.Window, SelectionFilterTypes.All, selectionDescription);
            m_SelectionStep.OnPreSelection += M_SelectionStep_OnPreSelection;
            m_SelectionStep.OnSelectionChanged += M_SelectionStep_OnSelectionChanged;
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Setting the candidate frame also moves and shows the hover symbol; setting null hides
        /// it. UpdateHoverFrame clears the backing field directly, which leaves the symbol as it
        /// was.
        /// </summary>
        public Frame HoverFrame {
            get {
                return m_HoverFrame;
            }
            private set {
                m_HoverFrame = value;
                if(value == null) {
                    m_HoverSymbol.Visible = false;
                } else {
                    m_HoverSymbol.Transformation = value.GetTransform();
                    m_HoverSymbol.Visible = true;
                }
            }
        }

        /// <summary>
        /// Switching to Dynamic ends picking and re-enables the manipulator. Switching to any other
        /// mode cancels the manipulator, which leaves the hover symbol at the current frame, and
        /// then starts picking. Setting the same value does nothing and raises no event.
        /// </summary>
        public SetOriginCommandModes Mode {
            get {
                return m_Mode;
            }
            set {
                if(m_Mode == value) {
                    return;
                }
                m_Mode = value;
                if(m_Mode == SetOriginCommandModes.Dynamic) {
                    m_SelectionStep.Cancel();
                    StartManipulator();
                } else {
                    // The scene is regenerated before picking starts so the selection step works
                    // on current geometry.
                    Viewport.Entities.Regen();
                    CancelManipulator();
                    m_SelectionStep.Start();
                }
                ModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool MoveContents {
            get;
            set;
        }

        public ChangeOriginOperation Operation {
            get;
            private set;
        }

        public Origin ActiveOrigin {
            get;
            private set;
        }

        public Project Project {
            get;
        }

        public CAMSetup Setup {
            get;
            private set;
        }

        public override CommandUIControl UIProvider {
            get;
            protected set;
        }

        public DummyObject WorkObject {
            get;
        }

        public FixedTransformationLink WorkObjectLink {
            get;
            private set;
        }

        /// <summary>
        /// Turning rotation off hides the rotate handles and snaps the working frame back to the
        /// origin's definition axes while keeping its current root. Any Align mode is then left,
        /// because those modes only change orientation.
        /// </summary>
        public bool AllowRotation {
            get {
                return Operation.AllowRotation;
            }
            set {
                if(Operation.AllowRotation == value) {
                    return;
                }
                Operation.AllowRotation = value;
                Viewport.ObjectManipulator.RotateX.Visible = value;
                Viewport.ObjectManipulator.RotateY.Visible = value;
                Viewport.ObjectManipulator.RotateZ.Visible = value;
                if(!value) {
                    // Example: the working frame sits at (5,2,0) and is tilted. The definition
                    // frame is moved to (5,2,0) and replaces it, so only the position survives.
                    Frame defFrame = Project.Origins[Operation.OriginName].GlobalDefinitionFrame;
                    defFrame.MoveTo(WorkObject.GlobalFrame.Root);
                    WorkObject.GlobalFrame = defFrame;
                    Viewport.ObjectManipulator.Transformation = defFrame.GetTransform();
                    if(Mode == SetOriginCommandModes.AlignX || Mode == SetOriginCommandModes.AlignY || Mode == SetOriginCommandModes.AlignZ) {
                        Mode = SetOriginCommandModes.Dynamic;
                    }
                }
                Viewport.CompileUserInterfaceElements();
                Viewport.Invalidate();
            }
        }
        #endregion Properties

        #region Events
        public event EventHandler ModeChanged;
        #endregion Events

        #region Private methods
        /// <summary>
        /// A pick made in a non-Dynamic mode is committed at once. The frame is computed at the
        /// current mouse position, written to the working frame, and the command returns to Dynamic
        /// mode. When no frame can be derived, the mode stays so the user can pick again.
        /// </summary>
        private void M_SelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            if(m_SelectionStep.Selection.Count > 0 && Mode != SetOriginCommandModes.Dynamic) {
                m_HoverItem = m_SelectionStep.Selection[0];
                System.Drawing.Point pt = Viewport.PointToClient(Control.MousePosition);
                UpdateHoverFrame(pt);
                if(HoverFrame != null) {
                    // intentionally setting workobject frame here again because HoverFrame is only updated on mouse move, so it may not be accurate on selection change
                    WorkObject.GlobalFrame = HoverFrame;
                    Mode = SetOriginCommandModes.Dynamic;
                    m_SelectionStep.Selection.Clear();
                    m_SelectionStep.Cancel();
                    Viewport.SelectionMgr.ClearSelection(true, true);
                    Viewport.Entities.Regen();
                    Viewport.Invalidate();
                }
            }
            // The selection is emptied on every path so each click is treated as a fresh pick.
            m_SelectionStep.Selection.Clear();
        }

        /// <summary>
        /// Pre-selection fires while hovering, so the preview follows the cursor before any click.
        /// A null first item makes UpdateHoverFrame stop without a frame.
        /// </summary>
        private void M_SelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e) {
            m_HoverItem = e.AddedItems.FirstOrDefault();
            if(Viewport.MouseLocation != null) {
                UpdateHoverFrame(Viewport.MouseLocation.Value);
            }
        }

        /// <summary>
        /// Switches editing to another origin and reloads its translation and definition frame from
        /// the current state. It touches the hover symbol and the operation, so it must be called
        /// after OnStart. It throws for null and for names missing from the state's dictionaries.
        /// </summary>
        public void ActivateOrigin(Origin org) {
            if(org == null) {
                throw new ArgumentNullException(nameof(org));
            }
            CancelManipulator();
            ActiveOrigin = org;
            Operation.OriginName = org.Name;
            Operation.NewTransformation = m_CurrentState.OriginTranslations[org.Name].Copy();
            Operation.NewDefinitionFrame = m_CurrentState.OriginDefinitions[org.Name].Copy();
            // The working frame is the origin's global definition frame carried by the stored
            // translation. OnAccept reverses this conversion.
            Frame frame = ActiveOrigin.GlobalDefinitionFrame.ToGlobalFrame(Operation.NewTransformation);
            WorkObject.GlobalFrame = frame;
            if(Project.CAMDefinition.Attachment.AttachedTo != null) {
                // The link keeps the working object attached to whatever the CAM definition is
                // attached to.
                WorkObjectLink = new FixedTransformationLink(Project.CAMDefinition.Attachment.AttachedTo, WorkObject);
            }
            StartManipulator();
        }

        /// <summary>
        /// Validates the project, sets up or clones the operation, places the working frame and
        /// starts the manipulator. Any failure is logged and the command cancels itself.
        /// </summary>
        protected override void OnStart() {
            base.OnStart();
            try {
                if(Project == null) {
                    throw new Exception("No active project.");
                }
                if(Project.CAMDefinition == null) {
                    throw new Exception("Active project has no CAM Definition.");
                }
                if(Operation != null) {
                    // When editing, changes go to a new operation built from the old one, and the
                    // old one is only replaced when the command is accepted.
                    m_OldOp = Operation;
                    Operation = new ChangeOriginOperation(m_OldOp);
                    m_CurrentState = Project.StateManager.GetState(m_OldOp.CAMGroup);
                } else {
                    Operation = new ChangeOriginOperation(Resources.Resources.sCAMOrigin, Project, Project.ActiveOrigin.Name);
                    // A new operation reads its state at the last element of the active job, or at
                    // the job itself when it has no elements.
                    ACAMNode requestor = Project.ActiveCAMSetup.Job.GetLastElement<ACAMNode>(true);
                    if(requestor == null) {
                        requestor = Project.ActiveCAMSetup.Job;
                    }
                    m_CurrentState = Project.StateManager.GetState(requestor);
                    Operation.OriginName = m_CurrentState.ActiveOrigin;
                    Operation.NewTransformation = m_CurrentState.OriginTranslations[m_CurrentState.ActiveOrigin];
                    Operation.NewDefinitionFrame = m_CurrentState.OriginDefinitions[m_CurrentState.ActiveOrigin];
                }
                Viewport.Entities.Regen();
                Viewport.Invalidate();
                ActiveOrigin = Project.Origins[Operation.OriginName];
                // Working frame = definition frame taken as global, then carried by the stored
                // translation; this is the same conversion ActivateOrigin uses.
                Frame defFrame = ActiveOrigin.GlobalDefinitionFrame.ToGlobalFrame(Operation.NewTransformation);
                WorkObject.GlobalFrame = defFrame;
                if(ActiveOrigin?.ParentFrameProvider != null) {
                    WorkObjectLink = new FixedTransformationLink(ActiveOrigin.ParentFrameProvider, WorkObject);
                }
                // The hover symbol has to exist before StartManipulator below, which sets its
                // visibility.
                m_HoverSymbol = MiteVex.LaserTools.Core.Symbols.Util.CreateNewCoordinateSystem(null, new Frame());
                // The viewport's own origin symbol is hidden while editing, and Cleanup shows it
                // again.
                Viewport.ActiveViewport.OriginSymbol.Visible = false;
                m_HoverSymbol.Visible = false;
                Viewport.OriginManager.Add(m_HoverSymbol);
                m_SelectionStep.App = App;
                m_SelectionStep.Viewport = Viewport;
                // Key handlers refresh the preview when the modifier changes without mouse
                // movement.
                Viewport.KeyDown += Viewport_KeyDown;
                Viewport.KeyUp += Viewport_KeyUp;
                StartManipulator();
            } catch(Exception e) {
                Serilog.Log.Error(e, "Error in SetOriginCommand.OnStart: " + e.Message);
                Cancel();
            }
        }

        /// <summary>
        /// Releasing the key turns off alignment or centre snapping, so the hover frame is
        /// recomputed at the last mouse position.
        /// </summary>
        private void Viewport_KeyUp(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.ShiftKey) {
                //Keymodifier is now the configured key. Keep in mind when using space!!!
                if(Viewport.MouseLocation != null) {
                    UpdateHoverFrame(Viewport.MouseLocation.Value);
                    Viewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// Pressing the key turns on alignment or centre snapping, so the hover frame is recomputed
        /// at the last mouse position.
        /// </summary>
        private void Viewport_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.ShiftKey) {
                //Keymodifier is now the configured key. Keep in mind when using space!!!
                if(Viewport.MouseLocation != null) {
                    UpdateHoverFrame(Viewport.MouseLocation.Value);
                    Viewport.Invalidate();
                }
            }
        }

        /// <summary>
        /// While picking is active, accepting only returns to Dynamic mode and vetoes, so a second
        /// accept is needed to finish. Otherwise the working frame becomes the operation's
        /// transformation, which is then added to or replaced in the setup.
        /// </summary>
        protected override void OnAccept(ref bool veto) {
            base.OnAccept(ref veto);
            if(veto) {
                return;
            }
            if(m_SelectionStep.State == InteractionStates.Selection) {
                Mode = SetOriginCommandModes.Dynamic;
                m_SelectionStep.Selection.Clear();
                m_SelectionStep.Cancel();
                veto = true;
                return;
            }
            Frame ogFrame = Project.Origins[Operation.OriginName].GlobalFrame;
            Frame ogDefFrame = Project.Origins[Operation.OriginName].GlobalDefinitionFrame;
            Frame newTransform;
            // With rotation, the full working frame is expressed in the definition frame. Without
            // it, only the root point is, giving a pure translation with the definition axes.
            if(Operation.AllowRotation) {
                newTransform = ogDefFrame.ToLocalFrame(WorkObject.GlobalFrame);
            } else {
                newTransform = new Frame(ogDefFrame.ToLocalPoint(WorkObject.GlobalFrame.Root));
            }
            CAMDefinition camDef = Project.CAMDefinition;
            if(MoveContents) {
                // frTransform is the working frame relative to the origin's current frame.
                // Example: origin at (0,0,0), working frame at (10,0,0) with the same axes; a
                // child at (5,0,0) moves to (15,0,0).
                Frame frTransform = ogFrame.ToLocalFrame(WorkObject.GlobalFrame);
                if(MoveContents) {
                    foreach(JobBase child in camDef) {
                        State childState = Project.StateManager.GetState(child);
                        // Only jobs whose state uses this origin as the active origin are moved
                        // with it.
                        if(childState != null && childState.ActiveOrigin == Operation.OriginName) {
                            child.GlobalFrame = frTransform.ToGlobalFrame(child.GlobalFrame);
                        }
                    }
                }
            }
            Operation.Transform = true;
            Operation.NewTransformation = newTransform;
            Operation.Redefine = false;
            Operation.CommandTypeName = typeof(SetOriginCommand).FullName;
            if(m_OldOp != null) {
                // Replacing keeps the edited operation in the old one's place in the feature list.
                Setup.Features.Replace(m_OldOp, Operation);
            } else {
                Setup.Features.Add(Operation);
            }
            Cleanup();
        }

        /// <summary>
        /// Mirrors OnAccept: while picking is active, cancel only returns to Dynamic mode and
        /// vetoes. Otherwise the viewport is restored and nothing is written.
        /// </summary>
        protected override void OnCancel(ref bool veto) {
            base.OnCancel(ref veto);
            if(veto) {
                return;
            }
            if(m_SelectionStep.State == InteractionStates.Selection) {
                Mode = SetOriginCommandModes.Dynamic;
                m_SelectionStep.Selection.Clear();
                m_SelectionStep.Cancel();
                veto = true;
                return;
            }
            Cleanup();
        }

        protected override void OnMouseMove(MouseEventArgs args) {
            UpdateHoverFrame(args.Location);
        }

        protected override void OnMouseClick(MouseEventArgs args) {
            if(Viewport.ActionMode == actionType.Zoom || Viewport.ActionMode == actionType.ZoomWindow) {
                return;
            }
        }

        /// <summary>
        /// Derives a candidate frame from the hovered item under the cursor and shows it in the
        /// status bar. It does nothing in Dynamic mode, while zooming or dragging, or with no
        /// hovered item. The finally block still updates the status bar in every case.
        /// </summary>
        private void UpdateHoverFrame(System.Drawing.Point mousePos) {
            m_HoverFrame = null;
            if(Mode == SetOriginCommandModes.Dynamic) {
                return;
            }
            if(Viewport.ActionMode == actionType.Zoom || Viewport.ActionMode == actionType.ZoomWindow) {
                return;
            }
            if(m_ManipulatorDragging) {
                return;
            }

            if(m_HoverItem == null) {
                return;
            }
            string itemType = String.Empty;
            Stopwatch wtch = null;
            try {

                // Holding the configured modifier turns on geometry-aligned placement, and for
                // edges it also tries snapping to a circle centre.
                bool alignZ = System.Windows.Forms.Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);

                Point3D screenPos = Viewport.ScreenToWorld(mousePos);
                if(screenPos == null) {
                    return;
                }
                // The cursor point is moved into the item's local space so curve and surface
                // queries run in the geometry's own coordinates. The second transformation is
                // built separately so that inverting it leaves the forward one intact for mapping
                // results back.
                var sourceTransformation = EntityUtil.GetTransformation(m_HoverItem.Parents);
                var invSourceTransformation = EntityUtil.GetTransformation(m_HoverItem.Parents);
                invSourceTransformation.Invert();
                Point3D localScreenPos = screenPos.Copy();
                localScreenPos.TransformBy(invSourceTransformation);

                Point3D hitPoint = localScreenPos.Copy();
                devDept.Geometry.Vector3D hitTangent = null;
                devDept.Geometry.Vector3D hitNormal = null;

                if(m_HoverItem is SelectedVertex selVert) {
                    hitPoint = selVert.GetVertex().Copy();
                    itemType = Resources.Resources.sVertex;
                } else if(m_HoverItem is SelectedEdge selEdge) {
                    itemType = Resources.Resources.sEdge;
                    hitPoint = null;
                    // Hit point is cleared first so a failed centre search below falls through to
                    // the closest point on the curve.
                    var curv = selEdge.GetEdge().Curve.Clone();
                    if(alignZ) {
                        if (curv is Curve c0) {
                            // Circle recognition is tried first with a 0.1 tolerance; a circular
                            // curve snaps to its centre.
                            if(c0.IsCircular(0.1, out devDept.Eyeshot.Entities.Circle c1)) {
                                hitPoint = c1.Center.Copy();                                
                            } else {
                                // Fallback circle test on a 0.1 tessellation. It samples three
                                // points at 0, n/3 and 2n/3 (with n = 12 these are indices 0, 4
                                // and 8) and needs more than 3 points.
                                var tessCrv = curv.ComputeTessellation(0.1);
                                if(tessCrv.Length > 3) {
                                    var p0 = tessCrv[0];
                                    var p1 = tessCrv[tessCrv.Length / 3];
                                    var p2 = tessCrv[tessCrv.Length / 3 * 2];
                                    Vector3D v0 = new Vector3D(p0, p2);
                                    Vector3D v1 = new Vector3D(p0, p1);
                                    v0.Normalize();
                                    v1.Normalize();
                                    // A cosine below 0.99 means the samples are not nearly
                                    // collinear, which is roughly more than 8 degrees apart, so a
                                    // circle through them is well defined.
                                    if(Math.Abs(Vector3D.Dot(v0, v1)) < 0.99 /*atan2(|a×b|, a·b) term is more robust, but is slower. should be good enough even for very fine tessal*/) {
                                        devDept.Eyeshot.Entities.Circle circ = new devDept.Eyeshot.Entities.Circle(p0, p1, p2);
                                        bool isCircle = true;
                                        // Every other tessellated point must lie within 0.1 of the
                                        // fitted radius, or the curve is not treated as a circle.
                                        for (int i = 0; i < tessCrv.Length; i++) {
                                            if(tessCrv[i] != p0 && tessCrv[i] != p1 && tessCrv[i] != p2) {
                                                if(Math.Abs(circ.Center.DistanceTo(tessCrv[i]) - circ.Radius) > 0.1) {
                                                    isCircle = false;
                                                    break;
                                                }
                                            }
                                        }
                                        if(isCircle) {
                                            hitPoint = circ.Center.Copy();
                                        }
                                    }
                                }
                            }
                        } else if(curv is devDept.Eyeshot.Entities.Circle c2) {
                            // Plain circle and ellipse entities snap directly to their centre.
                            hitPoint = c2.Center.Copy();
                        } else if (curv is devDept.Eyeshot.Entities.Ellipse c3) {
                            {
                                hitPoint = c3.Center.Copy();
                            }
                        }
                    } 
                    if(hitPoint == null) {
                        // Without a centre, the frame is placed at the closest point on the curve,
                        // and the tangent there supplies an alignment direction.
                        curv.ClosestPointTo(localScreenPos, out double param);
                        hitPoint = curv.PointAt(param).Copy();
                        hitTangent = curv.TangentAt(param).Copy();
                    }
                } else if(m_HoverItem is SelectedFace selFace) {
                    itemType = Resources.Resources.sFace;
                    Brep brep = (Brep) selFace.Item;
                    var face = selFace.GetFace();
                    // A face without parametric surfaces gets its Brep rebuilt before the surfaces
                    // are searched.
                    if(face.Parametric == null) {
                        //get surface normals and tesselation
                        brep.Rebuild();
                    }

                    // find the closest processed surface
                    double closestSsideU = 0;
                    // Tracks the v parameter of the nearest surface point, alongside the u
                    // parameter above.
                    double closestSide = 0;
                    devDept.Eyeshot.Entities.Surface closestSurf = null;
                    double closestPointSoFar = double.PositiveInfinity;
                    // Keeps the surface point nearest the cursor across all of the face's
                    // parametric surfaces, and the normal is taken there.
                    foreach(var surf in face.Parametric) {
                        surf.ClosestPointTo(localScreenPos, out double u1, out double v1);
                        devDept.Geometry.Point3D pt = surf.PointAt(u1, v1);
                        double l1 = pt.DistanceTo(localScreenPos);
                        if(l1 < closestPointSoFar) {
                            closestSsideU = u1;
                            closestSide = v1;
                            closestPointSoFar = l1;
                            closestSurf = surf;
                            hitPoint = pt;
                        }
                    }
                    hitNormal = closestSurf.NormalAt(closestSsideU, closestSide);
                    
                } else if (m_HoverItem.Item is devDept.Eyeshot.Entities.Point pnt) {
                    hitPoint = pnt.EndPoint.Copy();
                }


                if(hitPoint == null) {
                    return;
                }
                // Results are mapped back from local to world space with the forward parent
                // transformation.
                hitPoint.TransformBy(sourceTransformation);
                if(hitNormal != null) {
                    hitNormal.TransformBy(sourceTransformation);
                }
                if(hitTangent != null) {
                    hitTangent.TransformBy(sourceTransformation);
                }
                // Without rotation, direction data is dropped, so PlaceOnGeometry only translates
                // and keeps the working axes.
                if(!Operation.AllowRotation) {
                    hitNormal = null;
                    hitTangent = null;
                    HoverFrame = PlaceOnGeometry(hitPoint, hitNormal, hitTangent, alignZ);
                } else {
                    switch(Mode) {
                        case SetOriginCommandModes.PlaceOnGeometry:
                            HoverFrame = PlaceOnGeometry(hitPoint, hitNormal, hitTangent, alignZ);
                            break;
                        // Point mode builds its frame the same way as PlaceOnGeometry.
                        case SetOriginCommandModes.Point:
                            HoverFrame = PlaceOnGeometry(hitPoint, hitNormal, hitTangent, alignZ);
                            break;
                        case SetOriginCommandModes.AlignX:
                            HoverFrame = AlignX(hitPoint, hitNormal, hitTangent, alignZ);
                            break;
                        case SetOriginCommandModes.AlignY:
                            HoverFrame = AlignY(hitPoint, hitNormal, hitTangent, alignZ);
                            break;
                        case SetOriginCommandModes.AlignZ:
                            HoverFrame = AlignZ(hitPoint, hitNormal, hitTangent, alignZ);
                            break;
                    }
                }
            } catch(Exception ex) {
                string msg = "Error in " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + ": " + ex.Message;
                Serilog.Log.Error(ex, msg);
            } finally {
                // Shows the root in PlaceOnGeometry mode or the aligned axis in the Align modes,
                // to three decimals. With no frame, the selection step's prompt is shown instead.
                if(HoverFrame != null) {
                    switch(m_Mode) {
                        case SetOriginCommandModes.Dynamic:
                            break;
                        case SetOriginCommandModes.PlaceOnGeometry:
                            App.MainWindow.StatusBarText = string.Format("{0} {1}: {2:F3} / {3:F3} / {4:F3}", itemType, Resources.Resources.sPoint, HoverFrame.Root.X, HoverFrame.Root.Y, HoverFrame.Root.Z);
                            break;
                        case SetOriginCommandModes.AlignX:
                            App.MainWindow.StatusBarText = string.Format("{0} {1}: {2:F3} / {3:F3} / {4:F3}", itemType, Resources.Resources.sXAxis, HoverFrame.X.X, HoverFrame.X.Y, HoverFrame.X.Z);
                            break;
                        case SetOriginCommandModes.AlignY:
                            App.MainWindow.StatusBarText = string.Format("{0} {1}: {2:F3} / {3:F3} / {4:F3}", itemType, Resources.Resources.sYAxis, HoverFrame.Y.X, HoverFrame.Y.Y, HoverFrame.Y.Z);
                            break;
                        case SetOriginCommandModes.AlignZ:
                            App.MainWindow.StatusBarText = string.Format("{0} {1}: {2:F3} / {3:F3} / {4:F3}", itemType, Resources.Resources.sZAxis, HoverFrame.Z.X, HoverFrame.Z.Y, HoverFrame.Z.Z);
                            break;

                    }
                } else {
                    App.MainWindow.StatusBarText = m_SelectionStep.StatusBarText;
                }
                wtch?.Stop();
            }
        }

        /// <summary>
        /// Puts the root at the hit point. With the modifier and a direction (tangent before
        /// normal), Z follows that direction and the working X is kept. If the direction is nearly
        /// parallel to X (|dot| of 0.99 or more), Y is kept instead. Otherwise the working axes are
        /// reused unchanged.
        /// </summary>
        private Frame PlaceOnGeometry(Point3D hitPoint, devDept.Geometry.Vector3D hitNormal, devDept.Geometry.Vector3D hitTangent, bool alignZ) {
            devDept.Geometry.Vector3D dir = hitTangent;
            if(dir == null) {
                dir = hitNormal;
            }
            if(dir != null && alignZ) {                
                if(Math.Abs(dir * WorkObject.GlobalFrame.X) < 0.99) {
                    return Frame.FromXZAxes(hitPoint, WorkObject.GlobalFrame.X, dir);                        
                } else {
                    return Frame.FromYZAxes(hitPoint, WorkObject.GlobalFrame.Y, dir);
                }
            } else {
                return new Frame(hitPoint, WorkObject.GlobalFrame.X, WorkObject.GlobalFrame.Y, WorkObject.GlobalFrame.Z);
            }
        }
        /// <summary>
        /// Keeps the root and turns X toward either the geometry direction (with the modifier) or
        /// the hit point. Example: root (0,0,0), hit (3,4,0), Z (0,0,1): X becomes (0.6,0.8,0) and
        /// Z is kept. When the new X is nearly parallel to Z, Y is kept instead.
        /// </summary>
        private Frame AlignX(Point3D hitPoint, devDept.Geometry.Vector3D hitNormal, devDept.Geometry.Vector3D hitTangent, bool useGeoDir) {
            devDept.Geometry.Vector3D dir = hitTangent;
            if(dir == null) {
                dir = hitNormal;
            }
            if (dir != null && useGeoDir) {
                if(Math.Abs(dir * WorkObject.GlobalFrame.Z) < 0.99) {
                    return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, dir, WorkObject.GlobalFrame.Z);
                } else {
                    return new Frame(WorkObject.GlobalFrame.Root, dir, WorkObject.GlobalFrame.Y);
                }
            } else {
                var xDir = new devDept.Geometry.Vector3D(WorkObject.GlobalFrame.Root, hitPoint);
                xDir.Normalize();
                if(Math.Abs(xDir * WorkObject.GlobalFrame.Z) < 0.99) {
                    return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, xDir, WorkObject.GlobalFrame.Z);
                } else {
                    return new Frame(WorkObject.GlobalFrame.Root, xDir, WorkObject.GlobalFrame.Y);
                }
            }
        }
        /// <summary>
        /// Same as AlignX for the Y axis: Y points along the geometry direction or toward the hit
        /// point. The working Z is kept unless the two are nearly parallel, in which case X is
        /// kept.
        /// </summary>
        private Frame AlignY(Point3D hitPoint, devDept.Geometry.Vector3D hitNormal, devDept.Geometry.Vector3D hitTangent, bool useGeoDir) {
            devDept.Geometry.Vector3D dir = hitTangent;
            if(dir == null) {
                dir = hitNormal;
            }
            if(dir != null && useGeoDir) {
                if(Math.Abs(dir * WorkObject.GlobalFrame.Z) < 0.99) {
                    return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, dir, WorkObject.GlobalFrame.Z);
                } else {
                    return new Frame(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, dir);
                }
            } else {
                var yDir = new devDept.Geometry.Vector3D(WorkObject.GlobalFrame.Root, hitPoint);
                yDir.Normalize();
                if(Math.Abs(yDir * WorkObject.GlobalFrame.Z) < 0.99) {
                    return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, yDir, WorkObject.GlobalFrame.Z);
                } else {
                    return new Frame(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, yDir);
                }
            }
        }

        /// <summary>
        /// Keeps the root and points Z along the geometry direction or toward the hit point. The
        /// working X is kept unless the two are nearly parallel, in which case Y is kept.
        /// </summary>
        private Frame AlignZ(Point3D hitPoint, devDept.Geometry.Vector3D hitNormal, devDept.Geometry.Vector3D hitTangent, bool useGeoDir) {
            devDept.Geometry.Vector3D dir = hitTangent;
            if(dir == null) {
                dir = hitNormal;
            }
            if(dir != null && useGeoDir) {
                if(Math.Abs(dir * WorkObject.GlobalFrame.X) < 0.99) {
                    return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, dir);
                } else {
                    return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.Y, dir);
                }

            } else {
                var zDir = new devDept.Geometry.Vector3D(WorkObject.GlobalFrame.Root, hitPoint);
                zDir.Normalize();
                if(Math.Abs(zDir * WorkObject.GlobalFrame.X) < 0.99) {
                    return Frame.FromXZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.X, zDir);
                } else {
                    return Frame.FromYZAxes(WorkObject.GlobalFrame.Root, WorkObject.GlobalFrame.Y, zDir);
                }
            }
        }

        /// <summary>
        /// Restores the viewport after accept or cancel. Each step has its own try so one failure
        /// does not skip the rest. Afterwards the hover symbol is null, so no mode, manipulator or
        /// hover member may run.
        /// </summary>
        private void Cleanup() {
            try {
                UnregisterManipulatorEvents();
                Viewport.ObjectManipulator.RotateX.Visible = true;
                Viewport.ObjectManipulator.RotateY.Visible = true;
                Viewport.ObjectManipulator.RotateZ.Visible = true;
            } catch { }
            try {
                Viewport.OriginManager.Remove(m_HoverSymbol);
            } catch { }
            try {
                Viewport.ObjectManipulator.Cancel();
            } catch { }

            try {
                if(Project.CAMDefinition != null) {
                    // The viewport origin symbol goes back to the CAM definition's frame before it
                    // is shown again.
                    Viewport.ActiveViewport.OriginSymbol.Transformation = Project.CAMDefinition.GlobalFrame.GetTransform();
                }
            } catch { }

            try {
                Viewport.ActiveViewport.OriginSymbol.Visible = true;
            } catch { }
            try {
                m_SelectionStep.Cancel();
            } catch { }
            try {
                Viewport.KeyDown -= Viewport_KeyDown;
                Viewport.KeyUp -= Viewport_KeyUp;
            } catch { }

            m_HoverSymbol = null;
        }

        private void WorkObject_FrameChanged(object sender, EventArgs e) {
            UpdateManipulator();
        }
        /// <summary>
        /// Re-enables the manipulator at the working frame in rotate style, with the rotate handles
        /// shown only when rotation is allowed. The hover symbol is hidden because the manipulator
        /// now marks the frame.
        /// </summary>
        private void StartManipulator() {
            CancelManipulator();
            this.RegisterManipulatorEvents();
            this.Viewport.ObjectManipulator.StyleMode = ObjectManipulator.styleType.Rotate;
            this.Viewport.ObjectManipulator.RotateX.Visible = this.Operation.AllowRotation;
            this.Viewport.ObjectManipulator.RotateY.Visible = this.Operation.AllowRotation;
            this.Viewport.ObjectManipulator.RotateZ.Visible = this.Operation.AllowRotation;
            this.Viewport.CompileUserInterfaceElements();
            this.m_ManipulatorDragging = false;
            m_HoverSymbol.Visible = false;
            this.Viewport.ObjectManipulator.Enable(this.WorkObject.GlobalFrame.GetTransform());
        }
        /// <summary>
        /// Disables the manipulator and shows the hover symbol at the working frame, so the current
        /// origin stays visible while picking.
        /// </summary>
        private void CancelManipulator() {
            m_HoverSymbol.Transformation = WorkObject.GlobalTransform;
            m_HoverSymbol.Visible = true;
            this.UnregisterManipulatorEvents();
            this.Viewport.ObjectManipulator.Cancel();
            this.m_ManipulatorDragging = false;

        }

        private void RegisterManipulatorEvents() {
            this.Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
            this.Viewport.ObjectManipulator.MouseDown += this.ObjectManipulator_MouseDown;
            this.Viewport.ObjectManipulator.MouseUp += this.ObjectManipulator_MouseUp;
        }

        private void UnregisterManipulatorEvents() {
            this.Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
        }

        /// <summary>
        /// Skipped during a drag, because then the manipulator itself is setting the working frame
        /// and resetting it would fight the drag.
        /// </summary>
        private void UpdateManipulator() {
            if(this.m_ManipulatorDragging) {
                return;
            }
            this.Viewport.ObjectManipulator.Transformation = WorkObject.GlobalFrame.GetTransform();
        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e) {
            this.m_ManipulatorDragging = false;
        }

        private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e) {
            this.m_ManipulatorDragging = true;
        }

        /// <summary>
        /// Each drag step copies the manipulator's transformation into the working frame.
        /// FrameChanged then calls UpdateManipulator, which the dragging flag turns into a no-op.
        /// </summary>
        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e) {
            WorkObject.GlobalFrame = new Frame(this.Viewport.ObjectManipulator.Transformation);
        }
        #endregion Private methods
    }
}

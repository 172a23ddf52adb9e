/*
 * Lets the user build and edit a constant-offset laser operation by picking edge chains on a part,
 * turning them into contours and assigning faces to those contours. OnStart finds the project and
 * setup, and works on a copy of any existing operation. OnAccept then adds the setup if it is new,
 * and either swaps the copy in for the original or adds the new operation to the setup. Contours
 * are added through a two-step sequence of edges then faces. A separate one-step sequence reuses
 * the same face step to give each chosen edge an alignment face. Coloured highlight sets and six
 * arrow symbols mark the contour's start, its end and the sorting direction of each side, and are
 * redrawn whenever the current contour changes.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Commands;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// The command keeps its state in the fields below between OnStart and OnAccept or OnCancel.
    /// Both the Eyeshot selection events and the side control reach the command through its public
    /// methods.
    /// </summary>
    public class LaserConstantOffsetOperationCommand : ACAMCommand
    {
        #region Fields
        /// <summary>
        /// The operation that was passed in for editing. Operation then holds a copy of it, and
        /// OnAccept swaps that copy into the original's parent in its place.
        /// </summary>
        private ConstantOffsetOperation m_OldOp = null;
        /// <summary>
        /// Set only when OnStart had to create a setup because the project had none; OnAccept then
        /// adds Setup to the project's CAM setups.
        /// </summary>
        private bool m_NewSetup = false;
        /// <summary>
        /// The project's ShowToolpath value saved in OnStart, which hides the toolpath while the
        /// command runs; Accept and Cancel write it back.
        /// </summary>
        private bool m_JREVisible = false;
        private Project m_Project = null;
        private Contour m_Contour = null;
        /// <summary>
        /// Blue set for the edges of newly built contours that are not marked as selected.
        /// </summary>
        private HighlightSet m_ContourSelectionSet = null;
        /// <summary>
        /// Lime set holding the faces of the highlighted contours.
        /// </summary>
        private HighlightSet m_ContourFacesSet = null;
        /// <summary>
        /// Light yellow set for the face list passed to HighlightContours.
        /// </summary>
        private HighlightSet m_FaceSelectionSet = null;
        /// <summary>
        /// Orange set with thicker lines for single edges, such as the edge whose alignment face is
        /// being picked.
        /// </summary>
        private HighlightSet m_EdgeHighlightSet = null;

        /// <summary>
        /// Left and right arrows show the sort direction at the contour's start and end. The two
        /// plain contour arrows mark the start point (green) and the end point (red).
        /// </summary>
        private ArrowSymbol m_LeftOrderArrowStart = null;
        private ArrowSymbol m_LeftOrderArrowEnd = null;
        private ArrowSymbol m_RightOrderArrowStart = null;
        private ArrowSymbol m_RightOrderArrowEnd = null;
        private ArrowSymbol m_ContourStartArrow = null;
        private ArrowSymbol m_ContourEndArrow = null;

        /// <summary>
        /// Edge-then-face sequence that builds new contours; it is the same object as the base
        /// SelectionSequence.
        /// </summary>
        private SelectionSequence m_ContourSequence = null;
        /// <summary>
        /// One-step sequence made only of the shared face step, run once per edge by
        /// StartAssignFaces.
        /// </summary>
        private SelectionSequence m_AssignFacesSequence = null;

        private ContourSelectionStep m_ContourTestStep = null;
        private EntityByParentTypeSelection m_ContourEdgeStep = null;
        private EntityByParentTypeSelection m_ContourFaceStep = null;
        /// <summary>
        /// The first Brep on which an edge was picked. It is assigned only while null, so that body
        /// stays the reference for strip expansion and contour building for the rest of the
        /// command.
        /// </summary>
        private Brep m_NewContourBody = null;
        private List<CAMGeometryEdge> m_NewContourEdges = null;
        /// <summary>
        /// A null value means face picks edit the current Contour; a list means they go to the
        /// contours being built. StartAddContour creates the list, edge-step accept replaces it,
        /// and sequence finish resets it to null.
        /// </summary>
        private List<Contour> m_NewContours = null;
        private List<CAMGeometryEdge> m_AssignFaceEdges = null;
        /// <summary>
        /// Index into m_AssignFaceEdges of the edge awaiting a face; -1 means none yet, and
        /// NextAssignFaceEdge moves it to 0 for the first edge.
        /// </summary>
        private int m_AssignFaceEdgeIdx = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for creating a new operation; OnStart supplies the setup and operation.
        /// </summary>
        public LaserConstantOffsetOperationCommand()
            : base(typeof(LaserConstantOffsetOperationCommand).Name, typeof(LaserConstantOffsetOperationCommand).FullName, typeof(LaserConstantOffsetOperationCommand).Name,
                  Resources.Resources.sCAMLaserConstantOffsetOperation)
        {
            Initialize();
        }


        /// <summary>
        /// Constructor for editing. If camObject is not a ConstantOffsetOperation, Operation and
        /// Setup stay null and OnStart treats the command as a new operation.
        /// </summary>
        public LaserConstantOffsetOperationCommand(object camObject)
            : base(typeof(LaserConstantOffsetOperationCommand).Name, typeof(LaserConstantOffsetOperationCommand).FullName, typeof(LaserConstantOffsetOperationCommand).Name,
                  Resources.Resources.sCAMLaserConstantOffsetOperation)
        {
            Initialize();
            Operation = camObject as ConstantOffsetOperation;

            // Written to the field rather than the Contour property, so no arrow update runs
            // before OnStart has created the arrow symbols and highlight sets.
            m_Contour = Operation?.Contours?.FirstOrDefault();
            // Setup stays null when the operation's parent is not a CAMSetup; OnStart then also
            // drops the operation.
            Setup = Operation?.Parent as CAMSetup;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// The licence module this command needs.
        /// </summary>
        public static LicenseModules LicenseModules => LicenseModules.Standard;

        /// <summary>
        /// Filled in by Initialize with a UI command that shows the SCLaserConstantOffset side
        /// control inside the default context form.
        /// </summary>
        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets or sets the feed for connection moves.
        /// </summary>
        public double ConnectionFeed { get; set; } = 3000.0;

        /// <summary>
        /// Gets or sets the feed for the actual contour or offset loop.
        /// </summary>
        public double ContourFeed { get; set; } = 250.0;

        /// <summary>
        /// Gets or sets the feed for the lead in (or ramp).
        /// </summary>
        public double LeadInFeed { get; set; } = 150.0;

        /// <summary>
        /// Gets or sets the feed for the lead out trajectories.
        /// </summary>
        public double LeadOutFeed { get; set; } = 150.0;

        /// <summary>
        /// Gets or sets the amount by which connection move trajectories project out of the contour.
        /// </summary>
        public double ConnectionMoveOffset { get; set; }

        /// <summary>
        /// Gets and sets which contour is being drawn.
        /// </summary>
        public Contour Contour
        {
            get
            {
                return m_Contour;
            }
            set
            {
                // Every assignment redraws the start, end and sorting arrows; a null contour hides
                // all six of them.
                m_Contour = value;
                UpdateContourStartEndPoints();
            }
        }

        /// <summary>
        /// Gets or sets the operation being edited.
        /// </summary>
        public ConstantOffsetOperation Operation { get; set; }

        /// <summary>
        /// The setup the operation belongs to. OnStart resolves it from the active setup, then the
        /// first setup, and finally a new one.
        /// </summary>
        public CAMSetup Setup { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Raised after the contour sequence finishes with at least one new contour added to the
        /// operation.
        /// </summary>
        public event EventHandler ContoursAdded;
        /// <summary>
        /// Raised after RemoveContour, and after RemoveContours when the given collection is not
        /// empty.
        /// </summary>
        public event EventHandler ContoursRemoved;
        #endregion

        #region Protected Fields
        /// <summary>
        /// The six arrow symbols registered with the viewport's origin manager.
        /// InitializeArrowSymbols fills the list and RemoveArrowSymbols empties it.
        /// </summary>
        protected List<ArrowSymbol> m_ArrowSymbols = new List<ArrowSymbol>();
        #endregion

        #region Public Methods

        /// <summary>
        /// Only hides the symbols; they stay registered, so UpdateContourStartEndPoints can show
        /// them again.
        /// </summary>
        public void ClearArrowSymbols(bool compile = true)
        {
            try
            {
                m_ArrowSymbols.ForEach(asym => asym.Visible = false);
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Could not clear arrow symbols!");
            }
        }

        /// <summary>
        /// Unregisters the symbols and empties the list. After this, InitializeArrowSymbols must
        /// run again before the arrows can be shown. Errors are logged and ignored.
        /// </summary>
        public void RemoveArrowSymbols(bool compile = true)
        {
            try
            {
                Viewport.OriginManager.Remove(m_ArrowSymbols, true);
                m_ArrowSymbols.Clear();
                // Callers that remove several things at once can pass false and compile the origin
                // manager once themselves.
                if (compile)
                {
                    Viewport.OriginManager.Compile();
                }
                    
            }
            catch (Exception ex)
            {
                Log.Debug(ex, "Could not remove arrow symbols!");
            }
        }

        /// <summary>
        /// Empties all four highlight sets and hides the arrows, which stay registered. Each set is
        /// null-checked, so this is harmless before OnStart.
        /// </summary>
        public void ClearHighlight()
        {
            m_ContourSelectionSet?.Clear(true);
            m_ContourFacesSet?.Clear(true);
            m_EdgeHighlightSet?.Clear(true);
            m_FaceSelectionSet?.Clear(true);
            ClearArrowSymbols();
        }

        /// <summary>
        /// Adds the edge to the orange set. The set only exists after OnStart.
        /// </summary>
        public void HighlightCAMEdge(CAMGeometryEdge cge)
        {
            m_EdgeHighlightSet.Add(new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex), false, true);

        }

        /// <summary>
        /// Shows the contour's edges in blue, except the ones in selectedEdges, which
        /// HighlightContours draws in orange instead, and shows its faces in lime.
        /// </summary>
        public void HighlightContour(Contour c, IEnumerable<CAMGeometryEdge> selectedEdges, IEnumerable<SelectedFace> faces)
        {
            // selectedEdges.Contains runs for every contour edge, so the cost grows with contour
            // edges times selected edges.
            IEnumerable<CAMGeometryEdge> notHightlightCges = c.Edges.OfType<CAMGeometryEdge>().Where(cge => !selectedEdges.Contains(cge));
            m_ContourSelectionSet.Add(notHightlightCges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)), false, true);

            m_ContourFacesSet.Add(c.Faces, false, true);

        }

        /// <summary>
        /// Draws each contour, then the selected edges in orange and the given faces in light
        /// yellow. It adds to the sets without clearing them, so callers clear them first when they
        /// need to.
        /// </summary>
        public void HighlightContours(IEnumerable<Contour> contours, IEnumerable<CAMGeometryEdge> selectedEdges, IEnumerable<SelectedFace> faces)
        {
            foreach (Contour c in contours)
            {
                HighlightContour(c, selectedEdges, faces);
            }

            m_EdgeHighlightSet.Add(selectedEdges.Select(cge => new SelectedEdge(cge.Parents, cge.Body, cge.EdgeIndex)), false, true);
            m_FaceSelectionSet.Add(faces, false, true);
        }

        public void RemoveContour(Contour c)
        {
            // Only the operation's list changes; the current Contour and the arrows are left as
            // they are.
            Operation.RemoveContour(c);
            ContoursRemoved?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveContours(IEnumerable<Contour> contours)
        {
            foreach (Contour c in contours)
            {
                Operation.RemoveContour(c);

            }

            // Once the last contour is gone, setting Contour to null hides the arrows and the
            // highlights are cleared.
            if (Operation.Contours.Count == 0)
            {
                Contour = null;
                ClearHighlight();
            }
            // contours is enumerated a second time here, so a lazy sequence is evaluated twice.
            if (contours.Count() > 0)
            {
                ContoursRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Prepares the edge-then-face sequence for new contours. The empty list makes the face
        /// step write to new contours rather than the current one. A running sequence is cancelled
        /// before it is rewound to its first step.
        /// </summary>
        public void StartAddContour()
        {
            m_NewContours = new List<Contour>();

            if (m_ContourSequence.State == InteractionStates.Started)
            {
                m_ContourSequence.Cancel();
            }

            m_ContourSequence.App = App;
            m_ContourSequence.Viewport = Viewport;
            m_ContourSequence.ResetToStep(0);
        }

        /// <summary>
        /// Starts the one-step face sequence that asks for an alignment face for each edge in turn.
        /// An empty collection starts nothing. NextAssignFaceEdge runs first so the first edge is
        /// highlighted when picking begins.
        /// </summary>
        public void StartAssignFaces(IEnumerable<CAMGeometryEdge> edges)
        {
            if (m_AssignFacesSequence.State == InteractionStates.Started)
            {
                m_AssignFacesSequence.Cancel();
            }
            m_AssignFaceEdges = edges.ToList();
            if (m_AssignFaceEdges.Count > 0)
            {
                m_AssignFaceEdgeIdx = -1;
                NextAssignFaceEdge();
                m_AssignFacesSequence.App = App;
                m_AssignFacesSequence.Viewport = Viewport;
                m_AssignFacesSequence.ResetToStep(0);
                m_AssignFacesSequence.Start();
            }
        }

        /// <summary>
        /// Updates on screen start and end arrow symbols.
        /// </summary>
        public void UpdateContourStartEndPoints(bool autoRegen = true)
        {
            // Places the arrows at the contour's start and end. At each end, the point, tangent
            // and normal are moved from part space into world space. The side direction is
            // cross(normal, zAxis): right arrows lie along it and left arrows along its inverse.
            // Any exception is swallowed, so the arrows may be left partly updated.
            try
            {
                if (Contour != null)
                {
                    // Finds contour faces whose Brep face has no parametric surface and rebuilds
                    // each affected Brep once, before the length queries below run.
                    IEnumerable<SelectedFace> faces = Contour.Faces.Where(face =>
                    {
                        Brep b = face.Item as Brep;
                        return (b != null) && (b.Faces[face.Index].Parametric == null);
                    });
                    IEnumerable<Brep> missingMeshData = faces.Select(sf => sf.Item as Brep).Distinct();
                    missingMeshData.ToList().ForEach(si =>
                    {
                        si.Rebuild(0, false);
                    });

                    Contour.GetPointAndTangentAtLength(Contour.StartPointLength, out Point3D origin, out Vector3D tangent);
                    Contour.GetNormalAtLength(Contour.StartPointLength, out Vector3D normal, out Vector3D zAxis);

                    // The part's global frame, found from the first edge's parent stack, maps the
                    // contour's local geometry into the viewport. A contour with no edges throws
                    // here and the arrows are not updated.
                    devDept.Geometry.Transformation t = Document.GetFeatureForParentStack(Contour.Edges.First().Parents).GlobalFrame.GetTransform();
                    origin.TransformBy(t);
                    tangent.TransformBy(t);
                    zAxis.TransformBy(t);
                    normal.TransformBy(t);
                    // For example, with normal (0,0,1) and zAxis (1,0,0) the cross product is
                    // (0,1,0). The right arrows then point along +Y and the left arrows along −Y.
                    Vector3D cross = Vector3D.Cross(normal, zAxis);

                    Vector3D invCross = cross.InvertedCopy();

                    // DiscardLeft hides the left arrows and DiscardRight hides the right
                    // arrows. For a sorting mode that is neither FromStartCurve nor ToStartCurve, the
                    // arrow keeps its previous transform but is still shown.
                    if (!Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                    {
                        if (Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_LeftOrderArrowStart.Transformation = new Frame(origin, invCross).GetTransform();
                            m_LeftOrderArrowStart.PointsAtRoot = false;
                        }
                        else if (Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            // ToStartCurve flips the direction and sets PointsAtRoot, so the
                            // arrowhead sits at the origin rather than pointing away from it.
                            m_LeftOrderArrowStart.Transformation = new Frame(origin, invCross.InvertedCopy()).GetTransform();
                            m_LeftOrderArrowStart.PointsAtRoot = true;
                        }
                        m_LeftOrderArrowStart.Visible = true;
                    }
                    else
                    {
                        m_LeftOrderArrowStart.Visible = false;
                    }

                    // The right side follows the same rules as the left, using cross instead of
                    // its inverse.
                    if (!Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
                    {
                        if (Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_RightOrderArrowStart.Transformation = new Frame(origin, cross).GetTransform();
                            m_RightOrderArrowStart.PointsAtRoot = false;
                        }
                        else if (Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            m_RightOrderArrowStart.Transformation = new Frame(origin, cross.InvertedCopy()).GetTransform();
                            m_RightOrderArrowStart.PointsAtRoot = true;
                        }
                        m_RightOrderArrowStart.Visible = true;
                    }
                    else
                    {
                        m_RightOrderArrowStart.Visible = false;
                    }

                    // The start arrow is placed through its Frame property, while the end arrow
                    // below uses Transformation.
                    m_ContourStartArrow.Frame = new Frame(origin, tangent);

                    // The same placement is repeated at EndPointLength, reusing the start's
                    // variables. Only the end tangent is normalised before use.
                    Contour.GetPointAndTangentAtLength(Contour.EndPointLength, out origin, out tangent);
                    Contour.GetNormalAtLength(Contour.EndPointLength, out normal, out zAxis);
                    tangent.Normalize();

                    origin.TransformBy(t);
                    tangent.TransformBy(t);
                    zAxis.TransformBy(t);
                    normal.TransformBy(t);
                    cross = Vector3D.Cross(normal, zAxis);

                    invCross = cross.InvertedCopy();

                    if (!Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardLeft))
                    {
                        if (Operation.LeftSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_LeftOrderArrowEnd.Transformation = new Frame(origin, invCross).GetTransform();
                            m_LeftOrderArrowEnd.PointsAtRoot = false;
                        }
                        else if (Operation.LeftSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            Frame f = new Frame(origin, invCross.InvertedCopy());

                            m_LeftOrderArrowEnd.Transformation = f.GetTransform();
                            m_LeftOrderArrowEnd.PointsAtRoot = true;
                        }
                        m_LeftOrderArrowEnd.Visible = true;
                    }
                    else
                    {
                        m_LeftOrderArrowEnd.Visible = false;
                    }

                    if (!Operation.OverallSortingMode.HasFlag(ToolPathSortingMode.DiscardRight))
                    {
                        if (Operation.RightSortingMode == CurveSortingMode.FromStartCurve)
                        {
                            m_RightOrderArrowEnd.Transformation = new Frame(origin, cross).GetTransform();
                            m_RightOrderArrowEnd.PointsAtRoot = false;
                        }
                        else if (Operation.RightSortingMode == CurveSortingMode.ToStartCurve)
                        {
                            m_RightOrderArrowEnd.Transformation = new Frame(origin, cross.InvertedCopy()).GetTransform();
                            m_RightOrderArrowEnd.PointsAtRoot = true;
                        }
                        m_RightOrderArrowEnd.Visible = true;
                    }
                    else
                    {
                        m_RightOrderArrowEnd.Visible = false;
                    }

                    m_ContourEndArrow.Transformation = new Frame(origin, tangent).GetTransform();

                    m_ContourStartArrow.Visible = true;
                    m_ContourEndArrow.Visible = true;
                }
                else
                {
                    m_LeftOrderArrowStart.Visible = false;
                    m_LeftOrderArrowEnd.Visible = false;
                    m_RightOrderArrowStart.Visible = false;
                    m_RightOrderArrowEnd.Visible = false;
                    m_ContourStartArrow.Visible = false;
                    m_ContourEndArrow.Visible = false;
                }
                // Rebuilds the viewport's user-interface graphics so the arrow changes show up.
                Viewport.CompileUserInterfaceElements();
            }
            catch
            {
            }
            finally
            {
                // The regen and invalidate are posted to the app's UI context, so they run later
                // on that context even when this method returned through the catch.
                if (autoRegen)
                {
                    App.UIContext.Post((object d) =>
                    {
                        Viewport.RootBlock.Entities.Regen();
                        Viewport.Invalidate();
                    }, null);
                }
                    
            }
        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Creates each arrow once and reuses it on later calls. Every arrow is hidden, the list is
        /// refilled with the six, and they are registered with the origin manager. Left arrows are
        /// yellow and right ones blue.
        /// </summary>
        private void InitializeArrowSymbols()
        {
            // The list may still hold the arrows from an earlier start; clearing it first stops
            // them being added twice.
            m_ArrowSymbols.Clear();
            if (m_ContourStartArrow == null)
            {
                m_ContourStartArrow = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.LightGreen, this.Viewport, false, "", 10.0d)
                {
                    Visible = false
                };
            }
            if (m_ContourEndArrow == null)
            {
                m_ContourEndArrow = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.Red, Viewport, true, "", 10.0d)
                {
                    Visible = false
                };
            }
            if (m_LeftOrderArrowStart == null)
            {
                m_LeftOrderArrowStart = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.Yellow, Viewport, false, "", 10.0d) { Visible = false };
            }
            if (m_RightOrderArrowStart == null)
            {
                m_RightOrderArrowStart = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.Blue, Viewport, true, "", 10.0d) { Visible = false };
            }
            if (m_LeftOrderArrowEnd == null)
            {
                m_LeftOrderArrowEnd = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.Yellow, Viewport, false, "", 10.0d) { Visible = false };
            }
            if (m_RightOrderArrowEnd == null)
            {
                m_RightOrderArrowEnd = new ArrowSymbol(new Point3D(), Vector3D.AxisZ, Color.Blue, Viewport, true, "", 10.0d) { Visible = false };
            }
            m_LeftOrderArrowStart.Visible = false;
            m_LeftOrderArrowEnd.Visible = false;
            m_RightOrderArrowStart.Visible = false;
            m_RightOrderArrowEnd.Visible = false;
            m_ContourStartArrow.Visible = false;
            m_ContourEndArrow.Visible = false;
            m_ArrowSymbols.Add(m_LeftOrderArrowStart);
            m_ArrowSymbols.Add(m_LeftOrderArrowEnd);
            m_ArrowSymbols.Add(m_RightOrderArrowStart);
            m_ArrowSymbols.Add(m_RightOrderArrowEnd);
            m_ArrowSymbols.Add(m_ContourStartArrow);
            m_ArrowSymbols.Add(m_ContourEndArrow);

            Viewport.OriginManager.Add(m_ArrowSymbols, true);
        }

        /// <summary>
        /// Builds the UI provider, the selection steps, the two sequences and their event wiring.
        /// Both constructors run it, and OnStart relies on the objects it creates.
        /// </summary>
        private void Initialize()
        {
            UIProvider = new UserControlBaseUICommand() { Command = this, ContextFormType = typeof(DefaultCommandContextForm), UseContextForm = true, SideControlType = typeof(SCLaserConstantOffset), UseCommandSideControl = true };
            // The display name of the alternate selection modifier key is written into the edge
            // prompt, because Edges_PreSelection only expands edge strips while that key is held.
            string modName = SystemTranslation.GetTranslation(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey);
            string strEdgeMsg = StringUtil.TryFormat(Resources.Resources.sCAMSelectEdges, modName);
            m_ContourTestStep = new ContourSelectionStep(SelectionModes.NormalPlaneOfSelection, Resources.Resources.sCAMContourSelection, 0, Resources.Resources.sCAMContourSelectionStep, 0.2, 0.17453292519943295)
            {
                ContourMode = ContourSelectionMode.Tangential
            };
            m_ContourEdgeStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.NormalPlaneOfSelection, SelectionFilterTypes.Edge, strEdgeMsg)
            ;
            m_ContourEdgeStep.OnStart += M_EdgeStep_OnStart;
            m_ContourEdgeStep.OnSelectionChanged += M_EdgeStep_OnSelectionChanged;
            m_ContourEdgeStep.OnAccept += M_EdgeStep_OnAccept;
            m_ContourEdgeStep.OnStop += M_ContourEdgeStep_OnStop;

            // A single face-step object serves both sequences, so its handlers run whichever
            // sequence is active.
            m_ContourFaceStep = new EntityByParentTypeSelection(typeof(Part), SelectionModes.NormalPlaneOfSelection, SelectionFilterTypes.Face, Resources.Resources.sCAMSelectCoatingFaces);
            m_ContourFaceStep.OnStart += M_FaceStep_OnStart;
            m_ContourFaceStep.OnSelectionChanged += M_FaceStep_OnSelectionChanged;
            m_ContourFaceStep.OnAccept += M_ContourFaceStep_OnAccept;
            m_ContourFaceStep.OnStop += M_FaceStep_OnStop;

            m_AssignFacesSequence = new SelectionSequence(new List<ASelectionStep> { m_ContourFaceStep });
            m_AssignFacesSequence.OnSelectionChanged += M_AssignFacesSequence_OnSelectionChanged;
            m_AssignFacesSequence.OnStepStart += M_AssignFacesSequence_OnStepStart;
            m_AssignFacesSequence.OnStepFinish += M_AssignFacesSequence_OnStepFinish;
            m_AssignFacesSequence.OnCancel += M_AssignFacesSequence_OnCancel;

            // Default connection-move offset; the feeds get their defaults from the property
            // initialisers.
            ConnectionMoveOffset = 10.0;

            // The contour sequence is edge selection followed by face selection, and the face step
            // is shared with the assign-faces sequence. The face step's selection handler edits the
            // contours only while the contour sequence runs.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { m_ContourEdgeStep, m_ContourFaceStep });
            // The base class drives SelectionSequence; this field keeps a typed handle to it for
            // the state checks in Accept, Cancel and the face handler.
            m_ContourSequence = SelectionSequence;
            m_ContourSequence.OnSequenceFinish += M_ContourSequence_OnSequenceFinish;

        }

        /// <summary>
        /// When the shared face step is accepted, its selected faces are merged into the current
        /// Contour, or into every new contour while they are being built. A face is skipped when
        /// one with the same Item and Index is already there.
        /// </summary>
        private void M_ContourFaceStep_OnAccept(object sender, EventArgs e)
        {
            List<SelectedFace> candFaces = m_ContourFaceStep.Selection.Where(it => it is SelectedFace).Select(it => it as SelectedFace).ToList();
            if (m_NewContours == null)
            {
                foreach (SelectedFace it in candFaces)
                {
                    if (!Contour.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                    {
                        Contour.Faces.Add(it);
                    }
                }
            }
            else
            {
                foreach (Contour c in m_NewContours)
                {
                    foreach (SelectedFace it in candFaces)
                    {
                        if (!c.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                        {
                            c.Faces.Add(it);
                        }
                    }
                }
            }
        }
        #endregion

        #region Public Overrides
        /// <summary>
        /// While a sequence runs, Accept only advances it and vetoes closing the command. Otherwise
        /// it restores the toolpath display, removes highlights and arrows, and commits the setup
        /// and operation.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.Started)
            {
                // An empty step is not accepted in the contour sequence, so pressing Accept with
                // nothing picked just keeps the command open.
                if (m_ContourSequence.CurrentStep.Selection.Count > 0)
                {
                    try
                    {
                        m_ContourSequence.CurrentStep.Accept();
                    }
                    catch (Exception ex)
                    {
                        Log.Debug("Could not accept selection step.\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace);
                    }
                }
                veto = true;
                return;
            }

            if (m_AssignFacesSequence != null && m_AssignFacesSequence.State == InteractionStates.Started)
            {
                try
                {
                    // The assign-faces step is accepted even when nothing is selected.
                    m_AssignFacesSequence.CurrentStep.Accept();
                }
                catch (Exception ex)
                {
                    Log.Debug("Could not accept selection step.\r\n" + ex.Message + "\r\n\r\n" + ex.StackTrace);
                }
                veto = true;
                return;
            }
            try
            {
                // Errors while restoring the toolpath display are ignored so that the commit below
                // still runs.
                m_Project.RenderManager.ShowToolpath = m_JREVisible;
            }
            catch
            {

            }

            ClearHighlight();


            RemoveArrowSymbols();

            try
            {
                // The new setup is added before the operation is attached to it.
                if (m_NewSetup)
                {
                    m_Project.CAMSetups.Add(Setup);
                }
                if (m_OldOp != null)
                {
                    // The edited copy takes the original's place in the original's parent
                    // features, so the original is replaced there rather than changed.
                    m_OldOp.Parent.Features.Replace(m_OldOp, Operation);
                }
                else if (!Setup.Features.Contains(Operation))
                {
                    Setup.Features.Add(Operation); //We know setup is not null because it is assured by OnStart
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The first Cancel only aborts a running sequence and keeps the command open. The next
        /// Cancel removes highlights and arrows. ShowToolpath is restored on every Cancel,
        /// including one that only aborts a sequence.
        /// </summary>
        protected override void OnCancel(ref bool veto)
        {
            try
            {
                m_Project.RenderManager.ShowToolpath = m_JREVisible;
            }
            catch
            {

            }

            // Cancel first aborts a running contour or assign-faces sequence and keeps the command
            // open; a second Cancel closes it.
            if (m_ContourSequence != null && m_ContourSequence.State == InteractionStates.Started)
            {
                m_ContourSequence.Cancel();
                veto = true;
                return;
            }
            else if (m_AssignFacesSequence != null && m_AssignFacesSequence.State == InteractionStates.Started)
            {
                m_AssignFacesSequence.Cancel();
                veto = true;
                return;
            }
            ClearHighlight();

            RemoveArrowSymbols();
        }
        #endregion



        /// <summary>
        /// Only calls the base overlay drawing.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
        }

        /// <summary>
        /// Must run before any selection or highlight method, because it creates the highlight
        /// sets, registers the arrows and decides which setup and operation are edited. It throws
        /// when there is no active project or it has no parts.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            m_Project = LaserToolsApp.Instance.ActiveProject;
            if (m_Project == null || m_Project.Parts.Count == 0)
            {
                throw new Exception("No active project or no parts in project.");
            }

            m_JREVisible = m_Project.RenderManager.ShowToolpath;
            m_Project.RenderManager.ShowToolpath = false;

            // When the setup had to be resolved here, any operation passed in is discarded and a
            // new one is created.
            if (Setup == null)
            {
                Setup = m_Project.ActiveCAMSetup;
                if (Setup == null)
                {
                    Setup = m_Project.CAMSetups.FirstOrDefault();
                }
                if (Setup == null)
                {
                    Setup = new CAMSetup(Resources.Resources.sCAMSetup, m_Project);
                    m_NewSetup = true;
                }
                Operation = null;
            }
            else if ((Operation != null) && (Operation.Parent != Setup))
            {
                Operation = null;
            }

            if (Operation == null)
            {
                // A new operation starts from the defaults file; if that file fails to load, the
                // built-in values are kept.
                Operation = new ConstantOffsetOperation(Resources.Resources.sCAMLaserMultiAxisCladding, m_Project);
                Operation.CommandTypeName = typeof(LaserConstantOffsetOperationCommand).FullName;
                try
                {
                    Operation.ReadDefaultParametersFile(CamDefaultsHelper.GetDefaultsFolder());
                }
                catch
                {
                }
            }
            else
            {
                // Edits go to a copy made with the copy constructor. Cancel therefore leaves the
                // original untouched, and Accept swaps the copy in.
                m_OldOp = Operation;
                Operation = new ConstantOffsetOperation(m_OldOp);

                // The current contour is taken from the copy so that face edits change the copy's
                // contours, not the original's.
                m_Contour = Operation?.Contours?.FirstOrDefault();
                Operation.CommandTypeName = typeof(LaserConstantOffsetOperationCommand).FullName;
            }

            // The sets are recreated on every start, each with its own colour and line width.
            m_ContourSelectionSet = new HighlightSet(Viewport) { Color = Color.Blue, LineWidth = 5f };
            m_ContourFacesSet = new HighlightSet(Viewport) { Color = Color.Lime, LineWidth = 5f };
            m_FaceSelectionSet = new HighlightSet(Viewport) { Color = Color.LightGoldenrodYellow, LineWidth = 5f };
            m_EdgeHighlightSet = new HighlightSet(Viewport) { Color = Color.Orange, LineWidth = 8f };
            SelectionSequence.Viewport = Viewport;

            InitializeArrowSymbols();
        }
        #region Event Handlers

        /// <summary>
        /// Moves to the next edge awaiting an alignment face, or finishes the step after the last
        /// one. For example, with three edges the index goes from -1 to 0 at start, then to 1 and 2
        /// after two picks, and the third pick accepts the step.
        /// </summary>
        private void NextAssignFaceEdge()
        {
            // At the last edge the face step is accepted, which also runs
            // M_ContourFaceStep_OnAccept and ends the sequence.
            if (m_AssignFaceEdgeIdx == m_AssignFaceEdges.Count - 1)
            {
                ClearHighlight();
                UpdateContourStartEndPoints();
                m_AssignFacesSequence.CurrentStep.Accept();
                return;
            }
            m_AssignFaceEdgeIdx += 1;
            // Only the current edge stays highlighted; the arrows are redrawn after the clear.
            ClearHighlight();
            UpdateContourStartEndPoints();
            HighlightCAMEdge(m_AssignFaceEdges[m_AssignFaceEdgeIdx]);
        }

        /// <summary>
        /// The pre-selection filter is hooked only while the assign-faces step runs, and unhooked
        /// when the step finishes or is cancelled.
        /// </summary>
        private void M_AssignFacesSequence_OnCancel(object sender, SelectionStepEventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= AssignFaceEdge_PreSelection;
        }

        private void M_AssignFacesSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= AssignFaceEdge_PreSelection;
        }

        private void M_AssignFacesSequence_OnStepStart(object sender, SelectionStepEventArgs e)
        {
            Viewport.SelectionMgr.PreSelection += AssignFaceEdge_PreSelection;
        }

        /// <summary>
        /// Remove preselected items we dont want
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssignFaceEdge_PreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            CAMGeometryEdge cge = m_AssignFaceEdges[m_AssignFaceEdgeIdx];
            // The loop walks backwards so that RemoveAt does not shift items it has not checked
            // yet.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                bool keep = true;
                // This loop runs exactly once; break is used to leave the checks early once an
                // item is judged.
                while (true)
                {
                    SelectedFace sf = e.AddedItems[i] as SelectedFace;
                    if (sf == null)
                    {
                        keep = false;
                        break;
                    }
                    Brep b = sf.Item as Brep;
                    if (b != cge.Body)
                    {
                        keep = false;
                        break;
                    }
                    if (cge != null && cge.Faces != null)
                    {
                        //keep only faces that are adjacent to the selected edge
                        keep = cge.Faces.Contains(b.Faces[sf.Index]);
                    }
                    //otherwise make sure we dont encourage user to select already selected faces
                    else
                    {
                        if (Contour.Faces.Contains(sf))
                        {
                            keep = false;
                            break;
                        }
                    }
                    break;
                }
                if (!keep)
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Takes the first added face. If it is adjacent to the current edge, or the edge has no
        /// adjacency list, it becomes the edge's alignment face, the selection is cleared, and
        /// picking moves on to the next edge.
        /// </summary>
        private void M_AssignFacesSequence_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count == 0)
            {
                return;
            }
            SelectedFace sf = e.AddedItems[0] as SelectedFace;
            if (sf == null)
            {
                return;
            }
            CAMGeometryEdge cge = m_AssignFaceEdges[m_AssignFaceEdgeIdx];
            if (cge.Faces != null && !cge.Faces.Contains(cge.Body.Faces[sf.Index]))
            {
                return;
            }
            cge.AlignmentFace = cge.Body.Faces[sf.Index];
            Viewport.SelectionMgr.ClearSelection(false, true);
            NextAssignFaceEdge();
        }

        /// <summary>
        /// Adds the built contours to the operation. It sets the operation's part from the first
        /// contour's first edge only if no part is set yet, then raises ContoursAdded.
        /// </summary>
        private void M_ContourSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            if (m_NewContours != null && m_NewContours.Count > 0)
            {
                for (int i = 0; i < m_NewContours.Count; i++)
                {
                    Operation.AddContour(m_NewContours[i]);
                }

                Part p = Document.GetFeatureForParentStack(m_NewContours[0].Edges[0].Parents) as Part;
                if (Operation.Part == null)
                {
                    Operation.Part = p;
                }
                ContoursAdded?.Invoke(this, EventArgs.Empty);
            }
            // With the list reset, later face-step edits go to the current Contour again.
            m_NewContours = null;


            // The blue edge set and face set are cleared, but the lime contour-faces set keeps
            // showing the contours' faces.
            m_ContourSelectionSet.Clear(true);
            m_FaceSelectionSet.Clear(true);
        }

        private void M_FaceStep_OnStart(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection += Faces_PreSelection;
        }

        /// <summary>
        /// Turns face-step selection changes into edits of the contours' face lists. Plain faces
        /// pass through unchanged. A picked block reference expands to every face of every Brep in
        /// its block, with the reference pushed onto a copy of its parent stack.
        /// </summary>
        private void M_FaceStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            // The contours' faces are the contour sequence's picks; the assign-faces sequence's run of the shared step
            // (its reset, its pick, its clear) leaves them.
            if (m_ContourSequence.State != InteractionStates.InProgress)
                return;
            List<SelectedFace> addFaces = new List<SelectedFace>();
            List<SelectedFace> removeFaces = new List<SelectedFace>();
            foreach (SelectedItem si in e.AddedItems)
            {
                SelectedFace sf = si as SelectedFace;
                if (sf != null)
                {
                    addFaces.Add(sf);
                    continue;
                }
                BlockReference br = si.Item as BlockReference;
                if (br != null)
                {
                    //added by env. punch through - entity was not selectable
                    Stack<BlockReference> bs = new Stack<BlockReference>(si.Parents);
                    bs.Push(br);
                    foreach (Brep b in Viewport.Blocks[br.BlockName].Entities.Where(ent => ent is Brep).ToList().ConvertAll(ent => ent as Brep))
                    {
                        for (int i = 0; i < b.Faces.Length; i++)
                        {
                            addFaces.Add(new SelectedFace(bs, b, i));
                        }
                    }
                }
            }
            foreach (SelectedItem si in e.RemovedItems)
            {
                SelectedFace sf = si as SelectedFace;
                if (sf != null)
                {
                    removeFaces.Add(sf);
                    continue;
                }
                BlockReference br = si.Item as BlockReference;
                if (br != null)
                {
                    //added by env. punch through - entity was not selectable
                    Stack<BlockReference> bs = new Stack<BlockReference>(si.Parents);
                    bs.Push(br);
                    foreach (Brep b in Viewport.Blocks[br.BlockName].Entities.Where(ent => ent is Brep).ToList().ConvertAll(ent => ent as Brep))
                    {
                        for (int i = 0; i < b.Faces.Length; i++)
                        {
                            removeFaces.Add(new SelectedFace(bs, b, i));
                        }
                    }
                }
            }

            // With no new contours being built, the current Contour is edited; otherwise every new
            // contour gets the same faces. Additions run before removals, so a face in both lists
            // ends up removed. Faces match on Item and Index.
            if (m_NewContours == null)
            {
                foreach (SelectedFace it in addFaces)
                {
                    if (!Contour.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                    {
                        Contour.Faces.Add(it);
                    }
                }
                foreach (SelectedFace it in removeFaces)
                {
                    Contour.Faces.RemoveAll(sf => sf.Item == it.Item && sf.Index == it.Index);
                }
            }
            else
            {
                foreach (Contour c in m_NewContours)
                {
                    foreach (SelectedFace it in addFaces)
                    {
                        if (!c.Faces.Any(sf => sf.Item == it.Item && sf.Index == it.Index))
                        {
                            c.Faces.Add(it);
                        }
                    }
                    foreach (SelectedFace it in removeFaces)
                    {
                        c.Faces.RemoveAll(sf => sf.Item == it.Item && sf.Index == it.Index);
                    }
                }
            }

            // The event's lists are replaced with the expanded faces so the selection manager
            // records those instead of the block references.
            e.AddedItems.Clear();
            e.AddedItems.AddRange(addFaces);
            e.RemovedItems.Clear();
            e.RemovedItems.AddRange(removeFaces);

            Operation.GeometryIsDirty = true;
        }

        private void M_FaceStep_OnStop(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= Faces_PreSelection;
        }

        private void Faces_PreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// The distance tolerance is used both for strip expansion on hover and for joining edges
        /// into contours. The angle tolerance is used only for strip expansion.
        /// </summary>
        private static readonly double s_DistanceTol = 0.3;
        private static readonly double s_AngleTol = 0.2617993877991494; // 15 degrees
        /// <summary>
        /// The last strip computed on hover, reset when the modifier key is held and when the edge
        /// step is accepted.
        /// </summary>
        private EdgeStrip m_HoverStrip;

        /// <summary>
        /// The previous new-contour highlights are cleared and the strip-expanding pre-selection
        /// filter is hooked while the edge step runs.
        /// </summary>
        private void M_EdgeStep_OnStart(object sender, EventArgs e)
        {
            m_ContourSelectionSet.Clear(true);
            m_FaceSelectionSet.Clear(true);

            Viewport.SelectionMgr.PreSelection += Edges_PreSelection;
        }

        /// <summary>
        /// Marks the geometry dirty for any addition and records the Brep of the first edge picked,
        /// if none is recorded yet.
        /// </summary>
        private void M_EdgeStep_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (((e.AddedItems == null) || (e.AddedItems.Count == 0)))
            {
                return;
            }
            Operation.GeometryIsDirty = true;

            if (!(e.AddedItems[0].Item is Brep b))
            {
                return;
            }

            if (!(e.AddedItems[0] is SelectedEdge))
            {
                return;
            }

            if (m_NewContourBody == null)
            {
                m_NewContourBody = b;
            }
            return;
        }

        private void M_ContourEdgeStep_OnStop(object sender, EventArgs e)
        {
            Viewport.SelectionMgr.PreSelection -= Edges_PreSelection;
        }

        /// <summary>
        /// Converts each selected edge into a CAMGeometryEdge bound to the part found from its
        /// parent stack. The edges are joined into contours on the recorded body using the distance
        /// tolerance, and all their edges are drawn in blue. With no edges picked, m_NewContours
        /// stays as it was.
        /// </summary>
        private void M_EdgeStep_OnAccept(object sender, EventArgs e)
        {
            m_NewContourEdges = new List<CAMGeometryEdge>();
            if (m_ContourEdgeStep.Selection.Any(sel => sel is SelectedEdge))
            {
                foreach (SelectedEdge se in m_ContourEdgeStep.Selection)
                {
                    Part p = Document.GetFeatureForParentStack(se.Parents) as Part;
                    CAMGeometryEdge cge = new CAMGeometryEdge(se, p);
                    m_NewContourEdges.Add(cge);
                }

                // BuildContours replaces the list created by StartAddContour; the face step that
                // follows adds faces to these contours.
                m_NewContours = Contour.BuildContours(m_Project, m_NewContourBody, m_NewContourEdges, s_DistanceTol);
                HighlightContours(m_NewContours, Enumerable.Empty<CAMGeometryEdge>(), Enumerable.Empty<SelectedFace>());
            }

            m_HoverStrip = null;
        }

        /// <summary>
        /// Remove preselected items we dont want
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Edges_PreSelection(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            if (!Control.ModifierKeys.HasFlag(LaserToolsApp.Instance.Settings.SelectionSettings.AlternateSelectionModifierKey))
            {
                return;
            }
            m_HoverStrip = null;
            if ((e.AddedItems == null) || (e.AddedItems.Count == 0))
            {
                return;
            }
            Brep b = e.AddedItems[0].Item as Brep;
            if (b == null)
            {
                return;
            }
            //otherwise skip changing the preselection
            if (m_NewContourBody != null && b != m_NewContourBody)
            {
                return;
            }
            if (!(e.AddedItems[0] is SelectedEdge se))
            {
                return;
            }

            var sw = new Stopwatch();
            sw.Start();
            // The strip starts at the hovered edge and excludes no edges, because the exclusion
            // list passed in is empty.
            m_HoverStrip = BRepUtil.GetConnectedEdges(se, s_DistanceTol, s_AngleTol, new List<int>(), null);
            // The hovered edge is replaced by one SelectedEdge per strip index, all sharing its
            // parent stack and Brep.
            e.AddedItems.Clear();
            foreach (int idx in m_HoverStrip.EdgeIndices)
            {
                if (!e.AddedItems.Any(elt => (elt as SelectedEdge).Index == idx))
                {
                    e.AddedItems.Add(new SelectedEdge(se.Parents, se.Item, idx));
                }
            }
            sw.Stop();
            // The strip search time is logged at debug level because it runs on every hover.
            Log.Debug("Edge strip took {0:F3} ms", sw.Elapsed.TotalMilliseconds);
        }
        #endregion
    }
}

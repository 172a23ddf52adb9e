/*
 * Replaces runs of toolpath moves with arc moves, either automatically or from three manual picks.
 * Automatic: on accept, ConvertToArcs takes the current move selection, or the moves on the
 * selected editor lines, and passes them to an ArcFitWorkUnit set up from Settings, which the
 * viewport then runs. Manual: SelectManualStart, SelectManualEnd or SelectManualCenter switches
 * the command to custom selection. Each selection event then stores the picked move and line,
 * moves the mode on from Start to End to Center to None, rebuilds the arc preview and works out
 * the moves between the start and end lines. ApplyManualArc swaps those moves for one ArcMove in
 * their job. The selection handler is attached in OnStart and detached on accept or cancel.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    /// <summary>
    /// Command for converting Polyline sections to Arc segments, automatically or by manual selection
    /// </summary>
    public class ArcFitCommand : ANcEditCommandBase
    {
        /// <summary>
        /// Raised after each manual pick, once the index properties have changed.
        /// </summary>
        public event EventHandler ManualArcSelectionChanged;

        /// <summary>
        /// These hold the editor lines of the manual picks. 0 means not picked, and
        /// GetManualArcMoves ignores a 0 index.
        /// </summary>
        public int ManualArcFitCenterIndex { get; set; }
        public int ManualArcFitEndIndex { get; set; }
        public int ManualArcFitStartIndex { get; set; }

        /// <summary>
        /// The order in which the handler asks for picks. None means manual picking is off.
        /// </summary>
        private enum ManualFitSelectionMode
        {
            Start,
            End,
            Center,
            None
        }

        /// <summary>
        /// Uses UserControlSideArcFit as its side control and starts with default ArcFitSettings
        /// with ApproximateCIPs turned on.
        /// </summary>
        public ArcFitCommand() : base(true, true, false,
            typeof(ArcFitCommand).Name, typeof(ArcFitCommand).FullName,
            typeof(ArcFitCommand).Name,
            Resources.Resources.sCAMArcFit)
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideArcFit)
            };

            Settings = new ArcFitSettings();
            Settings.ApproximateCIPs = true;
        }

        public ArcFitSettings Settings { get; set; }
        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
            /// deliberatley ignore left mouse click events
        }

        public void ConvertToArcs()
        {
            // These are one-based editor lines, and -1 means that end of the range is not set.
            int startMoveIndex = LineIndexSelectedToolpathStart;
            int endMoveIndex = LineIndexSelectedToolpathEnd;

            // An existing move selection comes first. The line range is used only when no moves
            // are selected.
            if (m_SelectedMoves == null || m_SelectedMoves.Count == 0)
            {
                // Needs both ends set and the start strictly before the end, so the range covers
                // at least two lines.
                if (startMoveIndex != -1 && endMoveIndex != -1 && startMoveIndex < endMoveIndex)
                {
                    BuildMoveDictionary();
                    // The selection holds one-based editor lines, the moves zero-based line indexes.
                    m_SelectedMoves = GetMoves(startMoveIndex - 1, endMoveIndex - 1, true, true);
                }
            }

            // Maps the settings onto the work unit: CIPTolerance becomes the conversion tolerance,
            // CIPMaxAngle the largest arc angle, and CIPMinArcLength and CIPMinPoints the smallest
            // arc it will accept. The result replaces the input moves when the unit completes.
            var awu = new ArcFitWorkUnit(ProgramOp.Project.Machine)
            {
                InputMoves = m_SelectedMoves.ToList(),
                ArcConversionTolerance = Settings.CIPTolerance,
                MaxArcAngle = Settings.CIPMaxAngle,
                AutoReplaceOnCompleted = true,
                MinimumArcLength = Settings.CIPMinArcLength,
                MinimumArcPoints = Settings.CIPMinPoints,
                ShowProgess = true
            };
            // this clears it so if additional ops are executed on the command
            m_SelectedMoves.Clear();
            // InputMoves got its own copy through ToList, so clearing m_SelectedMoves above does
            // not empty the work unit's input.
            Viewport.StartWork(awu);
        }

        /// <summary>
        /// Create a small sphere to act as a preview point.
        /// </summary>
        private Entity BuildPreviewPoint(Point3D p)
        {
            // A sphere of radius 0.2 model units, with 16 slices and 16 stacks, moved so it is
            // centred on p.
            var sphere = Mesh.CreateSphere(0.2f, 16, 16); // 0.2 units radius preview
            sphere.Translate(p.X, p.Y, p.Z);
            sphere.Color = Color.Magenta;   // distinct color for preview
            // byEntity makes the sphere draw in its own magenta instead of taking its colour from
            // its layer.
            sphere.ColorMethod = colorMethodType.byEntity;
            return sphere;
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (!veto)
            {
                // Detached before the conversion, so picks made after accepting no longer change
                // the manual arc state.
                CustomSelectionOccurred -= ArcFitCommand_CustomSelectionOccurred;
                ConvertToArcs();
            }

        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            // Cancelling detaches the same handler, so neither way of ending the command leaves it
            // attached.
            CustomSelectionOccurred -= ArcFitCommand_CustomSelectionOccurred;
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {

            base.OnDrawOverlay(args);

            // Nothing is added to the overlay unless a manual pick is in progress.
            if (m_ManualArcSelMode != ManualFitSelectionMode.None)
            {
                if (m_HoverMoves != null && m_HoverMoves.Count > 0)
                {
                    Point3D p = null;
                    // Only Center mode marks a point, the end of the hovered move. In the other
                    // modes p stays null and no cross is drawn.
                    switch (m_ManualArcSelMode)
                    {
                        case ManualFitSelectionMode.Center:
                            p = m_HoverMoves[0].GlobalEnd;
                            break;
                        case ManualFitSelectionMode.Start:
                            break;
                        case ManualFitSelectionMode.End:
                            break;
                        case ManualFitSelectionMode.None:
                            break;
                        default:
                            break;
                    }
                    if (p != null)
                    {
                        OverlayUtil.DrawCross(args.Params.RenderContext, 16, Viewport.WorldToScreen(p));

                        // Draws a red arc that follows the mouse while the center is being chosen,
                        // once start and end are set. It is skipped while hovering the end move
                        // itself, because two of the arc's three points would then be the same.
                        if (m_ManualArcStartMove != null && m_ManualArcEndMove != null &&
                            m_HoverMoves[0] != m_ManualArcEndMove && m_ManualArcSelMode == ManualFitSelectionMode.Center)
                        {
                            var arc = ComputeArc(m_ManualArcStartMove, m_ManualArcEndMove, m_HoverMoves[0]);

                            OverlayUtil.DrawCurve(Viewport, arc, 100, Color.Red);
                        }
                    }
                }

                // The moves that ApplyManualArc would replace are outlined in turquoise.
                if (m_ManualArcReplMoves != null)
                {
                    foreach (var mb in m_ManualArcReplMoves)
                    {
                        OverlayUtil.DrawHighlight(Viewport, mb.MoveCurve, 100, Color.Turquoise, 2, false);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Each start begins with no manual mode, and the selection handler is attached for the
            // life of the command.
            m_ManualArcSelMode = ManualFitSelectionMode.None;
            CustomSelectionOccurred += ArcFitCommand_CustomSelectionOccurred;
        }

        /// <summary>
        /// Set the command to select the start of the manual arc.
        /// </summary>
        public void SelectManualStart()
        {
            // Each of the three Select methods turns on custom selection, clears the box-selection
            // flag and sets which pick the next selection event fills.
            ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.CustomSelection;
            m_UsedBoxSelection = false;
            m_ManualArcSelMode = ManualFitSelectionMode.Start;
        }

        /// <summary>
        /// Set the command to select the end of the manual arc.
        /// </summary>
        public void SelectManualEnd()
        {
            ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.CustomSelection;
            m_UsedBoxSelection = false;
            m_ManualArcSelMode = ManualFitSelectionMode.End;
        }

        /// <summary>
        /// Set the command to select the center point of the manual arc.
        /// </summary>
        public void SelectManualCenter()
        {
            ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.CustomSelection;
            m_UsedBoxSelection = false;
            m_ManualArcSelMode = ManualFitSelectionMode.Center;
        }

        /// <summary>
        /// Needs a finished preview and a non-empty list of moves to replace, and otherwise does
        /// nothing.
        /// </summary>
        public void ApplyManualArc()
        {
            if (m_ManualArcPreview == null)
            { 
                return; 
            }

            if (m_ManualArcReplMoves == null || m_ManualArcReplMoves.Count == 0)
            { 
                return; 
            }

            try
            {
                // The replacement goes into the job of the first move in the list.
                var job = m_ManualArcReplMoves.First().ParentJob;
                var replaced = m_ManualArcReplMoves.ConvertAll(mb => (ACAMNode)mb);
                // The arc takes the start normal of the first replaced move and the end normal of
                // the last, so its tool orientation at each end matches the moves it replaces.
                var matchingStartNormal = m_ManualArcReplMoves.First().LocalStartNormal;
                var matchingEndNormal = m_ManualArcReplMoves.Last().LocalEndNormal;
                // The preview is always made by ComputeArc, so the cast to Arc holds.
                var arcMove = new ArcMove(ProgramOp.Project, (Arc)m_ManualArcPreview, matchingStartNormal, matchingEndNormal, false);
                job.ReplaceOperationElements(replaced, arcMove);
                // Tangents are worked out again and the simulation is updated after the moves
                // change, before the manual state is cleared.
                ProgramOp.CAMGroup.ComputeMoveTangents();
                ProgramOp.Project.UpdateSimulation();
                ClearPreview();
                m_ManualArcCenterMove = null;
                m_ManualArcCenterPreview = null;
                m_ManualArcEndMove = null;
                m_ManualArcEndPreview = null;
                m_ManualArcPreview = null;
                m_ManualArcStartMove = null;
                m_ManualArcStartPreview = null;
                m_ManualArcReplMoves.Clear();
                // Resetting the indexes to 0 marks all three picks as unset for the next manual
                // arc.
                ManualArcFitStartIndex = 0;
                ManualArcFitEndIndex = 0;
                ManualArcFitCenterIndex = 0;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and no manual state is cleared, so the user can
                // retry.
                MessageBox.Show(ex.Message);
            }
        }

        #region Manual arc fit

        /// <summary>
        /// Manual arc Creation mode
        /// </summary>
        private ManualFitSelectionMode m_ManualArcSelMode;

        /// <summary>
        /// Last selected move
        /// </summary>
        private ACAMMove m_SelectedMove; // last one
        /// <summary>
        /// start point of manual arc
        /// </summary>
        private ACAMMove m_ManualArcStartMove;
        /// <summary>
        /// end point of manual arc
        /// </summary>
        private ACAMMove m_ManualArcEndMove;
        /// <summary>
        /// center point of manual arc
        /// </summary>
        private ACAMMove m_ManualArcCenterMove;
        /// <summary>
        /// preview entity of the start
        /// </summary>
        private Entity m_ManualArcStartPreview;
        /// <summary>
        /// preview entity of the end
        /// </summary>
        private Entity m_ManualArcEndPreview;
        /// <summary>
        /// preview entity of the center
        /// </summary>
        private Entity m_ManualArcCenterPreview;
        /// <summary>
        /// arc preview
        /// </summary>
        private Entity m_ManualArcPreview;
        /// <summary>
        /// Moves to replace by manual arc
        /// </summary>
        private List<ACAMMove> m_ManualArcReplMoves;

        /// <summary>
        /// Builds the arc from three points, in this order: the start move's local start, the
        /// center move's local end and the end move's local end. The "center" pick gives a point on
        /// the arc, not the arc's centre.
        /// </summary>
        private Arc ComputeArc(ACAMMove startMove, ACAMMove endMove, ACAMMove centerMove)
        {
            return new Arc(startMove.LocalStart, centerMove.LocalEnd, endMove.LocalEnd, false);
        }

        /// <summary>
        /// Gets the moves at a certain indices in the manual arc creation
        /// </summary>
        private List<ACAMMove> GetManualArcMoves(int startIndex, int endIndex, int centerIndex)
        {
            // Collects only the indexes that are set, since 0 means not picked.
            List<int> nonZero = new List<int>();

            if (startIndex != 0)
                nonZero.Add(startIndex);
            if (endIndex != 0)
                nonZero.Add(endIndex);
            if (centerIndex != 0)
                nonZero.Add(centerIndex);

            // No index set gives an empty list. One index gives the single move on that line, and
            // First throws if no move has that LineIndex.
            if (nonZero.Count == 0)
                return new List<ACAMMove>(); // empty list
            else if (nonZero.Count == 1)
                return new List<ACAMMove>() {
                    ProgramOp.CAMGroup.GetElements<ACAMMove>(true).First(mb => mb.LineIndex == nonZero[0])
                };

            // The order of the picks does not matter. Example: start 20, end 12 and center 0 give
            // min 12 and max 20, so every move with LineIndex from 12 to 20, inclusive, is
            // returned.
            var min = nonZero.Min();
            var max = nonZero.Max();

            return ProgramOp.CAMGroup.GetElements<ACAMMove>(true).Where(mb => mb.LineIndex >= min && mb.LineIndex <= max).ToList();
        }

        /// <summary>
        /// Handles one custom pick: it stores the move and line for the current mode, moves the
        /// mode on, then rebuilds the arc preview and the list of moves to replace.
        /// </summary>
        private void ArcFitCommand_CustomSelectionOccurred(object sender, NCEditCommandCustomSelectionEventArgs e)
        {
            m_SelectedMove = e.SelectedMove;

            switch (m_ManualArcSelMode)
            {
                case ManualFitSelectionMode.Start:
                    // The selected line is compared directly with the moves' LineIndex in
                    // GetManualArcMoves.
                    ManualArcFitStartIndex = e.SelectedLine;

                    m_ManualArcStartMove = e.SelectedMove;

                    if (m_SelectedMove != null)
                    {
                        if (m_ManualArcStartPreview != null)
                        { 
                            RemovePreviewEntity(m_ManualArcStartPreview);
                        }
                        m_ManualArcStartPreview = null;
                    }
                    ManualArcSelectionChanged?.Invoke(this, EventArgs.Empty);
                    // Moves straight on to End, so one pick after another completes the
                    // three-point sequence.
                    m_ManualArcSelMode = ManualFitSelectionMode.End;
                    break;
                case ManualFitSelectionMode.End:
                    ManualArcFitEndIndex = e.SelectedLine;

                    m_ManualArcEndMove = e.SelectedMove;
                    if (m_SelectedMove != null)
                    {
                        if (m_ManualArcEndPreview != null)
                        { 
                            RemovePreviewEntity(m_ManualArcEndPreview);
                        }
                        m_ManualArcEndPreview = null;
                    }
                    ManualArcSelectionChanged?.Invoke(this, EventArgs.Empty);
                    // Moves on to Center.
                    m_ManualArcSelMode = ManualFitSelectionMode.Center;
                    break;
                case ManualFitSelectionMode.Center:
                    ManualArcFitCenterIndex = e.SelectedLine;

                    m_ManualArcCenterMove = e.SelectedMove;
                    if (m_SelectedMove != null)
                    {
                        if (m_ManualArcCenterPreview != null)
                        { 
                            RemovePreviewEntity(m_ManualArcCenterPreview);
                        }
                        m_ManualArcCenterPreview = null;
                        if (m_SelectedMove != null)
                        {
                            // Only the center pick gets a sphere marker, placed at the end of its
                            // move.
                            m_ManualArcCenterPreview = BuildPreviewPoint(m_SelectedMove.LocalEnd);
                            AddPreviewEntity(m_ManualArcCenterPreview);    
                        }                        
                    }
                    ManualArcSelectionChanged?.Invoke(this, EventArgs.Empty);
                    // The center pick finishes the sequence: manual mode and toolpath selection
                    // both go back to None.
                    m_ManualArcSelMode = ManualFitSelectionMode.None;
                    ToolpathSelectionMode = NcEditCmdToolpathSelectionMode.None;
                    break;
                case ManualFitSelectionMode.None:
                    break;
                default:
                    break;
            }
            // The old arc preview is removed on every event, even one that changed nothing, and a
            // new one is built only when all three moves are set.
            if (m_ManualArcPreview != null)
            {
                RemovePreviewEntity(m_ManualArcPreview);
            }
            m_ManualArcPreview = null;
            if (m_ManualArcStartMove != null && m_ManualArcEndMove != null && m_ManualArcCenterMove != null)
            {
                if (ManualArcFitEndIndex > ManualArcFitStartIndex)
                {
                    m_ManualArcPreview = ComputeArc(m_ManualArcStartMove, m_ManualArcEndMove, m_ManualArcCenterMove);
                }
                else
                {
                    m_ManualArcPreview = ComputeArc(m_ManualArcEndMove, m_ManualArcStartMove, m_ManualArcCenterMove);
                }
                AddPreviewEntity(m_ManualArcPreview);
            }
            // The center index is passed as 0, so the moves to replace run only from the start
            // line to the end line.
            m_ManualArcReplMoves = GetManualArcMoves(ManualArcFitStartIndex, ManualArcFitEndIndex, 0);
        }

        #endregion Manual arc fit
    }
}

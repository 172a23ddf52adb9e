/*
 * Lets the user pick runs of NC moves in the 3D view and forces every line in each run to one B
 * and C angle pair, which is written into the NC text on accept. OnMouseMove tracks the hovered
 * move and calls UpdatePreview, which builds preview entities and the status text. OnMouseClick
 * alternates between storing a start move and committing the range from that start to the hovered
 * move as a region with its angles. OnDrawOverlay paints committed regions yellow and the live
 * range cyan, and OnAccept rewrites the stored lines and refreshes the program. OnStart must run
 * first because it creates every list the handlers use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    /// <summary>
    /// Lock B and C angles along a selection (Cynozo-style).
    /// Workflow: pick start move → click end move → regions are stored and written back on Accept.
    /// </summary>
    internal class LockBCAnglesCommand : ANcEditCommandBase
    {
        /// <summary>
        /// Set in OnStart from App and used to read the hovered move from the active project.
        /// </summary>
        private LaserToolsApp m_App;
        /// <summary>
        /// Move under the cursor, or null; it changes only in OnMouseMove.
        /// </summary>
        private ACAMMove m_HighlightMove;
        private bool m_HighlightAtEnd;

        /// <summary>
        /// True while waiting for the start move, false while waiting for the end move; each left
        /// click on a move flips it.
        /// </summary>
        private bool m_PickStart;
        /// <summary>
        /// Start of the range being picked; UpdatePreview reads its LineIndex whenever m_PickStart
        /// is false.
        /// </summary>
        private ACAMMove m_StartMove;

        /// <summary>
        /// Moves of the live range; UpdatePreview clears this list in place and then replaces it,
        /// which is why OnMouseClick stores a copy.
        /// </summary>
        private List<ACAMMove> m_HighlightMoves;

        /// <summary>
        /// Each entry contains a move sequence and the locked B/C angle values for that region.
        /// </summary>
        private List<(List<ACAMMove> Moves, double[] LockedAngles)> m_Regions;

        /// <summary>
        /// Prompt prefix for the status bar; UpdatePreview appends the hovered move's angles to it.
        /// </summary>
        private string m_CurrentStep;

        /// <summary>
        /// Entities of committed regions, kept and drawn yellow until the command ends.
        /// </summary>
        private List<Entity> m_SelectedMovesPreview;
        /// <summary>
        /// Entities of the hovered move or of the live range, rebuilt on every preview update.
        /// </summary>
        private List<Entity> m_HighlightMovesPreview;

        public LockBCAnglesCommand()
            : base(true, true, false, "Lock BC Angles (Cynozo)", typeof(LockBCAnglesCommand).FullName, string.Empty, string.Empty)
        {
            UIProvider = new UserControlObjectManipulatorCommand() { Command = this };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Typed point input is ignored; picks come only from the hovered move.
        /// </summary>
        public override void Add3DPoint(double x, double y, double z)
        {
        }

        #region Entity helpers

        /// <summary>
        /// Creates a highlight/selection preview entity from a move, transformed into world space.
        /// </summary>
        private Entity MoveToEntity(ACAMMove mb, Color clr, float weight)
        {
            // The move curve is cloned so that the transform and the display settings below change
            // only the preview copy and not the move itself.
            Entity entity = (Entity)((Entity)mb.MoveCurve).Clone();
            // Maps the copy from the move's local frame into world space so that it lines up with
            // the drawn toolpath.
            entity.TransformBy(mb.GlobalFrame.GetTransform());
            entity.Color = clr;
            entity.ColorMethod = colorMethodType.byLayer;
            entity.LineWeight = weight;
            entity.LineWeightMethod = colorMethodType.byLayer;
            return entity;
        }

        #endregion

        #region Update helper methods

        /// <summary>
        /// Updates the highlight overlay and the status bar text based on current state.
        /// </summary>
        private void UpdatePreview()
        {
            // Both lists are emptied first, so a null hover leaves no highlight and the status bar
            // shows only the step prompt.
            m_HighlightMovesPreview.Clear();
            m_HighlightMoves.Clear();
            if (m_HighlightMove == null)
            {
                StatusBarText = m_CurrentStep;
                return;
            }

            if (m_PickStart)
            {
                // Before a start move is chosen, only the hovered move itself is highlighted.
                Entity entity = MoveToEntity(m_HighlightMove, System.Drawing.Color.Blue, 5f);
                m_HighlightMovesPreview.Add(entity);
            }
            else
            {
                int startIndex = Math.Min(m_StartMove.LineIndex, m_HighlightMove.LineIndex);
                int endIndex = Math.Max(m_StartMove.LineIndex, m_HighlightMove.LineIndex);

                m_HighlightMoves = GetMoves(startIndex, endIndex, true, true);

                foreach (ACAMMove move in m_HighlightMoves)
                {
                    m_HighlightMovesPreview.Add(MoveToEntity(move, System.Drawing.Color.Blue, 5f));
                }
            }

            // While picking the start, the hovered move's start angles are shown; while picking
            // the end, its end angles are shown.
            double bAngle = m_PickStart ? m_HighlightMove.Info.StartConfig["B"] : m_HighlightMove.Info.EndConfig["B"];
            double cAngle = m_PickStart ? m_HighlightMove.Info.StartConfig["C"] : m_HighlightMove.Info.EndConfig["C"];

            string bcInfo = $"B={bAngle:F2}\u00b0, C={cAngle:F2}";
            StatusBarText = m_CurrentStep + bcInfo;
            Log.Debug("Highlight entities: {0}", m_HighlightMovesPreview.Count);
            App.UIManager.MainWindow.StatusBarText = StatusBarText;
        }

        #endregion

        #region Accept

        /// <summary>
        /// Writes locked B/C values back into the NC source text.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            // With no committed regions, no line is rewritten and the program is not refreshed.
            if (m_Regions.Count == 0)
            {
                return;
            }

            foreach ((List<ACAMMove> Moves, double[] LockedAngles) region in m_Regions)
            {
                foreach (ACAMMove move in region.Moves)
                {
                    // Each stored move carries the editor line index it came from, and that line
                    // is read, rewritten and replaced in place.
                    ICSharpCode.AvalonEdit.Document.DocumentLine line = Editor.Document.Lines[move.LineIndex];
                    string lineText = Editor.Document.GetText(line);
                    // The text returned by the B update feeds the C update, so both words end up
                    // in one replaced line.
                    ParserHelper.UpdateCoordinate(lineText, "B", true, region.LockedAngles[0], out string finalText);
                    ParserHelper.UpdateCoordinate(finalText, "C", true, region.LockedAngles[1], out finalText);
                    Editor.Document.Replace(line, finalText);
                }
            }

            // Copies the edited editor content back into the program operation and starts its
            // update so that the simulation shows the new angles.
            ProgramOp.SourceLines = App.MainWindow.NCEditor.CurrentContent;
            ProgramOp.StartUpdateWorkUnit(false, true, true, false);
        }

        #endregion

        #region Overlay drawing

        /// <summary>
        /// Draws highlight overlay onto the 3D viewport.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);

            foreach (Entity velement in m_SelectedMovesPreview)
            {
                // Preview entities are clones of move curves and are cast to ICurve for overlay
                // drawing.
                ICurve curve = (ICurve)velement;
                OverlayUtil.DrawCurve(Viewport, curve, lineWeight: 16, color: System.Drawing.Color.Yellow);
            }

            foreach (Entity velement in m_HighlightMovesPreview)
            {
                ICurve curve = (ICurve)velement;
                // The live range is drawn in cyan after the yellow committed regions, both at line
                // weight 16.
                OverlayUtil.DrawCurve(Viewport, curve, lineWeight: 16, color: System.Drawing.Color.Cyan);
            }
        }

        #endregion

        #region Mouse events

        /// <summary>
        /// Left-click: toggle start/end pick, or store region on end pick.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            // Only left clicks count, and only while a move is hovered.
            if (args.Button != MouseButtons.Left)
            {
                return;
            }

            if (m_HighlightMove != null)
            {
                if (m_PickStart)
                {
                    // First click: start move selected, switch to end-pick mode
                    m_StartMove = m_HighlightMove;
                }
                else
                {
                    // Second click: commit the region
                    ACAMMove first = m_HighlightMoves.First();
                    // Locks the region to the start B and C of the first move in the range: if
                    // that move starts at B=30 and C=90, every line in the region gets B=30 and
                    // C=90.
                    double[] lockedAngles = new double[] { first.Info.StartConfig["B"], first.Info.StartConfig["C"] };

                    // Stores a copy because the next UpdatePreview clears m_HighlightMoves in
                    // place.
                    m_Regions.Add((m_HighlightMoves.ToList(), lockedAngles));

                    // Hands the range's entities over to the committed list; clearing the live
                    // list afterwards removes only that list's references.
                    m_SelectedMovesPreview.AddRange(m_HighlightMovesPreview);
                    Log.Debug("Selected entities: {0}", m_SelectedMovesPreview.Count);
                    m_HighlightMovesPreview.Clear();
                }

                // Flips after handling, so a start click leads to end picking and a commit returns
                // to start picking.
                m_PickStart = !m_PickStart;

                if (m_PickStart)
                {
                    m_CurrentStep = "Pick entry move ";
                }
                else
                {
                    m_CurrentStep = "Pick exit move ";
                    // Rebuilds the preview at once, so the range from the new start to the hovered
                    // move shows before the mouse moves.
                    UpdatePreview();
                }

                StatusBarText = m_CurrentStep;
                App.UIManager.MainWindow.StatusBarText = StatusBarText;
            }
        }

        /// <summary>
        /// Mouse move: update hover target and redraw highlight when changed.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            // The hovered move comes from the project's animation, not from a hit test made here.
            ACAMMove highlightMove = m_App.ActiveProject.Animation.HoverMove;
            bool atEnd = m_PickStart;

            // Rebuilds only when the hovered move changes, so moving the pointer over the same
            // move costs nothing.
            if (m_HighlightMove != highlightMove)
            {
                m_HighlightMove = highlightMove;
                m_HighlightAtEnd = atEnd;
                UpdatePreview();
            }
        }

        #endregion

        #region Start

        /// <summary>
        /// Initialises variables when the command starts.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            // Cast to LaserToolsApp to reach the active project used for hover tracking.
            m_App = App as LaserToolsApp;

            if (m_App.ActiveProject == null)
            {
                Cancel(false);
            }

            // Resets all picking state and lists, so each run starts in start-pick mode with no
            // regions.
            m_StartMove = null;
            m_PickStart = true;
            m_CurrentStep = "Pick entry move ";

            m_SelectedMovesPreview = new List<Entity>();
            m_HighlightMovesPreview = new List<Entity>();
            m_HighlightMoves = new List<ACAMMove>();
            m_Regions = new List<(List<ACAMMove> Moves, double[] LockedAngles)>();

            BuildMoveDictionary();
        }

        #endregion
    }
}

/*
 * Thins out the linear moves of a selected toolpath by dropping points that lie within a position
 * tolerance of their neighbours. When the command is accepted, FilterEntities gets the selected
 * moves, or collects them from the editor selection, and splits them into runs that share a parent
 * group, feedrate and move type. It simplifies a cloned copy of each run and re-chains the start
 * of each surviving move to the end of the move before it. It then swaps the run inside its parent
 * group. Afterwards the project's move data is marked stale and the simulation is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using Eyeshot = devDept.Eyeshot;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using Serilog;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    public class FilterToolpathCommand : ANcEditCommandBase
    {
        /// <summary>
        /// Set when the command starts.
        /// </summary>
        private INCEditorControl m_Editor;

        public FilterToolpathCommand() :
            base(true, true, false, "Adjust angles",
                typeof(MachineSimulation.Commands.NcEdit.FilterToolpathCommand).FullName, "", "")
        {
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideFilterToolpath)
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        private ACAMMove m_SelectedMove = null;

        /// <summary>
        /// Distance below which two move end points count as the same; a fifth of it goes into the
        /// simplifier as its last argument.
        /// </summary>
        public double PositionFilterTolerance {get;set;} 

        
        public void FilterEntities()
        {
            try
            {
                int lineIndexSelectedToolpathStart = LineIndexSelectedToolpathStart;
                int lineIndexSelectedToolpathEnd = LineIndexSelectedToolpathEnd;

                // Moves are collected from the editor only when none are already selected and the
                // selection spans more than one line.
                if ((m_SelectedMoves == null || m_SelectedMoves.Count == 0) &&
                    (lineIndexSelectedToolpathStart != -1 &&
                     lineIndexSelectedToolpathEnd != -1 &&
                     lineIndexSelectedToolpathStart < lineIndexSelectedToolpathEnd))
                {
                    BuildMoveDictionary();
                    // The selection holds one-based editor lines, the moves zero-based line indexes.
                    m_SelectedMoves = GetMoves(lineIndexSelectedToolpathStart - 1, lineIndexSelectedToolpathEnd - 1, true, true);
                }

                // Splitting by group, then by feedrate, then by move type keeps each run uniform,
                // so simplifying it mixes no feedrates or move kinds.
                var segments = GroupingUtil.SplitByParentGroup(m_SelectedMoves);
                var segments2 = new List<List<ACAMMove>>();
                
                foreach (var segment in segments)
                {
                    var feedrateSegments = GroupingUtil.SplitToolpathInFeedrateSegments(segment);
                    foreach (var feedrateSegment in feedrateSegments)
                    {
                        var typeSegments = GroupingUtil.SplitByMoveType(feedrateSegment);
                        segments2.AddRange(typeSegments);
                    }
                }

                
                
                // Runs that start with an arc are left as they are; an empty list here makes First
                // throw, which the catch below reports.
                segments2.RemoveAll(ms=>ms.First() is ArcMove);
                var project = segments2.First().First().Project;
                // The move solver is stopped before any moves are changed.
                project.MoveSolutions.CancelSolver();

                foreach (var movesOfSegment in segments2)
                {
                    // Simplification works on clones, and LineIndex is set on each clone
                    // explicitly; the original list is still needed as the key for Replace.
                    var movesOfSegment2 = movesOfSegment.Select(s =>
                    {
                        var t = s.Clone() as ACAMMove;
                        t.LineIndex = s.LineIndex;
                        return t;
                    }).ToList();

                    var parentGroup = movesOfSegment.First().ParentGroup;

                    var filtered = SimplificationHelpers.Simplify(movesOfSegment2,
                        (p1, p2) => p1.GlobalEnd.DistanceTo(p2.GlobalEnd) < PositionFilterTolerance,
                        (p) => p.GlobalEnd.X,
                        (p) => p.GlobalEnd.Y,
                        (p) => p.GlobalEnd.Z,
                        PositionFilterTolerance * 0.2
                        );

                    // If nothing was removed, the parent group is not touched.
                    if (movesOfSegment2.Count != filtered.Count)
                    {
                        // After removals, a move may still start where a dropped move ended, so
                        // its start point, normal and frame are taken from the move before it.
                        for (int i = 1; i < filtered.Count; i++)
                        {
                            if (!ReferenceEquals(filtered[i - 1].LocalEndFrame, filtered[i].LocalStartFrame))
                            {
                                filtered[i].LocalStart = filtered[i - 1].LocalEnd;
                                filtered[i].LocalStartNormal = filtered[i - 1].LocalEndNormal;
                                filtered[i].LocalStartFrame = filtered[i - 1].LocalEndFrame;
                            }
                        }

                        // Tangents are recomputed because the neighbours of the remaining moves
                        // have changed.
                        parentGroup.Replace(movesOfSegment, filtered);
                        parentGroup.ComputeMoveTangents(null);
                    }
                }

                // Marks the derived move info as stale and rebuilds the simulation from the
                // changed moves.
                project.CAMDefinition.MoveInfoDirty = true;
                project.UpdateSimulation();
                    
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown to the user, and the command still finishes.
                Log.Error(ex, "Filtering the toolpath failed");
                XtraMessageBox.Show(ex.Message, "Filter toolpath");
                
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            m_Editor = App.MainWindow.NCEditor;
        }

        /// <summary>
        /// Filtering runs only if the base accept handler did not veto.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            if (!veto)
            {
                FilterEntities();
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs args)
        {
            base.OnMouseMove(args);
        }

        public override void Add3DPoint(double x, double y, double z)
        {

        }
    }
}

/*
 * Finds closed cutting loops that lie between rapid segments and whose C axis jumps by more than
 * half a turn between consecutive moves. Each such loop is rotated to start at another move when
 * that lowers the number of jumps. OnStart takes the active project, resolves the head axes by
 * fixed joint names and the project's move solutions, and runs the search. It then updates the
 * simulation and regenerates the viewport before accepting. RemoveAxisFlipsFromLoops filters
 * candidate segments and asks GetFlipInfo for the flip count and a start index. After reordering,
 * it bends the neighbouring rapid moves to meet the loop's new start and end. An exception
 * anywhere in this work cancels the command.
 */
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    internal class RemoveAxisFlipsFromLoopsCommand : AGeometry3DCommand
    {
        public RemoveAxisFlipsFromLoopsCommand() : base(true, true, false,
            "Remove axis flips from loops", typeof(RemoveAxisFlipsFromLoopsCommand).FullName, string.Empty, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand() {
                Command = this,
                UseCommandSideControl = false
            };
        }

        #region ICommand

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        public Project Project { get; private set; }
        /// <summary>
        /// Looked up in OnStart by fixed joint names; only m_CAxis is read by GetFlipInfo.
        /// </summary>
        private Joint m_CAxis, m_XAxis, m_YAxis, m_ZAxis;
        MachineController m_Controller;
        /// <summary>
        /// Per-move solved joint configurations; GetFlipInfo reads the C value at the end of each
        /// move from here.
        /// </summary>
        private SolutionCollection m_MoveSolutions;

        protected override void OnStart()
        {
            base.OnStart();

            Project = LaserToolsApp.Instance.ActiveProject;

            if (Project == null)
            {
                Cancel(false);
                return;
            }

            var machine = Project.Machine;
            if (machine == null)
            {
                Cancel(false);
                return;
            }

            // A failed joint lookup or any exception during the search lands in the catch and
            // cancels instead of accepting.
            try
            {
                m_Controller = machine.ActiveController;
                m_CAxis = m_Controller.JointDictionary["HeadChain.CAxis"];
                m_XAxis = m_Controller.JointDictionary["HeadChain.XAxis"];
                m_YAxis = m_Controller.JointDictionary["HeadChain.YAxis"];
                m_ZAxis = m_Controller.JointDictionary["HeadChain.ZAxis"];
                m_MoveSolutions = Project.MoveSolutions;

                RemoveAxisFlipsFromLoops();

                Project.UpdateSimulation();
                Viewport.Entities.Regen();

                Accept();
            }
            catch
            {
                Cancel(false);
            }
        }

        /// <summary>
        /// Groups are split where the feed rate changes. The code reads Rapid from the first move
        /// of each group only.
        /// </summary>
        private void RemoveAxisFlipsFromLoops()
        {
            var moveGroups = GroupingUtil.SplitToolpathInFeedrateSegments(Project.CAMDefinition.GetElements<ACAMMove>());

            HashSet<CAMSetup> changedSetups = new HashSet<CAMSetup>();

            for (int i = 0; i < moveGroups.Count; i++)
            {
                if (moveGroups[i].First().Rapid)
                    continue;

                // A cutting loop with fewer than 6 moves is left as it is.
                if (moveGroups[i].Count < 6)
                    continue;

                List<ACAMMove> prevSeg = null;
                List<ACAMMove> nextSeg = null;

                // Neighbours are checked only when they exist. Each must be rapid and hold at
                // least 2 moves, because its last move or second move is edited after the reorder.
                if (i > 0)
                {
                    prevSeg = moveGroups[i - 1];
                    if (!prevSeg.First().Rapid || prevSeg.Count < 2)
                        continue;
                }
                if (i < moveGroups.Count - 1)
                {
                    nextSeg = moveGroups[i + 1];
                    if (!nextSeg.First().Rapid || nextSeg.Count < 2)
                        continue;
                }

                var thisSeg = moveGroups[i];

                // Only closed loops can start anywhere; the first start and the last end must lie
                // within 0.01 of each other.
                if (thisSeg.First().LocalStart.DistanceTo(thisSeg.Last().LocalEnd) > 0.01)
                    continue;

                if (thisSeg.Any(m => !(m is LinearMove)))
                    continue;

                Debug.IndentLevel++;
                // The Debug indent only affects debug trace output around the call.
                GetFlipInfo(thisSeg, out int thisFlipCount, out int thisFlipIdx);
                Debug.IndentLevel--;

                // With no flip, thisFlipIdx stays -1, so this check must come before GetRange uses
                // it.
                if (thisFlipCount == 0)
                    continue;

                // create new segment
                var newSeg = thisSeg.GetRange(thisFlipIdx, thisSeg.Count - thisFlipIdx);
                // Rotates the loop so it starts at the chosen move. For example, 8 moves with flip
                // index 3 give the order 3..7, 0..2.
                newSeg.AddRange(thisSeg.GetRange(0, thisFlipIdx));
                Debug.IndentLevel++;
                GetFlipInfo(newSeg, out int newFlipCount, out int newFlipIdx);
                Debug.IndentLevel--;
                // The rotated order is kept only when it has strictly fewer flips than the
                // original.
                if (newFlipCount >= thisFlipCount)
                    continue;

                thisSeg.First().ParentGroup.Replace(thisSeg, newSeg);
                changedSetups.Add(Project.CAMSetups.First(s => s.Job == thisSeg.First().ParentJob));

                var firstSegMove = newSeg.First();
                var lastSegMove = newSeg.Last();

                if (prevSeg != null)
                {
                    // The relative frame of the anchor's start, seen from its end, is saved first.
                    // The end is then moved to the new loop start, and the start is rebuilt from
                    // the saved frame, so the anchor keeps its shape relative to its end.
                    var anchor = prevSeg.Last();
                    var prevSegRelFrame = anchor.LocalEndFrame.ToLocalFrame(anchor.LocalStartFrame);
                    anchor.GlobalEnd = firstSegMove.GlobalStart;
                    anchor.GlobalEndNormal = firstSegMove.GlobalStartNormal;
                    var anchorOrigin = anchor.GlobalEndFrame.ToGlobalFrame(prevSegRelFrame);
                    anchor.GlobalStart = anchorOrigin.Root;
                    anchor.GlobalStartNormal = anchorOrigin.Z;

                    // The move before the anchor is stretched to end where the anchor now starts,
                    // keeping the rapid path connected.
                    var prevOfAnchor = prevSeg[prevSeg.Count - 2];
                    prevOfAnchor.GlobalEnd = anchor.GlobalStart;
                    prevOfAnchor.GlobalEndNormal = anchor.GlobalStartNormal;

                    changedSetups.Add(Project.CAMSetups.First(s => s.Job == prevSeg.First().ParentJob));
                }

                if (nextSeg != null)
                {
                    var leader = nextSeg.First();
                    // Mirror of the anchor case: the leader's start is pinned to the loop's new
                    // end, and its end is rebuilt from the saved relative frame.
                    var prevSegRelFrame = leader.LocalStartFrame.ToLocalFrame(leader.LocalEndFrame);
                    leader.GlobalStart = lastSegMove.GlobalEnd;
                    leader.GlobalStartNormal = lastSegMove.GlobalEndNormal;
                    var leaderOrigin = leader.GlobalStartFrame.ToGlobalFrame(prevSegRelFrame);
                    leader.GlobalEnd = leaderOrigin.Root;
                    leader.GlobalEndNormal = leaderOrigin.Z;

                    // nextSeg[1] exists because the next segment was required to hold at least 2
                    // moves.
                    var nextOfLeader = nextSeg[1];
                    nextOfLeader.GlobalStart = leader.GlobalEnd;
                    nextOfLeader.GlobalStartNormal = leader.GlobalEndNormal;

                    changedSetups.Add(Project.CAMSetups.First(s => s.Job == nextSeg.First().ParentJob));
                }
            }
        }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
        }

        /// <summary>
        /// flipCount counts the pairs of consecutive moves whose C end values differ by more than
        /// π. For example, 170° followed by -175° differ by 345°, which is one flip. flipIdx is the
        /// index of the move after the jump, or -1 when there is none.
        /// </summary>
        private void GetFlipInfo(List<ACAMMove> moves, out int flipCount, out int flipIdx)
        {
            flipCount = 0;
            flipIdx = -1;
            double nextConfig = double.NaN;

            for (int i = 0; i < moves.Count - 1; i++)
            {
                var myConfigC = m_MoveSolutions.GetEndConfig(moves[i]).JointConfiguration[m_CAxis];
                var nextConfigC = m_MoveSolutions.GetEndConfig(moves[i+1]).JointConfiguration[m_CAxis];
                var info = $"C={myConfigC / Math.PI * 180:F1}° --> {nextConfigC / Math.PI * 180:F1}°";
                if (Math.Abs(myConfigC - nextConfigC) > Math.PI)
                {
                    flipCount++;
                    info += " FLIP";
                    // The first flip always wins. A later flip replaces it only if its target C
                    // value goes past the recorded one in the direction of its own jump: below it
                    // for a downward jump, above it for an upward one.
                    if (double.IsNaN(nextConfig) || nextConfigC < myConfigC && nextConfigC < nextConfig || nextConfigC > myConfigC && nextConfigC > nextConfig)
                    {
                        flipIdx = i + 1;
                        nextConfig = nextConfigC;
                        info += " (new winner)";
                    }
                }
            }
        }
    }
}

/*
 * Negates the part-side rotary joint on the moves between TC_A_FRAME_OFF and TC_A_FRAME_ON lines
 * of an NC program, and moves their end points to match. OnStart finds the rotary joint above the
 * part attach point and pairs the OFF and ON lines in the source. It then reads the program's
 * moves once into m_AllMoves and calls HandleTrafoOff for each pair. HandleTrafoOff builds chained
 * replacement moves and swaps them into the parent group. The simulation is then updated and the
 * command accepted in the same call. If there is no attach point, no rotary joint or no OFF line,
 * the command is cancelled instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.XtraGrid;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Document;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation;
using IModelElementExtensions = MiteVex.LaserTools.CAM.Kinematics.IModelElementExtensions;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.MachineSimulation.UserControls;
using MiteVex.LaserTools.CAM.MachineControl;
using System.Collections.Concurrent;
using System.Drawing;
using Mesh = devDept.Eyeshot.Entities.Mesh;
using Color = System.Drawing.Color;
using MiteVex.LaserTools.CAM.Parser;



namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    internal class HandleTrafoOffCommand : ANcEditCommandBase
    {

        /// <summary>
        /// Filled in OnStart before any block is handled; HandleTrafoOff selects from it by
        /// LineIndex and uses its order to find the move that follows a block.
        /// </summary>
        private List<ACAMMove> m_AllMoves;
        /// <summary>
        /// The last rotary joint found among the parents of the part attach point; its value is
        /// negated for every end point in a block.
        /// </summary>
        private Joint m_RotJoint;

        /// <summary>
        /// Matched as a plain substring by LineContainsCommand, so it also counts when other text
        /// surrounds it on the line.
        /// </summary>
        private static readonly string s_TrafoOffCmd = "TC_A_FRAME_OFF";
        private static readonly string s_TrafoOnCmd = "TC_A_FRAME_ON";
        private static readonly string s_JointName = "TableChain.A2";

        public HandleTrafoOffCommand() : base(false, false, false, "Handle TRAFO Off", typeof(HandleTrafoOffCommand).FullName,
            string.Empty, string.Empty)
        {
        }

        #region ICommand Members

        public override CommandUIControl UIProvider { get; protected set; }

        public override void Add3DPoint(double x, double y, double z)
        {
        }

        #endregion

        /// <summary>
        /// startAt and endAt are the source line indices of an OFF line and its ON line, or the
        /// line count when the block is left open. Both bounds are exclusive.
        /// </summary>
        private void HandleTrafoOff(int startAt, int endAt)
        {
            // The strict comparisons leave out moves whose LineIndex equals either bound. An empty
            // selection returns before any keyframe lookup.
            var trafoMoves = m_AllMoves.Where(acm => acm.LineIndex > startAt && acm.LineIndex < endAt).ToList();
            if (trafoMoves.Count == 0)
                return;

            var startIdx = m_AllMoves.IndexOf(trafoMoves.First());
            var endIdx = m_AllMoves.IndexOf(trafoMoves.Last());

            // The first new move starts at the original start of the block. Every later one starts
            // at the corrected end of the move before it, because myFrame is reassigned at the end
            // of each pass.
            var myFrame = trafoMoves.First().GlobalStartFrame;

            var newMoves = new List<ACAMMove>();

            for( int i = 0; i < trafoMoves.Count; i++)
            {
                // Takes the machine configuration at the time this move ends in the animation
                // keyframes. The joint frame of that configuration is the reference the end point
                // is measured in.
                var sol = m_CamDef.Project.Animation.Keyframes.GetConfigAtTime(m_CamDef.Project.Animation.Keyframes.GetEndTime(trafoMoves[i]));
                var origJointFrame = m_CamDef.Project.Machine.ActiveController.GetGlobalJointFrame(sol.JointConfiguration, m_RotJoint);
                // The rotary joint value is negated. Each end point is then carried from the
                // joint's frame at that time into the frame at the negated angle.
                sol.JointConfiguration[m_RotJoint] = -sol.JointConfiguration[m_RotJoint];
                var rotJointFrame = m_CamDef.Project.Machine.ActiveController.GetGlobalJointFrame(sol.JointConfiguration, m_RotJoint);
                var endFrame = trafoMoves[i].GlobalEndFrame;
                // The end point is expressed relative to the joint frame at the original angle,
                // then placed back with the frame at the negated angle. For example, with the
                // joint at 30° the point is turned as if the joint stood at -30°.
                var fixedPoint = rotJointFrame.ToGlobalPoint(origJointFrame.ToLocalPoint(endFrame.Root));
                endFrame.MoveTo(fixedPoint);
                if (trafoMoves[i] is LinearMove linMove)
                {
                    // Both frames are converted into the original move's local frame. Info,
                    // LineIndex, FeedRate and Rapid are carried over so the new move keeps its
                    // place and motion type in the program.
                    newMoves.Add(new LinearMove(m_CamDef.Project, trafoMoves[i].GlobalFrame.ToLocalFrame(myFrame), 
                        trafoMoves[i].GlobalFrame.ToLocalFrame(endFrame))
                    {
                        Info = new MoveInfo(trafoMoves[i].Info),
                        LineIndex = trafoMoves[i].LineIndex,
                        FeedRate = trafoMoves[i].FeedRate,
                        Rapid = trafoMoves[i].Rapid
                    });
                }
                else
                {
                    // Other moves (arcs) are kept as they are, so the program does not lose them.
                    newMoves.Add(trafoMoves[i]);
                }
                myFrame = endFrame;
            }

            // When a move follows the block in m_AllMoves, it is added to the list of moves handed
            // to Replace, while newMoves holds only the block's own moves.
            if (endIdx < m_AllMoves.Count - 1)
                trafoMoves.Add(m_AllMoves[endIdx + 1]);

            trafoMoves.First().ParentGroup.Replace(trafoMoves, newMoves);
        }

        /// <summary>
        /// Returns true only when the first occurrence of cmd is not preceded by a ';' on the line.
        /// For example, "; TC_A_FRAME_OFF" gives false, while "TC_A_FRAME_OFF ; text" gives true.
        /// </summary>
        private bool LineContainsCommand(string line, string cmd)
        {
            var idx = line.IndexOf(cmd);
            if (idx < 0)
                return false;
            var commentIdx = line.IndexOf(';');
            if (commentIdx >= 0 && commentIdx < idx)
                return false;

            return true;
        }

        protected override void OnStart()
        {
            base.OnStart();

            if (m_CamDef.Project.Machine.PartAttachPoint == null)
            {
                Cancel(false);
                return;
            }

            // RecursiveParents decides the order here; LastOrDefault picks the last rotary joint
            // it yields, and null means there is none.
            m_RotJoint = m_CamDef.Project.Machine.PartAttachPoint.RecursiveParents<Joint>()
                .Where(j => j.Type == JointType.Rotary)
                .LastOrDefault();
            if (m_RotJoint == null)
            {
                Cancel(false);
                return;
            }

            List<int> lineNrs = new List<int>();
            bool findTrafoOff = true;

            // Alternates between looking for an OFF and an ON command, so lineNrs holds OFF, ON,
            // OFF, ON… indices. An ON line before any OFF line is ignored.
            for( int i = 0; i < ProgramOp.SourceLines.Length; i++)
            {
                if (findTrafoOff && LineContainsCommand(ProgramOp.SourceLines[i], s_TrafoOffCmd))
                {
                    lineNrs.Add(i);
                    findTrafoOff = false;
                }
                else if (!findTrafoOff && LineContainsCommand(ProgramOp.SourceLines[i], s_TrafoOnCmd))
                {
                    lineNrs.Add(i);
                    findTrafoOff = true;
                }
            }

            if (lineNrs.Count == 0)
            {
                Cancel(false);
                return;
            }

            // An OFF without a matching ON is closed at the line count. For example, OFF at 10, ON
            // at 20 and OFF at 40 in 100 lines gives [10, 20, 40, 100], which is handled as the
            // blocks (10, 20) and (40, 100).
            if (!findTrafoOff)
                lineNrs.Add(ProgramOp.SourceLines.Length);

            // Read once, before any block is rewritten, so every HandleTrafoOff call works on this
            // same list.
            m_AllMoves = ProgramOp.CAMGroup.GetElements<ACAMMove>();

            for (int i = 0; i < lineNrs.Count; i += 2)
            {
                HandleTrafoOff(lineNrs[i], lineNrs[i + 1]);
            }

            // The simulation is refreshed after all blocks are replaced, so the keyframes read in
            // HandleTrafoOff belong to the state before the command ran.
            ProgramOp.Project.UpdateSimulation();

            Accept();
        }
    }
}

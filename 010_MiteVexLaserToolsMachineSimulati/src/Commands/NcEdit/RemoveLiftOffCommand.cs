/*
 * Walks every CAM group of every job in a project and collapses runs of rapid moves between two
 * cutting moves into one linear move. This happens only when the next cut starts close to the line
 * through the previous cut. PerformCommand loops over the jobs and groups, calls the recursive
 * RemoveLiftOffs with the two static limits, and then refreshes the simulation. Removal and
 * refresh each report their own error in a message box.
 */
using devDept.Geometry;

using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.Commands.NcEdit
{
    /// <summary>
    /// Class RemoveLiftOffCommand.
    /// </summary>
    public class RemoveLiftOffCommand : ACommand
    {
        #region Fields

        /// <summary>
        /// Largest sideways offset (0.01) of the next cut's start from the previous cut's line for
        /// a run to be replaced.
        /// </summary>
        private static double s_MaxRayDeviation = 0.01;

        /// <summary>
        /// Largest gap (1000) from the previous cut's end to the next cut's start.
        /// </summary>
        private static double s_MaxDistance = 1000;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveLiftOffCommand"/> class.
        /// </summary>
        public RemoveLiftOffCommand()
            : base(true, true, false, typeof(RemoveLiftOffCommand).Name, typeof(RemoveLiftOffCommand).FullName,
                  typeof(RemoveLiftOffCommand).Name, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand() { Command = this, UseCommandSideControl = false };
        }

        #endregion Constructors

        #region Properties

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Performs the command.
        /// </summary>
        /// <param name="prj">The project.</param>
        public static void PerformCommand(Project prj)
        {
            // Nothing is done without a project or a CAM definition.
            if (prj == null || prj.CAMDefinition == null)
            {
                return;
            }

            try
            {
                foreach (JobBase job in prj.CAMDefinition.GetElements<JobBase>(false, false))
                {
                    foreach (CAMGroup op in job.GetElements<CAMGroup>(true, false))
                    {
                        RemoveLiftOffs(op, s_MaxRayDeviation, s_MaxDistance);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(Resources.Resources.sCAMErrorRemoveLiftOff + ": " + ex.Message + Environment.NewLine + ex.StackTrace);
            }

            // Runs even when removal failed, so the simulation reflects whatever was changed.
            try
            {
                prj.UpdateSimulation();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(Resources.Resources.sCAMErrorUpdating + ": " + ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Removes the lift offs.
        /// </summary>
        /// <param name="op">The op.</param>
        /// <param name="maxRayDeviation">The maximum ray deviation.</param>
        /// <param name="maxDistance">The maximum distance.</param>
        private static void RemoveLiftOffs(CAMGroup op, double maxRayDeviation, double maxDistance)
        {
            // Snapshot of the group's children, so replacing moves in op does not change the list
            // being walked.
            var children = op.ToList();
            Vector3D v_LastMove = null;
            Vector3D n_LastMoveEnd = null;
            Point3D p_LastMoveEnd = null;

            List<ACAMNode> removeMoves = new List<ACAMNode>();

            for (int iterMove = 0; iterMove < children.Count; ++iterMove)
            {
                if (children[iterMove] is ACAMMove move)
                {
                    // Rapids are collected until the next non-rapid move decides whether they are
                    // replaced.
                    if (move.Rapid)
                    {
                        removeMoves.Add(move);
                    }
                    else
                    {
                        // Needs at least two collected rapids and a previous cut, so a single
                        // rapid is kept.
                        if (removeMoves.Count > 1 && v_LastMove != null && p_LastMoveEnd != null)
                        {
                            Vector3D v_tProj = new Vector3D(p_LastMoveEnd, move.GlobalStart);
                            // Subtracts the part of the gap that lies along the previous cut's
                            // unit direction, which leaves the sideways offset. A cut along +X
                            // ending at (10,0,0) followed by a start at (20,0,0.005) gives a gap
                            // of 10 and an offset of 0.005, so those rapids are replaced. The sign
                            // of the projection is not checked, so a start behind the previous end
                            // also qualifies.
                            Vector3D v_OrthDelta = v_tProj - (v_LastMove * Vector3D.Dot(v_tProj, v_LastMove));
                            if (v_tProj.Length < maxDistance && v_OrthDelta.Length < maxRayDeviation)
                            {
                                // The replacement runs from the previous end to the next start in
                                // the group's local frame, carrying the previous end normal and
                                // the next start normal.
                                op.Replace(removeMoves, new LinearMove(op.Project, op.GlobalFrame.ToLocalPoint(p_LastMoveEnd),
                                    move.LocalStart, op.GlobalFrame.ToLocalVector(n_LastMoveEnd),
                                    move.LocalStartNormal));
                            }
                        }

                        // Every cut ends a run, whether or not that run was replaced.
                        removeMoves.Clear();

                        // Records the direction, end normal and end point of this cut for testing
                        // the next run.
                        v_LastMove = new Vector3D(move.GlobalStart, move.GlobalEnd);
                        v_LastMove.Normalize();
                        n_LastMoveEnd = move.GlobalEndNormal.Copy();
                        p_LastMoveEnd = move.GlobalEnd.Copy();
                    }
                }
                else if (children[iterMove] is CAMGroup subGro)
                {
                    // Nested groups are handled on their own, and the state is reset so that a run
                    // never spans a group boundary.
                    RemoveLiftOffs(subGro, maxRayDeviation, maxDistance);
                    removeMoves.Clear();
                    v_LastMove = null;
                    n_LastMoveEnd = null;
                    p_LastMoveEnd = null;
                }
            }
        }

        #endregion Methods
    }
}

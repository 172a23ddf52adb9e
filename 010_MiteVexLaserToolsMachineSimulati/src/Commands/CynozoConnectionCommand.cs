/*
 * Rewrites CAM toolpaths so that each run of rapid moves between two cutting moves becomes a fixed
 * retract path. The path rises to RetractZ, crosses at a plane set by RetractXY, moves over the
 * next start, then descends. OnStart cancels the command when there is no project or no CAM setup.
 * OnAccept applies the rewrite to every CAMGroup of the first setup's job, recursing into nested
 * groups, and then refreshes the simulation and the viewport.
 */
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    using System.Collections.Generic;
    using System.Linq;
    
    using devDept.Eyeshot;
    using devDept.Geometry;
    using devDept.Graphics;

    using Settings;

    using MiteVex.LaserTools.Core;
    using MiteVex.LaserTools.Core.Commands;
    using MiteVex.LaserTools.Core.Geometry;
    using MiteVex.LaserTools.CAM;
    using MiteVex.LaserTools.CAM.CAMElements;
    using MiteVex.LaserTools.Core.UI;
    using MiteVex.LaserTools.Resources;
    using MiteVex.LaserTools.AppCore;

    internal class CynozoConnectionCommand : ACommand
    {
        public Project Project { get; }

        /// <summary>
        /// When true the traverse runs along the line X = RetractXY; when false, along Y =
        /// RetractXY.
        /// </summary>
        public bool RetractToX { get; set; } = true;

        public double RetractXY { get; set; }

        public double RetractZ { get; set; } = 100;

        public CynozoConnectionCommand(Project project)
            : base(true, false, false, "Cynozo Connections fix", typeof(CynozoConnectionCommand).FullName, null, string.Empty)
        {
            Project = project;
            UIProvider = new CommandUIControl
            {
                UseCommandSideControl = true,
                SideControlType = typeof(MachineSimulation.UserControls.SideControls.UserControlSideCynozoConnections)
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Walks the group while tracking the last cutting move and the rapid moves collected since
        /// it, and swaps those rapids out when the next cutting move arrives.
        /// </summary>
        private void Apply(CAMGroup grp)
        {
            ACAMMove lastMove = null;
            List<ACAMMove> moves = new List<ACAMMove>();

            for (int i = 0; i < grp.Count; i++)
            {
                var elem = grp[i];
                if (elem is ACAMMove move)
                {
                    if (!move.Rapid)
                    {
                        // Rapids are replaced only between two cutting moves; rapids before the
                        // first cut or after the last one stay as they are.
                        if (moves.Count > 0 && lastMove != null)
                        {
                            // Example with RetractToX, RetractXY 0 and RetractZ 100: an end at
                            // (10,5) and a next start at (40,30) give the points (10,5,100),
                            // (0,5,100), (0,30,100) and (40,30,100), then the start frame, so five
                            // rapid segments are built.
                            List<Frame> frames = new List<Frame>()
                            {
                                lastMove.LocalEndFrame,
                            };
                            Frame frame = lastMove.LocalEndFrame.Copy();
                            frame.MoveTo(new Point3D(lastMove.LocalEnd.X, lastMove.LocalEnd.Y, RetractZ));
                            frames.Add(frame);
                            frame = frame.Copy();
                            if (RetractToX)
                            {
                                frame.MoveTo(new Point3D(RetractXY, frame.Root.Y, RetractZ));
                                frames.Add(frame);
                                frame = frame.Copy();
                                frame.MoveTo(new Point3D(RetractXY, move.LocalStart.Y, RetractZ));
                                frames.Add(frame);
                                frame = frame.Copy();
                                frame.MoveTo(new Point3D(move.LocalStart.X, move.LocalStart.Y, RetractZ));
                                frames.Add(frame);
                            }
                            else
                            {
                                frame.MoveTo(new Point3D(frame.Root.X, RetractXY, RetractZ));
                                frames.Add(frame);
                                frame = frame.Copy();
                                frame.MoveTo(new Point3D(move.LocalStart.X, RetractXY, RetractZ));
                                frames.Add(frame);
                                frame = frame.Copy();
                                frame.MoveTo(new Point3D(move.LocalStart.X, move.LocalStart.Y, RetractZ));
                                frames.Add(frame);
                            }
                            frames.Add(move.LocalStartFrame);


                            List<ACAMNode> replacements = new List<ACAMNode>();
                            for (int k = 1; k < frames.Count; k++)
                            {
                                replacements.Add(new LinearMove(Project, frames[k - 1], frames[k]) { Rapid = true });
                            }
                            grp.Replace(moves, replacements);
                            // The replacement changes the element count, so the index is reset to
                            // the cutting move's new position and the loop continues after it.
                            i = grp.IndexOf(move);
                        }
                        moves.Clear();
                        lastMove = move;
                    }
                    else
                    {
                        moves.Add(move);
                    }
                }
                else if (elem is CAMGroup grp_)
                {
                    // Pending rapids and the last move are reset, so no retract path spans a
                    // nested group's boundary.
                    Apply(grp_);
                    moves.Clear();
                    lastMove = null;
                }
            }
            // Tangents are recomputed because the sequence of moves may have changed.
            grp.ComputeMoveTangents();
        }

        protected override void OnAccept( ref bool veto )
        {
            base.OnAccept( ref veto );
            if ( veto ) return;
            try
            {
                // Only the first CAM setup is processed; OnStart has already ensured that one
                // exists.
                CAMSetup setup = Project.CAMSetups.First();
                foreach (CAMGroup grp in setup.Job.GetElements<CAMGroup>(false, false))
                {
                    Apply(grp);
                }
                setup.Project.UpdateSimulation();
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch
            {
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (Project == null || Project.CAMSetups.Count() == 0)
            {
                Cancel(false);
                return;
            }
        }
    }
}

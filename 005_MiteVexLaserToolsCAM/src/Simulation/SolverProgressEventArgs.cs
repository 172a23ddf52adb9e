/*
 * Progress payload raised after each node: MoveIndex holds the solved-node count so far, and
 * Solution the latest end solution, which may be null.
 */
using System;

namespace MiteVex.LaserTools.CAM.Simulation
{
    public class SolverProgressEventArgs : EventArgs
    {
        public SolverProgressEventArgs(int moveIdx, CAMNodeSolution solution)
        {
            MoveIndex = moveIdx;
            Solution = solution;
        }

        public int MoveIndex { get; }
        public CAMNodeSolution Solution { get; }
    }
}

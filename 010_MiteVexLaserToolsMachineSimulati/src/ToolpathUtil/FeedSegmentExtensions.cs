using System.Collections.Generic;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.MachineSimulation.ToolpathUtil
{
    /// <summary>
    /// Picks the feed run a move belongs to in its toolpath.
    /// </summary>
    public static class FeedSegmentExtensions
    {
        /// <summary>
        /// The moves of the feed run holding the move, in toolpath order: from the move after the
        /// rapid move before it to the move before the next rapid move (or the toolpath's ends).
        /// Null for a rapid move or a move in no toolpath.
        /// </summary>
        public static List<ACAMMove> GetSelectedFeedSegments(this ACAMMove move)
        {
            if (move == null || move.Rapid || move.Parent == null)
                return null;

            ACAMParentNode root = move.Parent;
            while (root.Parent != null)
                root = root.Parent;

            List<ACAMMove> moves = root.GetElements<ACAMMove>(true);
            int index = moves.IndexOf(move);
            if (index < 0)
                return null;

            int first = index;
            while (first > 0 && !moves[first - 1].Rapid)
                first--;
            int last = index;
            while (last < moves.Count - 1 && !moves[last + 1].Rapid)
                last++;
            return moves.GetRange(first, last - first + 1);
        }
    }
}

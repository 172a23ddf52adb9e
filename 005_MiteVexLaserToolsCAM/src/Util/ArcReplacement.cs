using MiteVex.LaserTools.CAM.CAMElements;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util
{
    /// <summary>
    /// A struct holding the arcs which replaced the given moves
    /// </summary>
    struct ArcReplacement
    {
        /// <summary>
        /// Mapping of arcs to replaced moves. The first arc replaces the move with start- and endpoint of half the original move (but the same length).
        /// The second arc replaces the move after that.
        /// </summary>
        public List<ArcMove> Arcs;
        /// <summary>
        /// All moves which had been replaced (with at index n, the move which arc at index n represents)
        /// </summary>
        public List<ACAMMove> ReplacedMoves;

        /// <summary>
        /// Create a new ArcReplacement object with the given arcs/moves
        /// </summary>
        /// <param name="arcs">Generated arcs</param>
        /// <param name="replacedMoves">Moves which had been replaced</param>
        public ArcReplacement(IEnumerable<ArcMove> arcs, IEnumerable<ACAMMove> replacedMoves)
        {
            // Copies both sequences into new lists, so later changes to the sources do not reach
            // this struct. Arcs[n] pairs with ReplacedMoves[n].
            Arcs = arcs.ToList();
            ReplacedMoves = replacedMoves.ToList();
        }

        /// <summary>
        /// Create a new ArcReplacement object with the given arcs/moves
        /// </summary>
        /// <param name="arcs">Generated arcs</param>
        /// <param name="replacedMoves">Moves which had been replaced</param>
        public ArcReplacement(List<ArcMove> arcs, List<ACAMMove> replacedMoves)
        {
            // Keeps the given list instances instead of copying them. Callers passing List
            // arguments pick this overload and share the lists with the struct.
            Arcs = arcs;
            ReplacedMoves = replacedMoves;
        }
    }
}

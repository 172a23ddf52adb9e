using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.Reports.Analysis
{
    /// <summary>
    /// Analyzes CAM project and extracts move data for reporting
    /// </summary>
    public class CAMMovesAnalyzer
    {
        private readonly Project m_Project;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="project">The CAM project to analyze</param>
        public CAMMovesAnalyzer(Project project)
        {
            // Rejecting null here lets Analyze use the project without further checks.
            m_Project = project ?? throw new ArgumentNullException(nameof(project));
        }

        /// <summary>
        /// Analyzes the project and returns move data for all operations
        /// </summary>
        /// <returns>List of operation move data</returns>
        public List<OperationMoveData> Analyze()
        {
            // Rows follow setup order, then feature order within each setup; an empty list means
            // no operation had any moves.
            List<OperationMoveData> result = new List<OperationMoveData>();

            // Iterate through all CAM setups
            foreach (CAMSetup setup in m_Project.CAMSetups)
            {
                // Get all operations in this setup
                var operations = setup.Features.OfType<AOperation>().ToList();

                // Operations without a CAM group or without moves get no row, so the list can be
                // shorter than the number of operations.
                foreach (AOperation operation in operations)
                {
                    // Get CAM group from operation
                    if (operation.CAMGroup == null) continue;

                    // Get all moves from the CAM group
                    var moves = operation.CAMGroup.GetElements<ACAMMove>(true, false);

                    if (moves == null || moves.Count == 0) continue;

                    // Calculate statistics
                    var feedMoves = moves.Where(m => !m.Rapid).ToList();
                    // Every move falls into exactly one of these two lists, so rapid and feed
                    // counts, lengths and durations each add up to the totals, within rounding for
                    // the sums.
                    var rapidMoves = moves.Where(m => m.Rapid).ToList();

                    // Linear and arc counts go by move type and ignore the rapid flag, so a rapid
                    // linear move is counted both as rapid and as linear. The average feed rate is
                    // an unweighted mean over feed moves with a positive rate: moves at 1000 and
                    // 3000 give 2000 whatever their lengths or durations; it is 0 when no such
                    // move exists.
                    OperationMoveData opData = new OperationMoveData
                    {
                        SetupName = setup.Name,
                        OperationName = operation.Name,
                        OperationType = operation.GetType().Name,
                        
                        // Move counts
                        TotalMoveCount = moves.Count,
                        LinearMoveCount = moves.OfType<LinearMove>().Count(),
                        ArcMoveCount = moves.OfType<ArcMove>().Count(),
                        RapidMoveCount = rapidMoves.Count,
                        FeedMoveCount = moves.Where(m => !m.Rapid).Count(),
                        
                        // Path lengths
                        TotalPathLength = moves.Sum(m => GetMoveLength(m)),
                        RapidPathLength = rapidMoves.Sum(m => GetMoveLength(m)),
                        FeedPathLength = feedMoves.Sum(m => GetMoveLength(m)),
                        
                        // Times
                        TotalDuration = moves.Sum(m => m.MoveDuration),
                        RapidDuration = rapidMoves.Sum(m => m.MoveDuration),
                        FeedDuration = feedMoves.Sum(m => m.MoveDuration),
                        
                        // Feed rates
                        AverageFeedRate = feedMoves.Any(m => m.FeedRate > 0) 
                            ? feedMoves.Where(m => m.FeedRate > 0).Average(m => m.FeedRate) 
                            : 0.0
                    };

                    result.Add(opData);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the length of a move from its curve
        /// </summary>
        /// <param name="move">The move to calculate length for</param>
        /// <returns>Length of the move, or 0 if not available</returns>
        private static double GetMoveLength(ACAMMove move)
        {
            // A move without a curve still counts and adds its duration, but contributes no
            // length.
            if (move.MoveCurve == null) return 0.0;

            // Any exception or non-finite length becomes 0 so one bad curve cannot abort the whole
            // report; the path lengths then leave that move out.
            try
            {
                double length = move.MoveCurve.Length();
                // Return 0 if length is NaN or Infinity
                return (double.IsNaN(length) || double.IsInfinity(length)) ? 0.0 : length;
            }
            catch
            {
                return 0.0;
            }
        }
    }

    /// <summary>
    /// Data structure holding move statistics for a single operation
    /// </summary>
    public class OperationMoveData
    {
        /// <summary>
        /// Gets or sets the setup name
        /// </summary>
        public string SetupName { get; set; }

        /// <summary>
        /// Gets or sets the operation name
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// Gets or sets the operation type
        /// </summary>
        public string OperationType { get; set; }

        /// <summary>
        /// Gets or sets the total number of moves
        /// </summary>
        public int TotalMoveCount { get; set; }

        /// <summary>
        /// Gets or sets the number of linear moves
        /// </summary>
        public int LinearMoveCount { get; set; }

        /// <summary>
        /// Gets or sets the number of arc moves
        /// </summary>
        public int ArcMoveCount { get; set; }

        /// <summary>
        /// Gets or sets the number of rapid moves
        /// </summary>
        public int RapidMoveCount { get; set; }

        /// <summary>
        /// Gets or sets the number of feed moves
        /// </summary>
        public int FeedMoveCount { get; set; }

        /// <summary>
        /// Gets or sets the total path length
        /// </summary>
        public double TotalPathLength { get; set; }

        /// <summary>
        /// Gets or sets the rapid path length
        /// </summary>
        public double RapidPathLength { get; set; }

        /// <summary>
        /// Gets or sets the feed path length
        /// </summary>
        public double FeedPathLength { get; set; }

        /// <summary>
        /// Gets or sets the total duration
        /// </summary>
        public double TotalDuration { get; set; }

        /// <summary>
        /// Gets or sets the rapid duration
        /// </summary>
        public double RapidDuration { get; set; }

        /// <summary>
        /// Gets or sets the feed duration
        /// </summary>
        public double FeedDuration { get; set; }

        /// <summary>
        /// Gets or sets the average feed rate
        /// </summary>
        public double AverageFeedRate { get; set; }
    }
}

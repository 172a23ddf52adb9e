using System;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAM
{
    /// <summary>
    /// Describes a section of a CAM path.
    /// </summary>
    /// <remarks>
    /// If the section holds a single point, we store the same values for start and end progress.
    /// </remarks>
    public class PathSection
    {
        /// <summary>
        /// Defines a new section
        /// </summary>
        public PathSection()
        {
        }

        /// <summary>
        /// NaN marks an empty section until the first Add.
        /// </summary>
        public double StartLengthOnPath { get; private set; } = double.NaN;

        /// <summary>
        /// The path length at the end of the section.
        /// </summary>
        public double EndLengthOnPath { get; private set; } = double.NaN;

        /// <summary>
        /// The index of the start element.
        /// </summary>
        public int StartMoveIndex { get; private set; } = -1;

        /// <summary>
        /// The index of the end element.
        /// </summary>
        public int EndMoveIndex { get; private set; } = -1;

        /// <summary>
        /// The progress of the start element [0..1]
        /// </summary>
        public double StartProgressOnMove { get; private set; } = double.NaN;

        /// <summary>
        /// The progress of the end element [0..1]
        /// </summary>
        public double EndProgressOnMove { get; private set; } = double.NaN;

        /// <summary>
        /// The index of the line group start command.
        /// </summary>
        public int StartMoveLineIndex { get; private set; }

        /// <summary>
        /// The line group index of the end command.
        /// </summary>
        public int EndMoveLindeIndex { get; private set; }

        /// <summary>
        /// Points may arrive in any order. Start keeps the smallest path length and end the
        /// largest. The first point sets both, so a single-point section has equal start and end.
        /// </summary>
        public void Add(int moveIndex, double progressOnMove, double lengthOnPath)
        {
            var thisIsFirstPoint = double.IsNaN(this.StartLengthOnPath);
            if (thisIsFirstPoint || lengthOnPath < this.StartLengthOnPath)
            {
                this.StartLengthOnPath = lengthOnPath;
                this.StartMoveIndex = moveIndex;
                this.StartProgressOnMove = progressOnMove;
            }

            if (thisIsFirstPoint || (lengthOnPath > this.EndLengthOnPath))
            {
                this.EndLengthOnPath = lengthOnPath;
                this.EndMoveIndex = moveIndex;
                this.EndProgressOnMove = progressOnMove;
            }
        }

        /// <summary>
        /// Provides a string representation of the section.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            if (double.IsNaN(this.StartLengthOnPath))
            {
                return Resources.Resources.sErrorEmptySection;
            }

            // Sections shorter than 0.001 are shown as a single position.
            if (Math.Abs(this.EndLengthOnPath - this.StartLengthOnPath) < 1E-3)
            {
                return PositionToString(StartMoveIndex, StartProgressOnMove, StartMoveLineIndex);
            }

            var start = PositionToString(StartMoveIndex, StartProgressOnMove, StartMoveLineIndex);
            var end = PositionToString(EndMoveIndex, EndProgressOnMove, EndMoveLindeIndex);
            return string.Format(Resources.Resources.sCAMMoveFromTo, start, end);
        }

        private string PositionToString(int moveIndex, double progOnMove, int lineIndex)
        {
            // Progress is shown as a percentage, for example 0.25 becomes 25.
            var result = string.Format(Resources.Resources.sCAMMoveFromTo2, moveIndex, progOnMove * 100);
            // -1 means no line index. The line index properties default to 0, not -1.
            if (lineIndex != -1)
            {
                result += string.Format(Resources.Resources.sCAMMoveNextPos, lineIndex);
            }

            return result;
        }
    }
}

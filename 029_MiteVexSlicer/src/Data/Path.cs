/*
 * Describes one scan path in a slice: region and path kinds, skin and contour indexes, slicer
 * parameters, a start point and the moves that follow it. The copy constructor copies deeply,
 * building new parameters, a new start point and a new Move for each move.
 */
using System;
using System.Linq;
using Xml = System.Xml;

namespace MiteVex.Slicer.Data
{
    [Serializable]
    public class Path
    {
        public Path() { }

        /// <summary>
        /// Parameters, StartPoint and Moves on other must all be non-null, since each is read
        /// without a check.
        /// </summary>
        public Path(Path other)
        {
            this.RegionType = other.RegionType;
            this.UpDownSkinIndex = other.UpDownSkinIndex;
            this.PathType = other.PathType;
            this.ContourIndex = other.ContourIndex;
            this.Parameters = new SlicerParameters(other.Parameters);
            this.StartPoint = new Vector2D(other.StartPoint.X, other.StartPoint.Y);
            this.Moves = other.Moves.ToList().ConvertAll<Move>(mov=>new Move(mov)).ToArray();
        }

        public RegionType RegionType { get; set; }
        public int UpDownSkinIndex { get; set; } = -1;
        public PathType PathType { get; set; }
        public int ContourIndex { get; set; }
        public SlicerParameters Parameters { get; set; }
        public Vector2D StartPoint { get; set; }
        public Move[] Moves { get; set; }

        /// <summary>
        /// Counts three Int32s, two floats, two floats per move and one Int64. A path with 10 moves
        /// gives 12 + 8 + 80 + 8 = 108 bytes.
        /// </summary>
        internal long BinarySize()
        {
            return 3 *sizeof(Int32) + 
                   2 * sizeof(float) +
                   this.Moves.Length * 2 * sizeof(float) +
                   sizeof(Int64) ;
        }

        public override string ToString()
        {
            return "Path from " + this.StartPoint.ToString();
        }
    }
} 

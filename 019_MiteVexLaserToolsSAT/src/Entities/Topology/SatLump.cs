/*
 * Reads a lump by collecting every leading $ reference and taking the last three, so extra
 * references at the front are tolerated.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatLump : SatEntity
    {
        public override string EntityType => "lump";

        public int FirstShellRef { get; private set; }
        public int NextLumpRef { get; private set; }
        public int BodyRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            var refs = new List<int>();
            while (!record.EndOfRecord && record.PeekToken().StartsWith("$"))
            {
                refs.Add(record.ReadEntityRef());
            }
            if (refs.Count < 3)
                throw new System.FormatException(
                    $"SAT lump record {RecordIndex}: expected at least 3 entity references, got {refs.Count}.");
            // Example: refs [-1, 4, 5, 7, 1] give NextLumpRef 5, FirstShellRef 7 and BodyRef 1;
            // fewer than three throws, and SatDocument.Build then stores null for this record.
            NextLumpRef = refs[refs.Count - 3];
            FirstShellRef = refs[refs.Count - 2];
            BodyRef = refs[refs.Count - 1];
        }
    }
}

/*
 * Reads a shell by collecting its leading $ references and assigning the first five by position;
 * unlike SatLump, extra references at the end are ignored rather than extra ones at the front.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatShell : SatEntity
    {
        public override string EntityType => "shell";

        public int SubshellRef { get; private set; }
        public int FirstFaceRef { get; private set; }
        public int WireRef { get; private set; }
        public int NextShellRef { get; private set; }
        public int LumpRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            var refs = new List<int>();
            while (!record.EndOfRecord && record.PeekToken().StartsWith("$"))
            {
                refs.Add(record.ReadEntityRef());
            }
            if (refs.Count < 5)
                throw new System.FormatException(
                    $"SAT shell record {RecordIndex}: expected at least 5 entity references, got {refs.Count}.");
            // Example: refs [-1, -1, 9, -1, 3, 8] set NextShellRef -1, SubshellRef -1,
            // FirstFaceRef 9, WireRef -1 and LumpRef 3, and discard 8.
            NextShellRef = refs[0];
            SubshellRef = refs[1];
            FirstFaceRef = refs[2];
            WireRef = refs[3];
            LumpRef = refs[4];
        }
    }
}

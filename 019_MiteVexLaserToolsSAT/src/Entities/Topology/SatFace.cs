/*
 * Reads a face whose reference list has a variable length: next, loop and shell are positional,
 * then every further $ token is read and only the last is kept as the surface, followed by the
 * sense and side keywords.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatFace : SatEntity
    {
        public override string EntityType => "face";

        public int NextFaceRef { get; private set; }
        public int FirstLoopRef { get; private set; }
        public int ShellRef { get; private set; }
        public int SurfaceRef { get; private set; }
        public SatSense Sense { get; private set; }
        public SatFaceSide Side { get; private set; }

        protected override void Parse(SatRecord record)
        {
            // "face" $ptr_next $ptr_loop $ptr_shell [$ptr_subshell] $ptr_surface sense {single|double} ...
            NextFaceRef = record.ReadEntityRef();
            FirstLoopRef = record.ReadEntityRef();
            ShellRef = record.ReadEntityRef();

            // Read remaining entity-ref tokens (subshell + surface) — keep only surface ref
            SurfaceRef = -1;
            // Example: remaining tokens "$-1 $12 forward single" set SurfaceRef to -1 and then 12,
            // so the optional subshell reference is dropped; with no further $ tokens SurfaceRef
            // stays -1.
            while (!record.EndOfRecord && record.PeekToken().StartsWith("$"))
            {
                SurfaceRef = record.ReadEntityRef();
            }

            var sense = record.ReadKeyword();
            Sense = sense == "reversed" ? SatSense.Reversed : SatSense.Forward;
            var side = record.ReadKeyword();
            // Only "double" gives a double-sided face; any other keyword is Single.
            Side = side == "double" ? SatFaceSide.Double : SatFaceSide.Single;
        }
    }
}

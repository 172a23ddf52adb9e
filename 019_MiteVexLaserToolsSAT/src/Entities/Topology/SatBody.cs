/*
 * Reads a body record as three positional entity references, a lump, a wire and a transform, each
 * stored as an integer index where $-1 becomes -1.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatBody : SatEntity
    {
        public override string EntityType => "body";

        public int FirstLumpRef { get; private set; }
        public int WireRef { get; private set; }
        public int TransformRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            // "body" $ptr_lump $ptr_wire $ptr_transform
            FirstLumpRef = record.ReadEntityRef();
            WireRef = record.ReadEntityRef();
            TransformRef = record.ReadEntityRef();
        }
    }
}

/*
 * Reads a wire as two positional references, its first coedge and its owner, each -1 when the
 * token is $-1.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatWire : SatEntity
    {
        public override string EntityType => "wire";

        public int FirstCoedgeRef { get; private set; }
        public int OwnerRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            FirstCoedgeRef = record.ReadEntityRef();
            OwnerRef = record.ReadEntityRef();
        }
    }
}

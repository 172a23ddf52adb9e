/*
 * Reads a vertex as two positional references, an edge and a point; any later tokens stay unread.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatVertex : SatEntity
    {
        public override string EntityType => "vertex";

        public int EdgeRef { get; private set; }
        public int PointRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            EdgeRef = record.ReadEntityRef();
            PointRef = record.ReadEntityRef();
        }
    }
}

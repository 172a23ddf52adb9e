/*
 * Reads a loop as three positional references: the next loop, the first coedge and the owning
 * face; tokens after them are left unread.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatLoop : SatEntity
    {
        public override string EntityType => "loop";

        public int NextLoopRef { get; private set; }
        public int FirstCoedgeRef { get; private set; }
        public int FaceRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            NextLoopRef = record.ReadEntityRef();
            FirstCoedgeRef = record.ReadEntityRef();
            FaceRef = record.ReadEntityRef();
        }
    }
}

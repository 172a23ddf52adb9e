/*
 * Reads a coedge, the class used for both coedge and tcoedge-coedge records, as four references, a
 * sense keyword and a pcurve reference, in that fixed token order.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatCoedge : SatEntity
    {
        public override string EntityType => "coedge";

        public int NextCoedgeRef { get; private set; }
        public int PrevCoedgeRef { get; private set; }
        public int PartnerCoedgeRef { get; private set; }
        public int EdgeRef { get; private set; }
        public SatSense Sense { get; private set; }
        public int PcurveRef { get; private set; }

        protected override void Parse(SatRecord record)
        {
            // "{coedge|tcoedge-coedge}" $ptr_next $ptr_prev $ptr_partner $ptr_edge sense $ptr_pcurve
            NextCoedgeRef = record.ReadEntityRef();
            PrevCoedgeRef = record.ReadEntityRef();
            PartnerCoedgeRef = record.ReadEntityRef();
            EdgeRef = record.ReadEntityRef();
            var sense = record.ReadKeyword();
            // Only the exact keyword "reversed" gives Reversed; any other token is taken as
            // Forward.
            Sense = sense == "reversed" ? SatSense.Reversed : SatSense.Forward;
            // The pcurve reference must follow the sense; a token without '$' here throws
            // FormatException.
            PcurveRef = record.ReadEntityRef();
        }
    }
}

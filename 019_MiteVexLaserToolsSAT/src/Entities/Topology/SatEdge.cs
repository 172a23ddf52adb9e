/*
 * Reads an edge, also used for tedge-edge records, as a vertex reference and parameter for each
 * end, then coedge and curve references and a sense keyword. StartParam and EndParam are the
 * doubles that follow each vertex reference.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Topology
{
    public class SatEdge : SatEntity
    {
        public override string EntityType => "edge";

        public int StartVertexRef { get; private set; }
        public int EndVertexRef { get; private set; }
        public int CoedgeRef { get; private set; }
        public int CurveRef { get; private set; }
        public double StartParam { get; private set; }
        public double EndParam { get; private set; }
        public SatSense Sense { get; private set; }

        protected override void Parse(SatRecord record)
        {
            // "{edge|tedge-edge}" $sv start $ev end $ptr_coedge $ptr_curve sense ...
            StartVertexRef = record.ReadEntityRef();
            StartParam = record.ReadDouble();
            EndVertexRef = record.ReadEntityRef();
            EndParam = record.ReadDouble();
            CoedgeRef = record.ReadEntityRef();
            CurveRef = record.ReadEntityRef();
            var sense = record.ReadKeyword();
            Sense = sense == "reversed" ? SatSense.Reversed : SatSense.Forward;
            // One trailing token after the sense is consumed if present; anything beyond it stays
            // unread, which affects nothing else because each record has its own cursor.
            if (!record.EndOfRecord)
                record.SkipToken();
        }
    }
}

/*
 * Reads a point record as a single position taken directly from the record's next three
 * coordinates.
 */
using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatPoint : SatEntity
    {
        public override string EntityType => "point";
        public Point3D Position { get; private set; }
        protected override void Parse(SatRecord record)
        {
            Position = record.ReadPoint3D();
        }
    }
}

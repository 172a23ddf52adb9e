/*
 * Reads a straight-curve record as an origin point followed by a direction vector, in that fixed
 * order from the record.
 */
using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatStraightCurve : SatEntity
    {
        public override string EntityType => "straight-curve";
        public Point3D Origin { get; private set; }
        public Vector3D Direction { get; private set; }
        protected override void Parse(SatRecord record)
        {
            Origin = record.ReadPoint3D();
            Direction = record.ReadVector3D();
        }
    }
}

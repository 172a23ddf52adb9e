/*
 * Reads a sphere-surf record as a center point followed by one radius value, in that fixed order.
 */
using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatSphereSurface : SatEntity
    {
        public override string EntityType => "sphere-surf";
        public Point3D Center { get; private set; }
        public double Radius { get; private set; }
        protected override void Parse(SatRecord record)
        {
            Center = record.ReadPoint3D();
            Radius = record.ReadDouble();
        }
    }
}

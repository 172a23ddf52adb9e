/*
 * Reads a plane-surf record as an origin point, a normal vector and a reference direction, always
 * in that order from the record.
 */
using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatPlaneSurface : SatEntity
    {
        public override string EntityType => "plane-surf";
        public Point3D Origin { get; private set; }
        public Vector3D Normal { get; private set; }
        public Vector3D RefDir { get; private set; }
        protected override void Parse(SatRecord record)
        {
            Origin = record.ReadPoint3D();
            Normal = record.ReadVector3D();
            RefDir = record.ReadVector3D();
        }
    }
}

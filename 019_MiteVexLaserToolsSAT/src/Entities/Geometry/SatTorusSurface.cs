/*
 * Reads a torus surface as center, normal, reference direction and two radii. The order of the
 * last three fields depends on the record's entity type. For "torus-surface", both radii come
 * before the reference direction; any other type reads the reference direction first and then the
 * major and minor radii.
 */
using devDept.Geometry;

using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatTorusSurface : SatEntity
    {
        public override string EntityType => "torus-surf";
        public Point3D Center { get; private set; }
        public Vector3D Normal { get; private set; }
        public Vector3D RefDir { get; private set; }
        public double MajorRadius { get; private set; }
        public double MinorRadius { get; private set; }
        protected override void Parse(SatRecord record)
        {
            Center = record.ReadPoint3D();
            Normal = record.ReadVector3D();

            // The comparison is exact, so a type name differing in any character takes the second
            // layout.
            if (record.EntityType == "torus-surface")
            {
                MajorRadius = record.ReadDouble();
                MinorRadius = record.ReadDouble();
                RefDir = record.ReadVector3D();
            }
            else
            {
                RefDir = record.ReadVector3D();
                MajorRadius = record.ReadDouble();
                MinorRadius = record.ReadDouble();
            }
        }
    }
}

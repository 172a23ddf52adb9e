/*
 * Reads an ellipse curve as a center point, a normal, a major-axis vector and a ratio, ten numbers
 * read in order after the fields SatEntity consumes; the vectors are stored exactly as read.
 */
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatEllipseCurve : SatEntity
    {
        public override string EntityType => "ellipse-curve";

        public devDept.Geometry.Point3D Center { get; private set; }
        public devDept.Geometry.Vector3D Normal { get; private set; }
        public devDept.Geometry.Vector3D MajorAxisDir { get; private set; }
        public double Ratio { get; private set; }

        protected override void Parse(SatRecord record)
        {
            // ellipse-curve: (center, normal, majorAxisDir, ratio)
            Center = record.ReadPoint3D();

            Normal = record.ReadVector3D();
            MajorAxisDir = record.ReadVector3D();
            // A missing or non-numeric token here throws, and SatDocument.Build then keeps null
            // for this record.
            Ratio = record.ReadDouble();
        }
    }
}

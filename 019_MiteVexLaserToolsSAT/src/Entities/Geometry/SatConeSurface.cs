/*
 * Reads a cone or cylinder surface from a SAT record: an origin point, two direction vectors, then
 * a variable run of numbers from which the radius and half angle are picked by how many numbers
 * were found. It runs after SatEntity has consumed the common leading fields, so the record cursor
 * starts at the origin.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.SAT.Parsing;

namespace MiteVex.LaserTools.SAT.Entities.Geometry
{
    public class SatConeSurface : SatEntity
    {
        public override string EntityType => "cone-surf";

        public devDept.Geometry.Point3D Origin { get; private set; }
        public devDept.Geometry.Vector3D Axis { get; private set; }
        public devDept.Geometry.Vector3D RefDir { get; private set; }
        public double Radius { get; private set; }
        public double HalfAngle { get; private set; }

        /// <summary>
        /// A half angle within 1e-10 of zero counts as a cylinder.
        /// </summary>
        public bool IsCylinder => System.Math.Abs(HalfAngle) < 1e-10;

        protected override void Parse(SatRecord record)
        {
            Origin = record.ReadPoint3D();
            Axis = record.ReadVector3D();
            RefDir = record.ReadVector3D();

            // Collect the numeric tokens that follow RefDir, up to the sense
            // keyword, and derive radius and half angle from their count.
            var values = new List<double>();
            values.Add(record.ReadDouble());
            // RemainingTokens does not move the cursor, so these tokens stay unread in the record
            // after Parse; tokens that are neither numbers nor the sense keyword are skipped.
            foreach (var tok in record.RemainingTokens())
            {
                if (tok == "forward" || tok == "reversed") break;
                if (double.TryParse(tok, System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.InvariantCulture, out var v))
                    values.Add(v);
            }
            // With three or more values the third-from-last is the half angle and the last is the
            // radius, e.g. 2, 0.1, 0.5 gives half angle 2 and radius 0.5; exactly two values map
            // in order, radius then half angle.
            if (values.Count >= 3)
            {
                HalfAngle = values[values.Count - 3];
                Radius = values[values.Count - 1];
            }
            else if (values.Count >= 2)
            {
                Radius = values[0];
                HalfAngle = values[1];
            }
            else if (values.Count >= 1)
            {
                Radius = values[0];
                HalfAngle = 0;
            }
            else
            {
                Radius = 0;
                HalfAngle = 0;
            }
        }
    }
}

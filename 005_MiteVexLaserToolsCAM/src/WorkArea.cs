/*
 * A box region given by Min and Max points, plus a flag saying whether it is in use.
 */
using devDept.Eyeshot;

namespace MiteVex.LaserTools.CAM
{
    public class WorkArea
    {
        /// <summary>
        /// The parameterless form is disabled, with both corners set to a default Point3D. Passing
        /// corners enables it.
        /// </summary>
        public WorkArea()
        {
            Enabled = false;
            Min = new devDept.Geometry.Point3D();
            Max = new devDept.Geometry.Point3D();
        }

        public WorkArea(devDept.Geometry.Point3D min, devDept.Geometry.Point3D max)
        {
            Enabled = true;
            Min = min;
            Max = max;
        }

        /// <summary>
        /// The copy takes Enabled, Min and Max from the source.
        /// </summary>
        public WorkArea(WorkArea other)
        {
            Enabled = other.Enabled;
            Min = other.Min;
            Max = other.Max;
        }

        public bool Enabled { get; set; }
        public devDept.Geometry.Point3D Min { get; set; }
        public devDept.Geometry.Point3D Max { get; set; }
    }
}

// Stand-in for devDept Eyeshot's Quaternion: a rotation about an axis (unit quaternion), read back as roll, pitch and yaw.
using System;

namespace devDept.Geometry
{
    public class Quaternion
    {
        public double W { get; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        /// <summary>The rotation by angle (radians) about the axis.</summary>
        public Quaternion(Vector3D axis, double angle)
        {
            double length = Math.Sqrt(axis.X * axis.X + axis.Y * axis.Y + axis.Z * axis.Z);
            double s = length > 0 ? Math.Sin(angle / 2) / length : 0;
            W = Math.Cos(angle / 2);
            X = axis.X * s;
            Y = axis.Y * s;
            Z = axis.Z * s;
        }

        /// <summary>The rotation as angles (radians) about X, then Y, then Z (roll, pitch, yaw).</summary>
        public void ToEulerAngles(out double x, out double y, out double z)
        {
            x = Math.Atan2(2 * (W * X + Y * Z), 1 - 2 * (X * X + Y * Y));
            double sinPitch = 2 * (W * Y - Z * X);
            y = Math.Abs(sinPitch) >= 1 ? Math.PI / 2 * Math.Sign(sinPitch) : Math.Asin(sinPitch);
            z = Math.Atan2(2 * (W * Z + X * Y), 1 - 2 * (Y * Y + Z * Z));
        }
    }
}

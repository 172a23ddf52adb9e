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

        /// <summary>The quaternion of the components (x, y, z the vector part, w the scalar part).</summary>
        public Quaternion(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        /// <summary>The 3 x 3 rotation matrix of the (unit) quaternion: m[row, column].</summary>
        public void ToMatrix(out double[,] m)
        {
            m = new double[3, 3]
            {
                { 1 - 2 * (Y * Y + Z * Z), 2 * (X * Y - Z * W), 2 * (X * Z + Y * W) },
                { 2 * (X * Y + Z * W), 1 - 2 * (X * X + Z * Z), 2 * (Y * Z - X * W) },
                { 2 * (X * Z - Y * W), 2 * (Y * Z + X * W), 1 - 2 * (X * X + Y * Y) }
            };
        }

        /// <summary>The rotation as a unit axis and an angle in degrees (no rotation: the X axis and 0).</summary>
        public void ToAxisAngle(out Vector3D axis, out double angle)
        {
            double length = Math.Sqrt(X * X + Y * Y + Z * Z);
            if (length < 1e-15)
            {
                axis = new Vector3D(1, 0, 0);
                angle = 0;
                return;
            }
            axis = new Vector3D(X / length, Y / length, Z / length);
            angle = 2 * Math.Atan2(length, W) * 180.0 / Math.PI;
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

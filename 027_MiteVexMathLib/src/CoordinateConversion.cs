/*
 * Converts between Cartesian coordinates and polar (2D) or cylindrical (3D) coordinates, with
 * overloads taking vector objects or plain double arrays. Polar and cylindrical results store the
 * radius in the first component and the angle in radians in the second; cylindrical results keep
 * the Cartesian height unchanged as the third. Each method builds a new result object or array.
 * Null input throws ArgumentNullException, and arrays shorter than the needed count throw
 * ArgumentException.
 */
using System;

namespace MiteVex.MathLib
{
    /// <summary>Static utility class for converting between coordinate systems. Arrays are passed in as double parameters instead of the corresponding vector subclass.</summary>
    public static class CoordinateConversion
    {
        public static Vector3D CartesianToCylinder(Vector3D cartesian)
        {
            if (cartesian == null) throw new ArgumentNullException();
            Vector3D cyl = new Vector3D();
            cyl.X = Math.Sqrt(cartesian.X * cartesian.X + cartesian.Y * cartesian.Y);
            // Atan2 picks the angle in [-π, π] from the signs of both components; for example (0,
            // 2, 5) becomes (2, π/2, 5), and the origin gives radius 0 and angle 0.
            cyl.Y = Math.Atan2(cartesian.Y, cartesian.X);
            cyl.Z = cartesian.Z;
            return cyl;
        }

        public static Vector2D CartesianToPolar(Vector2D cartesian)
        {
            if (cartesian == null) throw new ArgumentNullException();
            Vector2D polar = new Vector2D();
            polar.X = Math.Sqrt(cartesian.X * cartesian.X + cartesian.Y * cartesian.Y);
            polar.Y = Math.Atan2(cartesian.Y, cartesian.X);
            return polar;
        }

        #region double
        public static double[] CartesianToCylinder(double[] cartesian)
        {
            if (cartesian == null) throw new ArgumentNullException();
            // Only the first three elements are read; any extra elements are ignored.
            if(cartesian.Length<3) throw new ArgumentException("given array does not contain 3 values");
            return new double[]{
                Math.Sqrt(cartesian[0] * cartesian[0] + cartesian[1] * cartesian[1]),
                Math.Atan2(cartesian[1], cartesian[0]),
                cartesian[2]};
        }

        public static double[] CartesianToPolar(double[] cartesian)
        {
            if (cartesian == null) throw new ArgumentNullException();
            if (cartesian.Length < 2) throw new ArgumentException("given array does not contain 2 values");
            return new double[] {
                Math.Sqrt(cartesian[0] * cartesian[0] + cartesian[1] * cartesian[1]),
                Math.Atan2(cartesian[1], cartesian[0]) };
        }
#endregion

        public static Vector3D CylinderToCartesian(Vector3D cylinder)
        {
            if (cylinder == null) throw new ArgumentNullException();
            Vector3D cart = new Vector3D();
            // This is the inverse of CartesianToCylinder: radius 2 and angle π/2 give x close to 0
            // (the cosine is not exactly zero in floating point) and y = 2. Any angle is accepted,
            // including angles outside [-π, π].
            cart.X = cylinder.X*Math.Cos(cylinder.Y);
            cart.Y = cylinder.X*Math.Sin(cylinder.Y);
            cart.Z = cylinder.Z;
            return cart;
        }

        public static Vector2D PolarToCartesian(Vector2D polar)
        {
            if (polar == null) throw new ArgumentNullException();
            Vector2D cart = new Vector2D();
            cart.X = polar.X * Math.Cos(polar.Y);
            cart.Y = polar.X * Math.Sin(polar.Y);
            return cart;
        }

        #region double
        public static double[] CylinderToCartesian(double[] cylinder)
        {
            if (cylinder == null) throw new ArgumentNullException();
            if (cylinder.Length < 3) throw new ArgumentException("given array does not contain 3 values");
            return new double[]{
                cylinder[0]*Math.Cos(cylinder[1]),
                cylinder[0]*Math.Sin(cylinder[1]),
                cylinder[2]};
        }

        /// <summary>
        /// Only elements 0 and 1 are used; for example {1, π} gives about {-1, 0}.
        /// </summary>
        public static double[] PolarToCartesian(double[] polar)
        {
            if (polar == null) throw new ArgumentNullException();
            if (polar.Length < 2) throw new ArgumentException("given array does not contain 2 values");
            return new double[] { 
                polar[0] * Math.Cos(polar[1]),
                polar[0] * Math.Sin(polar[1]) };
        }
        #endregion
    }
}

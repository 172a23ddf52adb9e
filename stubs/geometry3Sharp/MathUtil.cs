// Stand-in for geometry3Sharp's MathUtil: the tolerance and angle constants its callers use.
using System;

namespace g3
{
	public static class MathUtil
	{
		public const double Epsilon = 2.2204460492503131e-016;
		public const double ZeroTolerance = 1e-08;
		public const double Deg2Rad = Math.PI / 180.0;
		public const double Rad2Deg = 180.0 / Math.PI;

		public static double Clamp(double f, double low, double high) => f < low ? low : (f > high ? high : f);
	}
}

// Stand-in for geometry3Sharp's Matrix2d: a 2x2 matrix (rotations of 2D points).
using System;

namespace g3
{
	/// <summary>
	/// Each boundary vertex welds to the first kept vertex within MergeDistance; geometry3Sharp
	/// instead pairs boundary edges whose ends lie within that distance and joins them with
	/// MergeEdges.
	/// </summary>
	public struct Matrix2d
	{
		public double m00, m01, m10, m11;

		public Matrix2d(double m00, double m01, double m10, double m11) { this.m00 = m00; this.m01 = m01; this.m10 = m10; this.m11 = m11; }

		public Matrix2d(double angle, bool bDegrees = false)
		{
			if (bDegrees) angle *= MathUtil.Deg2Rad;
			double c = Math.Cos(angle), s = Math.Sin(angle);
			m00 = c; m01 = -s; m10 = s; m11 = c;
		}

		public static Vector2d operator *(Matrix2d m, Vector2d v) => new Vector2d(m.m00 * v.x + m.m01 * v.y, m.m10 * v.x + m.m11 * v.y);
	}
}

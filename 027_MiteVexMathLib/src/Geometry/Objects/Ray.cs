/*
 * Builds a half-line on Line: copies start and direction, caches the direction's squared length,
 * rejects near-zero directions and sets params from 0 to infinity.
 */
using System;

namespace MiteVex.MathLib.Geometry.Objects
{
	public class Ray<T> : Line<T> where T : class, IVector
	{
		public Ray(T start, T direction)
		{
			if (start == null || direction == null)
				throw new System.ArgumentNullException();

			m_Root = (T)start.Copy();
			m_Dir = (T)direction.Copy();

			m_DirLengthSqu = m_Dir.LengthSqu();

			if (m_DirLengthSqu < 1e-8)
				throw (new ArgumentException("Ray direction should have a non-zero length"));

			MinParam = 0;
			MaxParam = Double.PositiveInfinity;
		}
	}
}

/*
 * Represents a finite line whose direction is stored at unit length, so a parameter equals the
 * distance from the start point along the segment.
 */
using MiteVex.MathLib.Geometry.Intersection;
using System;

namespace MiteVex.MathLib.Geometry.Objects
{
	public class LineSegment<T>:Line<T> where T : class, IVector
	{
		//## operation : LineSegment(T, T)
		public LineSegment(T start, T end)
		{
			if(start == null || end == null)
				throw new System.ArgumentNullException();
			if(start.Dimension != end.Dimension)
				throw new System.ArgumentException("Dimension mismatch");
			m_Dir = (T)VectorOps.Subtract(end, start);
			var length = m_Dir.Length();
			if(length == 0)
				throw new System.ArgumentException("start and end of a line should not be coincident.");
			m_Root = (T)start.Copy();
			m_Dir.Scale(1.0 / length);
			m_DirLengthSqu = 1.0;
			// Root and direction must be set first, because the MinParam and MaxParam setters
			// evaluate the start and end points from them; for start (0,0) and end (3,4) the
			// direction becomes (0.6,0.8) and the range 0 to 5.
			MinParam = 0;
			MaxParam = length;
		}
		//## operation : LineSegment(T, T, double)
		public LineSegment(T start, T dir, double length)
		{
			if(start == null || dir == null)
				throw new System.ArgumentNullException();
			if(start.Dimension != dir.Dimension)
				throw new System.ArgumentException("Dimension mismatch");
			if(System.Math.Abs(length) == 0)
				throw new System.ArgumentException("given length should be non-zero");
			if(dir.Length() == 0)
				throw new System.ArgumentException("direction of a line should have non-zero length.");
			m_Root = (T)start.Copy();
			m_Dir = (T)dir.Copy();
			m_Dir.Normalize();
			m_DirLengthSqu = 1.0;
			MinParam = 0;
			MaxParam = length;
		}
		public double Length {
			get { return MaxParam; }
		}
	}
}

/*
 * Abstract base for objects backed by a native bounding-volume wrapper that subclasses create and
 * expose through NativeData. It declares two intersection checks, one of which takes only the
 * other object's transformation.
 */
using devDept.Geometry;
using MiteVex.LaserTools.NativeAlgorithms;

namespace MiteVex.LaserTools.Collision
{
	/// <summary>
	/// Base class for checking native trees against each other.
	/// </summary>
	public abstract class NativeTreeIntersectable
	{
		#region Attributes
		/// <summary>
		/// Stays null until a subclass builds the native tree.
		/// </summary>
		protected NativeBVHWrapper m_CollisionTree = null;
		#endregion

		#region Properties
		public NativeBVHWrapper NativeData
		{
			get
			{
				return m_CollisionTree;
			}
		}
		#endregion

		#region Intersectors
		public abstract bool IntersectsWith(NativeTreeIntersectable other, Transformation localTransformRowMajor, Transformation otherTransform);
		public abstract bool IntersectsWith(NativeTreeIntersectable other, Transformation otherTransform);
		#endregion
	}
}

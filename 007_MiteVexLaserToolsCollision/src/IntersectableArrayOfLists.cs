/*
 * Abstract base for an intersectable that holds an array of lists of items. It adds checks against
 * another such container or a single item, each placed by a transformation.
 */
using devDept.Geometry;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Collision
{
	public abstract class IntersectableArrayOfLists<TIntersectable> : NativeTreeIntersectable where TIntersectable : NativeTreeIntersectable
	{
		#region Properties
		public List<TIntersectable>[] CollTrees { get; protected set; }
		#endregion

		#region Intersectors
		public abstract bool IntersectsWith(IntersectableArrayOfLists<TIntersectable> other, Transformation otherTransform);
		public abstract bool IntersectsWith(TIntersectable other, Transformation otherTransform);
		#endregion
	}
}

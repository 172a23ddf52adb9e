/*
 * Abstract base that keeps a list of intersectables per subject in a dictionary. Derived classes
 * supply BuildCollisionTrees and the checks, and must assign CollTrees before any management
 * method runs.
 */
using devDept.Geometry;
using System.Collections.Generic;

namespace MiteVex.LaserTools.Collision
{
	public abstract class IntersectableListDictionary<TSubjectType, TIntersectable> : NativeTreeIntersectable where TIntersectable : NativeTreeIntersectable
	{
		#region Properties
		public Dictionary<TSubjectType, List<TIntersectable>> CollTrees { get; protected set; }
		#endregion

		#region Dictionary Management		
		/// <summary>
		/// An existing entry is kept unchanged, so a new tolerance is ignored; use AddOrUpdate to
		/// rebuild.
		/// </summary>
		public void Add(TSubjectType subject, double bodyTolerance)
		{
			if (CollTrees.ContainsKey(subject))
			{
				return;
			}

			AddOrUpdate(subject, bodyTolerance);
		}

		public void AddOrUpdate(TSubjectType subject, double bodyTolerance)
		{
			// The list is built before the lookup, so it is rebuilt with the given tolerance
			// whether the subject is new or not.
			List<TIntersectable> collTree = BuildCollisionTrees(subject, bodyTolerance);
			if (CollTrees.ContainsKey(subject))
			{
				CollTrees[subject] = collTree;
			}
			else
			{
				CollTrees.Add(subject, collTree);
			}
		}

		public void AddOrUpdate(IEnumerable<TSubjectType> subjects, double bodyTolerance)
		{
			foreach(var sub in subjects)
			{
				AddOrUpdate(sub, bodyTolerance);
			}
		}

		/// <summary>
		/// Removing a subject that is absent does nothing.
		/// </summary>
		public void Remove(TSubjectType subject)
		{
			if (CollTrees.ContainsKey(subject))
			{
				CollTrees.Remove(subject);
			}
		}
		#endregion

		#region Intersectors
		public abstract bool IntersectsWith(IntersectableListDictionary<TSubjectType, TIntersectable> other, Transformation otherTransform);
		public abstract bool IntersectsWith(TIntersectable other, Transformation otherTransform);
		#endregion

		#region Build CollisionTrees
		protected abstract List<TIntersectable> BuildCollisionTrees(TSubjectType subject, double bodyTolerance);
		#endregion
	}
}

/*
 * Groups collision samples into errors, one for each connected stretch of path. Each error keeps
 * its samples and a PathSection spanning them. It takes its move, joint configuration and progress
 * from the middle sample, and UpdateFromCollisionInfos recomputes these and the message after
 * every change. FromCollisionInfos walks samples sorted by path length and starts a new error
 * whenever a sample lies more than lengthStep beyond the current section's end.
 */
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Errors
{
	public class CollisionError : CAMError
	{
		public CollisionError() : this(new PathSection(), new List<CollisionInfo>())
		{
		}
		/// <summary>
		/// The given section is kept as it is; the passed samples are copied into a new list but
		/// not added to the section.
		/// </summary>
		public CollisionError(PathSection cs, List<CollisionInfo> collisions) : base(ErrorTypes.Error, "", "", collisions.Count > 0 ? collisions[collisions.Count / 2].Move : null, 0)
		{
			CollisionInfos = collisions.ToList();
			Section = cs;
			UpdateFromCollisionInfos();
		}
		public List<AFeature[]> IntersectingFeatures { get; protected set; }
		public JointConfiguration JointConfig { get; set; }
		public List<CollisionInfo> CollisionInfos { get; }
		/// <summary>
		/// Index Count / 2 is the middle sample, or the later of the two middle ones for an even
		/// count; on an empty list the indexer throws.
		/// </summary>
		public CollisionInfo CenterCollision => CollisionInfos[CollisionInfos.Count / 2];
		public PathSection Section { get; set; }
		public void AddCollision(CollisionInfo ci)
		{
			Section.Add(ci.MoveIndex, ci.ProgressOnMove, ci.LengthOnPath);
			CollisionInfos.Add(ci);
			UpdateFromCollisionInfos();
		}
		public void UpdateFromCollisionInfos()
		{
			Move = CollisionInfos.Count > 0 ? CollisionInfos[CollisionInfos.Count / 2].Move : null;
			JointConfig = CollisionInfos.Count > 0 ? CollisionInfos[CollisionInfos.Count / 2].Config : null;
			ProgressOnMove = CollisionInfos.Count > 0 ? CollisionInfos[CollisionInfos.Count / 2].ProgressOnMove : 0;
			Message = string.Format(Resources.Resources.sCAMCollision, Section);
		}
		public static List<CollisionError> FromCollisionInfos(List<CollisionInfo> sortedCollisions, double lengthStep)
		{
			var collisionErrors = new List<CollisionError>() as List<CollisionError>;

			if (sortedCollisions == null || sortedCollisions.Count == 0)
			{
				return collisionErrors;
			}

			// Find matching moves
			CollisionError cerr = new CollisionError();
			cerr.AddCollision(sortedCollisions.First());
			var errStepThresh = lengthStep;
			for (int i = 1; i < sortedCollisions.Count; i++)
			{
				// With lengthStep 1 and a section end at 10.0, a sample at 10.8 extends this
				// error, while one at 11.5 closes it and opens a new one.
				if (sortedCollisions[i].LengthOnPath - cerr.Section.EndLengthOnPath > errStepThresh)
				{
					collisionErrors.Add(cerr);
					cerr = new CollisionError();
				}
				cerr.AddCollision(sortedCollisions[i]);
			}
			if (cerr.CollisionInfos.Count > 0)
			{
				collisionErrors.Add(cerr);
			}
			return collisionErrors;
		}
	}
}

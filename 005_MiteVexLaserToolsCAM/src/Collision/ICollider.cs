/*
 * Collider that supplies a global frame plus its body entities and collision trees, both exposed
 * as get-only lists.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Collision
{
	public interface ICollider : IGlobalFrameProvider
	{
		List<Entity> ColliderBodies { get; }
		List<CollisionTree> CollisionTrees { get; }
    }
}

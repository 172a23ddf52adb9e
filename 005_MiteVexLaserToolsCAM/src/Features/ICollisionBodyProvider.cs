/*
 * Supplies a list of entities that the implementer uses as collision bodies.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Features
{
	internal interface ICollisionBodyProvider
	{
		List<Entity> CollisionBodies { get; }
	}
}

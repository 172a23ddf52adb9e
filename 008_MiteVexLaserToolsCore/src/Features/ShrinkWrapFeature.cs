using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using Line = devDept.Eyeshot.Entities.Line;

namespace MiteVex.LaserTools.Core.Features
{
	/// <summary>
	/// <inheritdoc cref="AFeature"/>
	/// Modifies a helical surface to shrinkwrap the inner surface to the faces of a mesh.
	/// </summary>
	public class ShrinkWrapFeature : AFeature
	{
		private FeatureEntityReference m_CollisionTreeSource;

		private CollisionTree m_CollisionTree;

		private ShrinkWrapDefinition m_Definition;

		/// <summary>
		/// Create a new shrink wrap feature
		/// </summary>
		public ShrinkWrapFeature(string n, DocumentWrapper doc) : base(n, doc, new FixedFeatureEntityCollection())
		{
		}

		/// <summary>
		/// Deserialize a new shrink wrap feature
		/// </summary>
		public ShrinkWrapFeature(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx, new FixedFeatureEntityCollection())
		{
			m_Definition = elmt.Element(nameof(Definition)) is XElement defElmt ? new ShrinkWrapDefinition(defElmt, ctx) : null;
		}

		/// <summary>
		/// The current shrink wrap definition.
		/// </summary>
		public ShrinkWrapDefinition Definition
		{
			get => m_Definition;
			set
			{
				if (m_Definition != value)
				{
					m_Definition = value;
					// Dropping the cached tree here forces UpdateCollisionTree to rebuild it
					// against the new definition's target mesh on the next Compute.
					m_CollisionTree = null;
					m_CollisionTreeSource = null;
				}
			}
		}

		/// <summary>
		/// Create the collision tree
		/// </summary>
		private void UpdateCollisionTree()
		{
			if (Definition == null || Definition.TargetMesh is null)
			{
				// No target mesh
				m_CollisionTree = null;
				m_CollisionTreeSource = null;
				return;
			}

			// The cached tree is bound to one feature and entity index; if the definition now
			// points at a different entity, the tree is discarded.
			if (m_CollisionTreeSource != null)
			{
				if (m_CollisionTreeSource.Feature != Definition.TargetMesh.Feature ||
					m_CollisionTreeSource.EntityIndex != Definition.TargetMesh.EntityIndex)
				{
					// Source mesh has changed
					m_CollisionTree = null;
					m_CollisionTreeSource = null;
				}
			}

			if (m_CollisionTree is not null)
			{
				// Reference comparison: the same reference can yield a new mesh object after its
				// feature recomputes, so the tree is rebuilt whenever the returned instance
				// differs.
				if ((object)m_CollisionTree.Mesh != Definition.TargetMesh.GetEntity())
				{
					// Mesh has changed
					m_CollisionTree = null;
				}
			}

			if (m_CollisionTree is not null)
			{
				// No update needed
				return;
			}

			// The source is recorded before the tree is built, so the next call can detect a
			// change of reference.
			m_CollisionTreeSource = new FeatureEntityReference(Definition.TargetMesh);
			
			if (m_CollisionTree == null)
			{
				// If the entity is not an Eyeshot mesh, the cast gives null and the tree is built
				// from null.
				m_CollisionTree = new CollisionTree(Definition.TargetMesh.GetEntity() as devDept.Eyeshot.Entities.Mesh);
			}
		}

		/// <inheritdoc cref="AFeature.Compute" />
		public override void Compute()
		{
			// Clear entities
			Entities.Clear();

			// Entities were already cleared, so an incomplete definition leaves the feature with
			// no entities rather than stale ones.
			if (Definition == null)
			{
				return;
			}

			// Check for a target mesh
			if (Definition.FacesSourceEntity == null || Definition.TargetMesh == null)
			{
				return;
			}

			// Make sure we're working with a helical surface
			var helix = Definition.FacesSourceEntity.Feature as HelicalSurfaceFeature;
			if (helix is null)
			{
				// Not a helical surface
				return;
			}

			// Must run before the face loop, because GetMinDistance queries m_CollisionTree
			// directly.
			UpdateCollisionTree();

			// Compute transformation from source mesh to target mesh
			var meshToGlobal = Definition.TargetMesh.Feature.GlobalTransform.Clone() as devDept.Geometry.Transformation;
			var globalToSource = Definition.FacesSourceEntity.Feature.GlobalTransform.Clone() as devDept.Geometry.Transformation;
			globalToSource.Invert();
			// Composes the target feature's global transform with the inverse of the source
			// feature's global transform, so one matrix maps between the two features' local
			// spaces.
			meshToGlobal *= globalToSource;

			// Transformation from target mesh to source mesh
			var sourceToMeshTrsf = meshToGlobal.Clone() as devDept.Geometry.Transformation;
			// The inverse maps back the other way; both directions are passed to
			// ComputeShrinkWrap.
			sourceToMeshTrsf.Invert();

			// The edge vertices are filled by the helix's own Compute, so it is run on demand when
			// they are missing.
			if (helix.EdgeHelixVertices == null)
			{
				// Edge vertices haven't been computed
				helix.Compute();
			}

			if (helix.EdgeHelixVertices is null)
			{
				throw new Exception("Source helical surface feature does not compute.");
			}

			// Helix frame of source helix
			var helixFrame = helix.HelixFrame;

			// Compute the shrink wrap
			foreach (var newFaceStart in Definition.Faces)
			{
				// Face n is bounded by edges n and n + 1, so each index in Faces needs a following
				// edge list. The vertices are copied so the helix's edges stay unchanged until
				// ReplaceEdges.
				var leftEdgeVerts = helix.EdgeHelixVertices[newFaceStart].ConvertAll<HelixVertex>(hv => new HelixVertex(hv));
				var rightEdgeVerts = helix.EdgeHelixVertices[newFaceStart + 1].ConvertAll<HelixVertex>(hv => new HelixVertex(hv));

				ComputeShrinkWrap(helixFrame, meshToGlobal, sourceToMeshTrsf, leftEdgeVerts, rightEdgeVerts);

				// Writes the shifted edges back into the helix; later faces in the loop read the
				// helix's EdgeHelixVertices again.
				helix.ReplaceEdges(newFaceStart, new List<List<HelixVertex>>() { leftEdgeVerts, rightEdgeVerts });
			}
		}

		/// <inheritdoc cref="AFeature.ConvertToXElement" />
		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(ctx);

			elmt.Add(Definition?.ConvertToXElement(nameof(Definition), ctx));
			return elmt;
		}

		/// <summary>
		/// Compute shrink wrapped coordinates.
		/// Modifies left and right edge helix vertices. Global frame points are also updated
		/// </summary>
		private void ComputeShrinkWrap(Frame helixFrame, devDept.Geometry.Transformation sourceToMeshTrsf, devDept.Geometry.Transformation meshToSourceTrsf, List<HelixVertex> leftEdgeVerts, List<HelixVertex> rightEdgeVerts)
		{
			var helixRoot = helixFrame.Root;
			var helixAxis = helixFrame.Z;

			// Left and right edges are walked in step, so both lists are expected to hold the same
			// number of vertices.
			for (int i = 0; i < leftEdgeVerts.Count; i++)
			{
				// Get global point
				var leftPt = leftEdgeVerts[i].GetGlobalPoint(helixFrame);
				var rightPt = rightEdgeVerts[i].GetGlobalPoint(helixFrame);

				Vector3D wrapDirection;

				switch (Definition.Mode)
				{
					case ShrinkWrapMode.Radial:
						// Radial mode: the vector from the helix root to the midpoint of the two
						// edge points, with its axial part removed, leaving a direction
						// perpendicular to the helix axis.
						wrapDirection = new Vector3D(leftPt.Lerp(rightPt, 0.5), helixRoot);
						wrapDirection -= helixAxis * Vector3D.Dot(wrapDirection, helixAxis);
						break;
					case ShrinkWrapMode.HelixAxisPositive:
						wrapDirection = helixAxis.Copy();
						break;
					case ShrinkWrapMode.HelixAxisNegative:
						wrapDirection = helixAxis * -1.0;
						break;
					default:
						// An unrecognised mode stops processing at the first vertex, leaving all
						// vertices unchanged.
						return;
				}

				wrapDirection.Normalize();
				// After scaling, the probe direction's length equals ShrinkDistance, so collisions
				// are searched within ±ShrinkDistance of each point.
				wrapDirection.Scale(Definition.ShrinkDistance);

				// Find min move distance and resulting line through collision
				wrapDirection.TransformBy(sourceToMeshTrsf);
				leftPt.TransformBy(sourceToMeshTrsf);
				rightPt.TransformBy(sourceToMeshTrsf);
				// The step size is 1.0 model unit. A null result means no sample hit the mesh, and
				// the vertex pair keeps its position.
				if (GetMinDistance(leftPt, rightPt, wrapDirection, 1.0, out var minMoveDist, out var interLine) is null)
				{
					// Nothing found
					continue;
				}

				// RadiusAngleHeight holds (radius, angle, height) in the helix frame; only X
				// (radius) or Z (height) is shifted, and the angle is kept.
				var newRadiusHeight = leftEdgeVerts[i].RadiusAngleHeight.Copy();
				var newRadiusHeight2 = rightEdgeVerts[i].RadiusAngleHeight.Copy();

				switch (Definition.Mode)
				{
					case ShrinkWrapMode.Radial:
						// Modify line end points. Everything will be the same scale.
						newRadiusHeight.X -= minMoveDist;
						newRadiusHeight2.X -= minMoveDist;
						break;
					case ShrinkWrapMode.HelixAxisPositive:
						newRadiusHeight.Z += minMoveDist;
						newRadiusHeight2.Z += minMoveDist;
						break;
					case ShrinkWrapMode.HelixAxisNegative:
						newRadiusHeight.Z -= minMoveDist;
						newRadiusHeight2.Z -= minMoveDist;
						break;
				}
				
				// Save
				leftEdgeVerts[i] = new HelixVertex(HelixVertex.GetGlobalPoint(newRadiusHeight, helixFrame), newRadiusHeight);
				rightEdgeVerts[i] = new HelixVertex(HelixVertex.GetGlobalPoint(newRadiusHeight2, helixFrame), newRadiusHeight2);
			}
		}

		/// <summary>
		/// Find minimum distance between a line (diffVec moved to each discrete point along line) and a collision mesh
		/// </summary>
		/// <param name="lineStart">Start of line to discretize</param>
		/// <param name="lineEnd">End of line to discretize</param>
		/// <param name="diffVec">Vector moved for each discrete point on the line</param>
		/// <param name="stepSizeOnLine">Step size in model space</param>
		/// <param name="minDist">Minimum distance diffVec must move to not collide</param>
		/// <param name="interLine">Line between lineStart and intersection point</param>
		/// <returns>Global frame vector between lineStart and intersection point</returns>
		private Vector3D GetMinDistance(Point3D lineStart, Point3D lineEnd, Vector3D diffVec, double stepSizeOnLine, out double minDist, out devDept.Eyeshot.Entities.Line interLine)
		{
			var lineLength = lineStart.DistanceTo(lineEnd);
			// Example: a 10-unit line with a step of 1 gives ceil(10) + 1 = 11 intervals. A very
			// short line still gives 3.
			var numSteps = Math.Max(3, (int)Math.Ceiling(lineLength / stepSizeOnLine) + 1); // We need at least 3 discrete points. 2 for the ends, 1 in the center
			var steps = 1.0 / numSteps; // proportional step sizes between end points

			// Go through the line discretely, find the minimum distance of collision
			double minCurDist = double.PositiveInfinity;
			Vector3D curClosest = null;
			interLine = null;

			// The bound is inclusive, so numSteps + 1 samples are taken and lineEnd itself is
			// included.
			for (int i = 0; i <= numSteps; i++)
			{
				var curPt = lineStart.Lerp(lineEnd, steps * (double)i);
				// The probe segment is centred on the sample and reaches diffVec both ways, so
				// hits on either side are found.
				var curLine = new devDept.Eyeshot.Entities.Line(curPt - diffVec, curPt + diffVec);
				if (m_CollisionTree.IntersectWith(curLine, out var iPoint, out var _) == false)
				{
					continue;
				}
				var diffVecIntersect = new Vector3D(curPt, iPoint);
				// The sign makes hits opposite diffVec negative, so they win the minimum over hits
				// in the wrap direction.
				var newMinDist = diffVecIntersect.Length * Math.Sign(Vector3D.Dot(diffVec, diffVecIntersect));
				if (newMinDist < minCurDist)
				{
					minCurDist = newMinDist;
					curClosest = diffVecIntersect;
					interLine = new Line(curPt, iPoint);
				}
			}

			// This stays positive infinity when nothing was hit; callers check the null return
			// instead.
			minDist = minCurDist;
			return curClosest;
		}
	}
}

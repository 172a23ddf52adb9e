/*
 * Moves selected faces of a helix surface body against a collision mesh so they sit on it. For
 * each work face it copies the two bounding edge vertex lists from the source helix surface
 * feature and probes along each vertex pair against a collision tree built from the target body.
 * It shifts the pair by the smallest signed hit distance, then rebuilds the whole surface Brep.
 * Previews discard the shifted lists. OnCompute replaces the source body's state and writes the
 * lists back into the source feature. The collision tree is cached and rebuilt when the target
 * mesh reference changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;

using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features
{
	public class BrepHelixSurfaceShrinkwrapFeature : AModelFeature<BrepHelixSurfaceShrinkwrapDefinition>
	{
		/// <summary>
		/// Mesh the cached tree was built from, compared by reference to decide whether to rebuild.
		/// </summary>
		private Mesh m_CollisionTreeSource;
		private CollisionTree m_CollisionTree;

		public BrepHelixSurfaceShrinkwrapFeature(string name, Model mdl, BrepHelixSurfaceShrinkwrapDefinition def) : base(name, mdl, new ModelFeatureEntityCollection())
		{
			Definition = def;
		}

		public List<Entity> ComputePreviewEntities(ModelState state)
		{
			// The shifted vertex lists are discarded, so a preview leaves the source feature
			// unchanged.
			var brep = BuildBrepEnttiy(state, out _);
			brep.Color = System.Drawing.Color.FromArgb(80, System.Drawing.Color.Yellow);
			brep.ColorMethod = colorMethodType.byLayer;
			return new List<Entity>() { brep,  };
		}

		protected override void OnCompute(ModelState previousState, ModelState resultState)
		{
			var brep = BuildBrepEnttiy(resultState, out var edgeVertLists);
			// Every work face is looked up in the first face's body, so all work faces must come
			// from one body.
			var bodyRef = Definition.WorkFaces.First();
			var sourceFeature = bodyRef.Body.CreatedBy as BrepHelixSurfaceFeature;
			var modBody = previousState.Bodies.FirstOrDefault(b => b.CreatedBy == sourceFeature);
			// Reuses the existing body's ID for the rebuilt surface.
			var resultBody = new BrepWithIDs(modBody.ID, brep);
			resultState.SetBodyState(modBody, resultBody);
			// Write back modified helix vertex lists.
			for (int i = 0; i < edgeVertLists.Count; i++)
			{
				// Overwrites every entry. Entries no work face touched are the source's own list
				// objects, so they stay as they were.
				sourceFeature.EdgeHelixVertices[i] = edgeVertLists[i];
			}
		}

		private Brep BuildBrepEnttiy(ModelState state, out List<List<HelixVertex>> edgeVertexLists)
		{
			// At least one work face is required, since the body and source feature come from the
			// first one.
			if (Definition.WorkFaces.Count == 0)
			{
				throw new DefinitionException("Missing work face selection.");
			}
			var bodyRef = Definition.WorkFaces.First();
			var sourceFeature = bodyRef.Body.CreatedBy as BrepHelixSurfaceFeature;
			if (sourceFeature.Status.Status != FeatureStatusEnum.OK)
			{
				throw new DefinitionException("Source feature is not valid.");
			}
			// Must run before shrink-wrapping, which queries m_CollisionTree.
			UpdateCollisionTree(state);
			var inputBody = state.Bodies.FirstOrDefault(b => b.CreatedBy == sourceFeature);
			var inputBrep = state.GetBodyState(inputBody) as BrepWithIDs;

			var helixFrame = sourceFeature.HelixFrame;
			// A shallow copy of the outer list, so replacing entries here does not touch the
			// source feature's list.
			edgeVertexLists = sourceFeature.EdgeHelixVertices.ToList();

			foreach (var faceRef in Definition.WorkFaces)
			{
				var face = inputBrep.FaceById(faceRef.FaceID);
				// Face faceInd lies between edge lists faceInd and faceInd + 1. For example, face
				// 2 uses lists 2 and 3.
				var faceInd = Array.IndexOf<Brep.Face>(inputBrep.Faces, face);
				// New HelixVertex instances are shifted, so the source lists stay as they were
				// until OnCompute writes back.
				var leftVerts = sourceFeature.EdgeHelixVertices[faceInd].ConvertAll(hv => new HelixVertex(hv));
				var rightVerts = sourceFeature.EdgeHelixVertices[faceInd + 1].ConvertAll(hv => new HelixVertex(hv));

				ComputeShrinkWrap(helixFrame, leftVerts, rightVerts);
				edgeVertexLists[faceInd] = leftVerts;
				edgeVertexLists[faceInd + 1] = rightVerts;
			}
			// Rebuilds from all edge lists, shifted or not.
			return BrepHelixSurfaceFeature.BuildBrep(edgeVertexLists, sourceFeature.HelixFrame, new List<Entity>());
		}

		private void UpdateCollisionTree(ModelState state)
		{
			var bodyRef = Definition.TargetBody;
			Entity entity = state.GetBodyState(bodyRef);
			Mesh mesh = null;
			switch (bodyRef.Body.BodyType)
			{
				case BodyTypes.Brep:
					// Breps are tessellated with tolerance 0.01 for collision queries. Mesh bodies
					// are used directly.
					mesh = (entity as Brep).ConvertToMesh(0.01, 0, Mesh.natureType.ColorSmooth, true);
					break;
				case BodyTypes.Mesh:
					mesh = entity as Mesh;
					break;
				default:
					throw new Exception("Unsupported body type.");
			}

			// A different mesh drops the cached tree. The same mesh keeps it.
			if (m_CollisionTreeSource != mesh)
			{
				m_CollisionTree = null;
			}
			if (m_CollisionTree != null)
			{
				return;
			}
			m_CollisionTreeSource = mesh;
			if (m_CollisionTree == null)
			{
				m_CollisionTree = new CollisionTree(mesh);
			}
		}

		/// <summary>
		/// Shifts each left/right vertex pair in place by the distance at which a probe along the
		/// mode's direction hits the collision mesh.
		/// </summary>
		private void ComputeShrinkWrap(Frame helixFrame, List<HelixVertex> leftEdgeVerts, List<HelixVertex> rightEdgeVerts)
		{
			Point3D origin = helixFrame.Root;
			Vector3D baseVector = helixFrame.Z;

			for (int i = 0; i < leftEdgeVerts.Count; i++)
			{
				Point3D pcbCornerStart = leftEdgeVerts[i].GetGlobalPoint(helixFrame);
				Point3D pcbCornerEnd = rightEdgeVerts[i].GetGlobalPoint(helixFrame);

				Vector3D shrinkWrapDir;
				switch (Definition.Mode.Value)
				{
					case ShrinkWrapMode.HelixAxisPositive:
						shrinkWrapDir = baseVector.Copy();
						break;
					case ShrinkWrapMode.HelixAxisNegative:
						shrinkWrapDir = baseVector * -1;
						break;
					case ShrinkWrapMode.Radial:
						// Points from the pair's midpoint to the frame root. Removing the axial
						// component leaves a direction perpendicular to the axis, toward it.
						shrinkWrapDir = new Vector3D(pcbCornerStart.Lerp(pcbCornerEnd, 0.5), origin);
						shrinkWrapDir -= baseVector * Vector3D.Dot(shrinkWrapDir, baseVector);
						break;
					default:
						return;
				}
				// Length becomes ShrinkDistance. With 1.0 the probes reach 1.0 to either side of
				// the edge.
				shrinkWrapDir.Normalize();
				shrinkWrapDir.Scale(Definition.ShrinkDistance);

				var minDiffVec = GetMinDistance(pcbCornerStart, pcbCornerEnd, shrinkWrapDir, 1, out var minDist, out var interLine);
				// No hit leaves the vertex pair as it was.
				if (minDiffVec != null)
				{
					// Both vertices get the same shift, so the pair keeps its relative placement
					// in these coordinates.
					Point3D clVec = leftEdgeVerts[i].RadiusAngleHeight.Copy();
					Point3D crVec = rightEdgeVerts[i].RadiusAngleHeight.Copy();

					switch (Definition.Mode.Value)
					{
						case ShrinkWrapMode.HelixAxisPositive:
							clVec.Z += minDist;
							crVec.Z += minDist;
							break;
						case ShrinkWrapMode.HelixAxisNegative:
							clVec.Z -= minDist;
							crVec.Z -= minDist;
							break;
						case ShrinkWrapMode.Radial:
							// A positive distance, meaning a hit ahead along the probe direction,
							// lowers X. A negative one raises it.
							clVec.X -= minDist;
							crVec.X -= minDist;
							break;
						default:
							break;
					}

					// Global points are recomputed from the shifted coordinates through the helix
					// frame.
					leftEdgeVerts[i] = new HelixVertex(HelixVertex.GetGlobalPoint(clVec, helixFrame), clVec);
					rightEdgeVerts[i] = new HelixVertex(HelixVertex.GetGlobalPoint(crVec, helixFrame), crVec);
				}
			}
		}

		/// <summary>
		/// Samples points along the segment and casts a line from p0 - diffVec to p0 + diffVec
		/// through each. Returns the vector to the hit with the smallest signed distance, which is
		/// positive when the hit lies along diffVec. Returns null, with minDist at positive
		/// infinity, when nothing is hit.
		/// </summary>
		private Vector3D GetMinDistance(Point3D lineStart, Point3D lineEnd, Vector3D diffVec, double stepSizeOnLine, out double minDist, out Line interLine)
		{
			var l = lineStart.DistanceTo(lineEnd);
			// Never fewer than 3 steps. A length of 4.5 with step 1 gives ceil(4.5) + 1 = 6 steps,
			// so 7 samples at fractions 0, 1/6 … 1.
			int steps = Math.Max(3, (int)Math.Ceiling(l / stepSizeOnLine) + 1);
			double step = 1.0 / steps;

			double d = double.PositiveInfinity;
			Vector3D vd = null;
			interLine = null;
			for (int i = 0; i <= steps; i++)
			{
				Point3D p0 = lineStart.Lerp(lineEnd, step * i);
				Line l2 = new Line(p0 - diffVec, p0 + diffVec);
				if (m_CollisionTree.IntersectWith(l2, out Point3D outPoint, out var normal))
				{
					var vl = new Vector3D(p0, outPoint);
					// The sign of the dot product makes hits behind p0 negative, so they win over
					// any hit ahead.
					var dd = vl.Length * Math.Sign(Vector3D.Dot(diffVec, vl));
					if (dd < d)
					{
						d = dd;
						vd = vl;
						interLine = new Line(p0, outPoint);
					}
				}
			}
			minDist = d;
			return vd;
		}

		#region Serialization

		public BrepHelixSurfaceShrinkwrapFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
		{
			Definition = new BrepHelixSurfaceShrinkwrapDefinition(elmt.Element("Definition"), ctx);
		}

		public override XElement ConvertToXElement(MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
		{
			if (!(ctx is CADModelSerializationContext citCtx))
			{
				throw new Exception($"BrepHelicalSurfaceShrinkwrapFeature can only be serialized in a {nameof(CADModelSerializationContext)}!");
			}

			XElement elmt = base.ConvertToXElement(citCtx);

			if (Definition != null)
			{
				// Nested under a Definition element, which the XML constructor reads back.
				elmt.Add(Definition.ConvertToXElement("Definition", ctx));
			}

			return elmt;
		}

		#endregion Serialization
	}
}

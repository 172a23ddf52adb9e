/*
 * Pairs each solid body (Brep) of an old part with the most similar body of its replacement and
 * computes a best-fit transform for each pair. All work happens in the constructor. Results are
 * exposed through BodyMapping, BestFitTransforms and Issues. Matching is greedy in old-body order:
 * each matched new body is removed from the candidates, so it is paired at most once, and old
 * bodies left with no candidates map to null with an issue.
 */
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Geometry;

using System.Collections.Generic;
using System.Linq;
using Entity = devDept.Eyeshot.Entities.Entity;

namespace MiteVex.LaserTools.CAM
{
    public class PartReplacement
	{
		/// <summary>
		/// A null entity sequence is treated as empty; the sequences are copied into lists, so
		/// later changes to the caller's collections do not affect this object.
		/// </summary>
		public PartReplacement(Part oldPart, IEnumerable<Entity> oldEntities, Part newPart, IEnumerable<Entity> newEntities)
		{
			OldPart = oldPart;
			NewPart = newPart;
			if (oldEntities == null)
			{
				OldPartEntities = new();
			}
			else
			{
				OldPartEntities = oldEntities.ToList();
			}
			if (newEntities == null)
			{
				NewPartEntities = new();
			}
			else
			{
				NewPartEntities = newEntities.ToList();
			}

			List<Brep> oldBodies = OldPartEntities.OfType<Brep>().ToList();
			List<Brep> newBodies = NewPartEntities.OfType<Brep>().ToList();

			// create Bounding boxes for quick reuse.
			var boundsDic = new Dictionary<Brep, devDept.Geometry.Point3D[]>();
			foreach (var oldBody in oldBodies)
			{
				BoundingBoxUtil.BuildAABB(oldBody.Vertices, out devDept.Geometry.Point3D min, out devDept.Geometry.Point3D max);
				boundsDic[oldBody] = new devDept.Geometry.Point3D[]{ min, max };
			}
			foreach (var newBody in newBodies)
			{
				if (!boundsDic.ContainsKey(newBody))
				{
					BoundingBoxUtil.BuildAABB(newBody.Vertices, out devDept.Geometry.Point3D min, out devDept.Geometry.Point3D max);
					boundsDic[newBody] = new devDept.Geometry.Point3D[] { min, max };
				}
			}

			// A count mismatch is recorded under a null key and matching still goes ahead;
			// GetIssues(null) returns it.
			if (oldBodies.Count != newBodies.Count)
            {
				Issues.Add((null, "Number of bodies in old and new part do not match."));
			}

			foreach ( var oldBody in oldBodies)
            {
				var newBody = FindClosestMatch(oldBody, newBodies, boundsDic, out string issue);
				if ( !string.IsNullOrEmpty(issue))
                {
					Issues.Add((oldBody, issue));
                }
				// Every old body gets an entry, set to null when no new body was left to match.
				BodyMapping[oldBody] = newBody;
				if (newBody != null)
                {
					// Removing the body keeps it from being matched twice, which makes the result
					// depend on the order of the old bodies.
					newBodies.Remove(newBody);
					// The matched new body is the SourceEntity and the old body is the
					// TargetEntity; the ResultTransform is stored under the old body.
					var bestFitOperation = new BestFit()
					{
						SourceEntity = newBody,
						TargetEntity = oldBody,
						TranslationTolerance = 0.01,
						AngleTolerance = 0.5
					};
					bestFitOperation.Compute();
					BestFitTransforms[oldBody] = bestFitOperation.ResultTransform;
				}
            }
        }

		public Part OldPart { get; }
		public Part NewPart { get; }

		public Dictionary<Brep, Brep> BodyMapping { get; } = new Dictionary<Brep, Brep>();

		public Dictionary< Brep, devDept.Geometry.Transformation > BestFitTransforms { get; } = 
			new Dictionary<Brep, devDept.Geometry.Transformation>();

        public List<Entity> OldPartEntities { get; }
		public List<Entity> NewPartEntities { get; }

		public List<(object, string)> Issues { get; } = new();

		/// <summary>
		/// Compares with object ==, which is reference equality, so pass the same Brep instance
		/// used as the key, or null for part-level issues.
		/// </summary>
		public List<string> GetIssues( object o)
        {
			return Issues.Where(i => i.Item1 == o).Select(i => i.Item2).ToList();
        }

		private Brep FindClosestMatch(Brep old, List< Brep > newBodies, 
			Dictionary<Brep, devDept.Geometry.Point3D[]> bodyBounds,
			out string issue)
        {
			issue = null;
			if (newBodies.Count == 0)
            {
				issue = "No matching body found.";
				return null;
            }

			// When the same instance survives in the new part, it is returned directly with no
			// issue.
			if (newBodies.Contains(old))
				return old;

			int vertexCountDiff = int.MaxValue;
			int edgeCountDiff = int.MaxValue;
			int faceCountDiff = int.MaxValue;
			double boundsSizeDiff = double.MaxValue;
			double boundsMidpointDsitance = double.MaxValue;
			double distSq = double.MaxValue;
			
			Brep closestMatch = null;

			// A body's size is the diagonal length of its bounding box.
			double oldSize = bodyBounds[old][ 0].DistanceTo(bodyBounds[old][ 1]);
			var oldMid = devDept.Geometry.Point3D.MidPoint(bodyBounds[old][ 0], bodyBounds[old][ 1]);
			// Determine the closest topology match.
			foreach (var newBody in newBodies)
            {
				int vertexCountDiffNew = System.Math.Abs(old.Vertices.Length - newBody.Vertices.Length);
				int edgeCountDiffNew = System.Math.Abs(old.Edges.Length - newBody.Edges.Length);
				int faceCountDiffNew = System.Math.Abs(old.Faces.Length - newBody.Faces.Length);

				var newBounds = bodyBounds[newBody];
				double newBodySize = newBounds[ 0].DistanceTo(newBounds[ 1]);
				double sizeDiffNew = System.Math.Abs(oldSize - newBodySize);
				var newMid = devDept.Geometry.Point3D.MidPoint(newBounds[ 0], newBounds[ 1]);
				double dist = oldMid.DistanceTo(newMid);
				// Score = topology count differences + 10 × size difference + 10 × midpoint
				// distance; the lowest score wins, and ties keep the earlier body. For example,
				// diffs 2, 3 and 1 with size diff 0.1 and distance 0.5 give 6 + 1 + 5 = 12.
				double distNew = vertexCountDiffNew + edgeCountDiffNew + faceCountDiffNew + 
					(sizeDiffNew*10) + (dist *10);
				if (distNew < distSq)
				{
					closestMatch = newBody;
					distSq = distNew;
					vertexCountDiff = vertexCountDiffNew;
					edgeCountDiff = edgeCountDiffNew;
					faceCountDiff = faceCountDiffNew;
					boundsSizeDiff = sizeDiffNew;
					boundsMidpointDsitance = dist;
				}
			}

			// An issue is raised only when vertex, edge or face counts differ; size or position
			// differences alone still match silently.
			if ( vertexCountDiff > 0 || edgeCountDiff > 0 || faceCountDiff > 0)
            {
				issue = $"Topology changed. (Vertex count diff: {vertexCountDiff}, Edge count diff: {edgeCountDiff}, Face count diff: {faceCountDiff}, Size diff: {boundsSizeDiff}, Distance: {boundsMidpointDsitance}";
			}
			return closestMatch;
        }
    }
}

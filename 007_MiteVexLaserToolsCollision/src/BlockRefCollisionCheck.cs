/*
 * Finds pairs of block references whose geometry overlaps. Update gathers, for each reference, a
 * list of collision trees, one per solid or mesh in its block definition. These lists come from a
 * static cache that every instance shares, and any that are missing get built and stored there.
 * Update then tests each pair of references, placing the trees with each reference's full
 * transformation, and fills Collisions. RebuildCollisionTree replaces a cached list and empties
 * this instance's gathered lists, so the next Update gathers again and picks up the new trees.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Collision
{
	public class BlockRefCollisionCheck
	{
		/// <summary>
		/// Shared by all instances and keyed by block reference; the shown code replaces entries
		/// but never removes them.
		/// </summary>
		private static Dictionary<BlockReference, List<CollisionTree>> s_CollTreeDict = new Dictionary<BlockReference, List<CollisionTree>>();
		private List<BlockReference> m_Objects;
		private List<List<CollisionTree>> m_CollTrees;
		private devDept.Eyeshot.BlockKeyedCollection m_BlockColl;
		#region properties
		public List<BlockReference[]> Collisions { get; private set; }
		#endregion
		public BlockRefCollisionCheck(IEnumerable<devDept.Eyeshot.Entities.BlockReference> features, devDept.Eyeshot.BlockKeyedCollection blockCollection)
		{
			m_BlockColl = blockCollection;
			m_Objects = features.ToList();
			m_CollTrees = new List<List<CollisionTree>>();
			Collisions = new List<BlockReference[]>();
		}

		/// <summary>
		/// Checks all collision objects against each other and stores collisions found in the list property.
		/// </summary>
		public void Update()
		{
			// Right after construction the lists are empty, so the first Update gathers unless
			// there are no objects (0 == 0). After RebuildCollisionTree empties the lists, the
			// counts differ again and gathering repeats.
			if (m_CollTrees.Count != m_Objects.Count)
			{
				GatherOrCreateCollisionTrees();
			}

			Collisions.Clear();

			// Only pairs with i < j are visited, so no reference is tested against itself and each
			// pair is tested once; 4 objects give 6 pairs.
			for (int i = 0; i < m_CollTrees.Count - 1; i++)
			{
				List<CollisionTree> trees1 = m_CollTrees[i];
				Transformation trafo1 = m_Objects[i].GetFullTransformation(m_BlockColl, null);

				for (int j = i + 1; j < m_CollTrees.Count; j++)
				{
					Transformation trafo2 = m_Objects[j].GetFullTransformation(m_BlockColl, null);
					List<CollisionTree> trees2 = m_CollTrees[j];

					foreach (var tree1 in trees1)
					{						
						foreach (var tree2 in trees2)
						{
							// The trees hold untransformed block-definition geometry, so both
							// placements must be supplied here.
							if (tree1.IntersectsWith(tree2, trafo1, trafo2))
							{
								// A pair is added once for every intersecting tree pair, so the
								// same two references can appear several times.
								Collisions.Add(new BlockReference[] { m_Objects[i], m_Objects[j] });
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Invalidates existing collision tree cache and forces a rebuild
		/// </summary>
		/// <param name="feature"></param>
		public void RebuildCollisionTree(BlockReference feature)
		{		
			// This overwrites the shared cache entry, but m_CollTrees of any other checker that already
			// gathered the old list keeps pointing at it.
			List<CollisionTree> collTree = BuildCollisionTrees(feature);
			// Emptying the gathered lists makes the count check in Update fail, so the new cache
			// entry is used on the next call.
			m_CollTrees.Clear();
			if (s_CollTreeDict.ContainsKey(feature))
			{
				s_CollTreeDict[feature] = collTree;
			}
			else
			{
				s_CollTreeDict.Add(feature, collTree);
			}
		}

		public void RebuildCollisionTrees(IEnumerable<BlockReference> features)
		{
			foreach (var feat in features)
			{
				RebuildCollisionTree(feat);
			}
		}

		private void GatherOrCreateCollisionTrees()
		{
			m_CollTrees.Clear();
			foreach (var feature in m_Objects)
			{
				List<CollisionTree> collTree;		
				if (!s_CollTreeDict.TryGetValue(feature, out collTree))
				{
					collTree = BuildCollisionTrees(feature);					
					s_CollTreeDict.Add(feature, collTree);
				}

				m_CollTrees.Add(collTree);
			}
		}

		private List<CollisionTree> BuildCollisionTrees(BlockReference feature)
		{

			List<CollisionTree> trees = new List<CollisionTree>();

			// Looks up the definition by block name and builds from its entities in definition
			// space.
			devDept.Eyeshot.Block features = m_BlockColl[feature.BlockName];

			var meshes = from e in features.Entities where e is Brep select e as Brep;
			foreach (var mesh in meshes)
			{
				// Meshes that come out with no vertices are skipped, because the CollisionTree
				// constructor throws on them; Mesh entities below get no such check.
				var eyeshotMesh = mesh.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);
				if (eyeshotMesh.Vertices.Length > 0)
				{
					trees.Add(new CollisionTree(eyeshotMesh));
				}
			}

			var meshes2 = from e in features.Entities where e is Mesh select e as Mesh;

			foreach (var mesh in meshes2)
			{
				trees.Add(new CollisionTree(mesh));
			}

			return trees;
		}
	}
}

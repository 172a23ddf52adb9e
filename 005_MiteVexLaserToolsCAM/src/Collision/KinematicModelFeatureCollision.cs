/*
 * Builds collision trees from the Brep collider bodies of a kinematic model feature's links,
 * meshed at BodyTolerance, and tests them against themselves, single trees, tree lists, or another
 * feature's collision data. When the model has links, BuildCollisionData must run before any test,
 * otherwise the tests throw InvalidOperationException. Each test places a link's trees with that
 * link's global frame transform, read from TransformSource, so the same trees can be tested in
 * different poses. Every test returns true at the first intersecting pair found.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.CAM.Kinematics;
using CollisionTree = MiteVex.LaserTools.Collision.CollisionTree;

namespace MiteVex.LaserTools.CAM.Collision
{
	public class KinematicModelFeatureCollision : IntersectableArrayOfLists<CollisionTree>
	{
		/// <summary>
		/// When true, BuildCollisionData meshes bodies with PLINQ; both branches add trees under
		/// the same lock.
		/// </summary>
		private static readonly bool s_Multithread = true;

		/// <summary>
		/// Entities listed here are removed from ViewportForDebug at the start of some intersection
		/// tests, and the list is then cleared.
		/// </summary>
		private List<Entity> m_DebugEntities = new List<Entity>();

		public KinematicModelFeature Feature { get; protected set; }

		/// <summary>
		/// Tolerance passed to ConvertToMesh for every collider body when the trees are built.
		/// </summary>
		public double BodyTolerance { get; }
		/// <summary>
		/// Trees are indexed by link position in Feature.Model, but transforms come from this
		/// model, so its links must line up with those positions.
		/// </summary>
		public KinematicModel TransformOverrideSourceModel { get; set; }

		public DocumentModel ViewportForDebug { get; set; }

		/// <summary>
		/// With buildNow false, CollTrees stays null until BuildCollisionData is called; FlatCopy
		/// relies on this to fill the trees itself.
		/// </summary>
		public KinematicModelFeatureCollision( KinematicModelFeature r , bool buildNow, double bodyTolerance )
		{
			this.Feature = r;
			this.BodyTolerance = bodyTolerance;

			if ( buildNow )
			{
				BuildCollisionData();
			}
		}

		private KinematicModel TransformSource
		{
			get
			{
				// Falls back to the feature's own model whenever no override is set.
				return this.TransformOverrideSourceModel == null ? this.Feature.Model : this.TransformOverrideSourceModel;
			}
		}

		/// <summary>
		/// Build the tree based on current data of the Kinematic Model
		/// </summary>
		public void BuildCollisionData()
		{
			// Maps each body to the index of the link whose tree list receives its meshes.
			Dictionary<Brep, int> bodyToTreeIndex;

			if ( this.Feature == null )
			{
				return;
			}

			// Disposes the old trees before rebuilding; copies made by FlatCopy hold the same tree
			// objects, so they are disposed as well.
			if ( CollTrees != null )
			{
				foreach ( var linkTrees in CollTrees )
				{
					foreach ( CollisionTree tree in linkTrees )
					{
						tree.Dispose();
					}
					linkTrees.Clear();
				}

				CollTrees = null;
			}

			// A model with no links leaves CollTrees null, and the tests then return false instead
			// of throwing.
			if ( this.Feature.Model.Links.FirstOrDefault() != null )
			{
				bodyToTreeIndex = new Dictionary<Brep, int>();
				List<Brep> bodies = new List<Brep>();
				Link[] links = this.Feature.Model.Links.ToArray();
				
				// Each link's collider bodies are read by the link's index.
				CollTrees = new List<CollisionTree>[links.Length];

				for ( int i = 0; i < CollTrees.Length; i++ )
				{
					CollTrees[ i ] = new List<CollisionTree>();

					foreach ( Brep body in links[ i ].ColliderBodies.OfType<Brep>() )
					{
						// A body listed by several links keeps the first link's index but is still
						// added once per link, so if body B sits in links 1 and 3, it is meshed
						// twice and both trees go into CollTrees[1].
						if ( !bodyToTreeIndex.ContainsKey( body ) )
						{
							bodyToTreeIndex.Add( body, i );
						}
							
						bodies.Add( body );
					}
				}

				if ( s_Multithread )
				{
					bodies.AsParallel().ForAll( (b) =>
					{
						Mesh bentity = b.ConvertToMesh( BodyTolerance, 0, Mesh.natureType.Smooth, true);

						// A body whose mesh has no vertices gets no tree, so a link's list can be
						// empty.
						if ( bentity.Vertices.Length != 0 )
						{
							CollisionTree collisionTree = new CollisionTree( bentity );

							// List.Add is not thread-safe, so the parallel path needs this lock;
							// the order of trees within a link list can vary between builds.
							lock ( this )
							{
								CollTrees[ bodyToTreeIndex[ b ] ].Add( collisionTree );
							}
						}
					} );
				}
				else
				{
					bodies.ForEach( ( b ) =>
					{
						Mesh bentity = b.ConvertToMesh( BodyTolerance, 0, Mesh.natureType.Smooth, true );

						if ( bentity.Vertices.Length != 0 )
						{
							CollisionTree collisionTree = new CollisionTree( bentity );

							lock ( this )
							{
								CollTrees[ bodyToTreeIndex[ b ] ].Add( collisionTree );
							}
						}
					} );
				}
			}
		}

		/// <summary>
		/// Tests link pairs whose indices differ by at least two, so adjacent links are never
		/// tested; with four links and includeRoot true the pairs are (0,2), (0,3) and (1,3), and
		/// with includeRoot false only (1,3).
		/// </summary>
		public bool SelfIntersects( bool includeRoot )
		{
			if ( this.Feature == null )
			{
				return false;
			}

			if ( CollTrees == null )
			{
				if ( this.Feature.Model.Links.FirstOrDefault() != null )
				{
					throw new InvalidOperationException( "Call BuildCollisionData first." );
				}
				return false;
			}

			bool rv = false;

			// Indexed in step with CollTrees, which has one entry per link of Feature.Model.
			Link[] links = TransformSource.Links.ToArray();

			for ( int self = includeRoot ? 0 : 1; self < CollTrees.Length; self++ )
			{
				Transformation selfXform =  links[ self ].GlobalFrame.GetTransform() ;

				for ( int other = self + 2; other < CollTrees.Length; other++ )
				{
					Transformation otherXForm = links[ other ].GlobalFrame.GetTransform();

					foreach ( CollisionTree selfTree in CollTrees[ self ] )
					{
						foreach ( CollisionTree otherTree in CollTrees[ other ] )
						{
							if ( selfTree.IntersectsWith( otherTree, selfXform, otherXForm ) )
							{
								return true;
							}
						}
					}
				}
			}

			return rv;
		}

		public override bool IntersectsWith( CollisionTree otherTree, Transformation otherTransform )
		{
			// Casts to the base type and delegates to the overload below.
			return IntersectsWith( ( NativeTreeIntersectable )otherTree, otherTransform );
		}

		public override bool IntersectsWith( NativeTreeIntersectable other, Transformation otherTransform )
		{
			// empty debug entities, if any
			if( m_DebugEntities != null && m_DebugEntities.Count > 0 && ViewportForDebug != null)
			{
				// Removes only the entities recorded in m_DebugEntities and leaves the others in
				// the viewport.
				ViewportForDebug.Entities.RemoveAll( ( Entity ent ) => { return m_DebugEntities.Contains( ent ); } );
				m_DebugEntities.Clear();
			}

			if ( this.Feature == null )
			{
				return false;
			}

			if ( CollTrees == null )
			{
				if ( this.Feature.Model.Links.FirstOrDefault() != null )
				{
					throw new InvalidOperationException( "Call BuildCollisionData first." );
				}
				return false;
			}

			Link[] links = TransformSource.Links.ToArray();

			// Scans from the last link down to the root; the order changes only which hit is found
			// first, not the result.
			for ( int self = CollTrees.Length - 1; self >= 0; self-- )
			{
				foreach ( CollisionTree selfTree in CollTrees[ self ] )
				{
					Transformation selfXform = links[ self ].GlobalFrame.GetTransform();

					if ( selfTree.IntersectsWith( other, selfXform, otherTransform) )
					{
						return true;
					}
				}
			}
			return false;
		}

		public override bool IntersectsWith( IntersectableArrayOfLists<CollisionTree> other, Transformation otherTransform )
		{
			if ( this.Feature == null )
			{
				return false;
			}

			if ( CollTrees == null )
			{
				if ( this.Feature.Model.Links.FirstOrDefault() != null )
				{
					throw new InvalidOperationException( "Call BuildCollisionData first." );
				}
				return false;
			}

			Link[] links = TransformSource.Links.ToArray();

			for ( int self = 0; self < CollTrees.Length; self++ )
			{
				// Roles are reversed here: other tests each of this feature's trees, placed with
				// its link's transform.
				Transformation selfXform = links[ self ].GlobalFrame.GetTransform();
				foreach ( CollisionTree selfTree in CollTrees[ self ] )
				{
					if ( other.IntersectsWith( selfTree, selfXform ) )
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Places every tree in other with the one shared otherTransform.
		/// </summary>
		public bool IntersectsWith( List<CollisionTree> other, Transformation otherTransform )
		{
			if ( this.Feature == null )
			{
				return false;
			}

			if ( CollTrees == null )
			{
				if ( this.Feature.Model.Links.FirstOrDefault() != null )
				{
					throw new InvalidOperationException( "Call BuildCollisionData first." );
				}
				return false;
			}

			Link[] links = TransformSource.Links.ToArray();

			for ( int self = 0; self < CollTrees.Length; self++ )
			{
				Transformation selfXform = links[ self ].GlobalFrame.GetTransform();
				foreach ( CollisionTree selfTree in CollTrees[ self ] )
				{
					foreach (CollisionTree otherTree in other)
					{
						if( selfTree.IntersectsWith( otherTree, selfXform, otherTransform) )
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Tests every link pair across the two features except the root-to-root pair; kccm must
		/// already be built, since its CollTrees is read without a null check.
		/// </summary>
		public bool IntersectsWith( KinematicModelFeatureCollision kccm )
		{
			if ( this.Feature == null )
			{
				return false;
			}

			if ( CollTrees == null )
			{
				if ( this.Feature.Model.Links.FirstOrDefault() != null )
				{
					throw new InvalidOperationException( "Call BuildCollisionData first." );
				}
				return false;
			}

			Link[] links = TransformSource.Links.ToArray();
			// The other feature's transforms come from its own TransformSource, so each side can
			// use its own override.
			Link[] otherLinks = kccm.TransformSource.Links.ToArray();

			string n1   = this.Feature.Name;
			string n2   = kccm.Feature.Name;

			// empty debug entities, if any
			if ( m_DebugEntities != null && m_DebugEntities.Count > 0 && ViewportForDebug != null && n1 == "Machine_Chain_HeadChain_Feature" && n2 == "Machine_Chain_DT_Feature" )
			{
				// This clearing only runs when the two feature names equal the two literals in the
				// condition above.
				ViewportForDebug.Entities.RemoveAll( ( Entity ent ) => { return m_DebugEntities.Contains( ent ); } );
				m_DebugEntities.Clear();
			}

			for ( int self = 0; self < CollTrees.Length; self++ )
			{
				Transformation selfXform = links[ self ].GlobalFrame.GetTransform();
				for ( int other = 0; other < kccm.CollTrees.Length; other++ )
				{
					// Skips the pair of root links, so two features touching only at their roots
					// are not reported.
					if ( self == 0 && other == 0 )
					{
						continue;
					}

					Transformation otherXform = otherLinks[ other ].GlobalFrame.GetTransform();

					int  s = 0;
					foreach( CollisionTree selfTree in CollTrees[ self ] )
					{
						int  o = 0;
						foreach ( CollisionTree otherTree in kccm.CollTrees[ other ] )
						{
							var x = new Stopwatch();
							x.Start();
							bool intersect = selfTree.IntersectsWith( otherTree, selfXform, otherXform );
							x.Stop();
							o++;
							if ( intersect )
							{
								return true;
							}
						}
						s++;
					}
				}
			}
			return false;
		}

		public override bool IntersectsWith( NativeTreeIntersectable other, Transformation localTransformRowMajor, Transformation otherTransform )
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Returns a new instance with its own array and lists but the same tree objects, so adding
		/// or removing trees in one does not change the other; TransformOverrideSourceModel and
		/// ViewportForDebug are not copied.
		/// </summary>
		internal KinematicModelFeatureCollision FlatCopy()
		{
			KinematicModelFeatureCollision rv = new KinematicModelFeatureCollision( Feature, false , BodyTolerance);

			if ( CollTrees == null )
			{
				return rv;
			}

			rv.CollTrees = new List<CollisionTree>[CollTrees.Length];

			for ( int i = 0; i < CollTrees.Length; i++ )
			{
				rv.CollTrees[ i ] = new List<CollisionTree>( CollTrees[ i ] );
			}

			return rv;
		}
	}
}

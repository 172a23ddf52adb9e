/*
 * Builds collision meshes for features and answers whether they intersect. Each feature maps to a
 * list of CollisionTree objects built from its entities: Breps and Surfaces are meshed at a
 * tolerance, and Meshes are used as they are. Every query tests tree pairs under each feature's
 * global transformation and stops at the first hit. A transformation comes from TransformOverrides
 * when the feature has an entry there, and from the feature itself otherwise, so callers can test
 * other poses without moving features. ToolCollision builds a tool's trees from its collider
 * bodies when it has any.
 */
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAM.Collision
{
    public class FeatureCollision : IntersectableListDictionary<AFeature, CollisionTree>, IDisposable
    {
        /// <summary>
        /// Entries here replace a feature's own GlobalTransform in every query of this instance,
        /// including queries against features owned by another collection; Dispose clears them.
        /// </summary>
        public Dictionary<AFeature,ITransformable> TransformOverrides { get; } = new Dictionary<AFeature, ITransformable>();

        public FeatureCollision()
        {
            CollTrees = new Dictionary<AFeature, List<CollisionTree>>();
        }

        /// <summary>
        /// Builds each feature's trees through the virtual BuildCollisionTrees; a feature listed
        /// twice makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public FeatureCollision(IEnumerable<AFeature> features, double bodyTolerance)
        {
            foreach (var feature in features)
            {
                CollTrees.Add(feature, BuildCollisionTrees(feature, bodyTolerance));
            }
        }

        /// <summary>
        /// Returns false when either feature has no entry, so unregistered features never collide.
        /// Otherwise every tree of A is tested against every tree of B, each under its own resolved
        /// transformation; with 2 trees for A and 3 for B that is at most 6 tests, ending at the
        /// first hit.
        /// </summary>
        public bool CheckFeatureIntersection(AFeature featureA, AFeature featureB)
        {
            if (!CollTrees.ContainsKey(featureA) || !CollTrees.ContainsKey(featureB))
                return false;

            List<CollisionTree> cTrees = CollTrees[featureA];
            List<CollisionTree> oTrees = CollTrees[featureB];

            var featureTrans = GetGlobalTransformation(featureA);
            var otherTrans = GetGlobalTransformation(featureB);

            foreach (var cTree in cTrees)
                foreach (var oTree in oTrees)
                    if (cTree.IntersectsWith(oTree, featureTrans, otherTrans))
                        return true;

            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The copy gets new dictionary entries but the same list objects and trees, so Dispose on
        /// either instance disposes trees the other still holds. TransformOverrides are not copied.
        /// </summary>
        public FeatureCollision FlatCopy()
        {
            var res = new FeatureCollision();
            foreach (var keyVal in CollTrees)
            {
                res.CollTrees.Add(keyVal.Key,keyVal.Value);
            }
            return res;
        }

        /// <summary>
        /// Override lookup first, so a registered ITransformable decides the pose; otherwise the
        /// feature's own GlobalTransform is used.
        /// </summary>
        public devDept.Geometry.Transformation GetGlobalTransformation(AFeature f)
        {
            ITransformable t;
            if (TransformOverrides.TryGetValue(f, out t))
                return t.GlobalTransform;

            return f.GlobalTransform;
        }

        public override bool IntersectsWith(CollisionTree other, devDept.Geometry.Transformation otherTransform)
        {
            // The cast routes the call to the NativeTreeIntersectable overload, which walks every
            // feature's trees.
            return IntersectsWith((NativeTreeIntersectable)other, otherTransform);
        }

        public virtual bool IntersectsWith(IEnumerable<NativeTreeIntersectable> others, devDept.Geometry.Transformation otherTransform)
        {
            foreach (var other in others)
            {
                if (IntersectsWith(other, otherTransform))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each tree is placed with its own feature's transformation, while the single other object
        /// keeps one transformation for every test.
        /// </summary>
        public override bool IntersectsWith(NativeTreeIntersectable other, devDept.Geometry.Transformation otherTransform)
        {
            foreach (var kvp in CollTrees)
            {
                var trans = GetGlobalTransformation(kvp.Key);

                foreach (var cTree in kvp.Value)
                {
                    if (cTree.IntersectsWith(other, trans, otherTransform))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The outer loop takes each of the other collection's features, and its transformation is
        /// resolved through this instance's GetGlobalTransformation, so overrides stored here also
        /// apply to the other side's keys. Every tree pair of every feature pair is then tested.
        /// </summary>
        public override bool IntersectsWith(IntersectableListDictionary<AFeature, CollisionTree> other, devDept.Geometry.Transformation otherTransform)
        {
            foreach (var otherkvp in other.CollTrees)
            {
                var otherfeattrans = GetGlobalTransformation(otherkvp.Key);

                foreach (var kvp in CollTrees)
                {
                    var trans = GetGlobalTransformation(kvp.Key);

                    foreach (var cTree in kvp.Value)
                    {
                        foreach (var otherCTree in otherkvp.Value)
                        {
                            if (cTree.IntersectsWith(otherCTree, trans, otherfeattrans))
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Hands each local tree and its feature's transformation to the other collection, which
        /// runs the pairwise tests itself.
        /// </summary>
        public virtual bool IntersectsWith(IntersectableArrayOfLists<CollisionTree> other, devDept.Geometry.Transformation otherTransform)
        {
            foreach (var kvp in CollTrees)
            {
                var trans = GetGlobalTransformation(kvp.Key);

                foreach (var cTree in kvp.Value)
                {
                    if (other.IntersectsWith(cTree, trans))
                        return true;
                }
            }

            return false;
        }

        public override bool IntersectsWith(NativeTreeIntersectable obj, devDept.Geometry.Transformation localTransformRowMajor, devDept.Geometry.Transformation objTransform)
        {
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Uses the feature's CollisionBodies when it provides a non-empty list and falls back to
        /// its owned entities otherwise. Breps are meshed with true as the last argument, Surfaces
        /// with false, and Meshes are taken as they are.
        /// </summary>
        protected override List<CollisionTree> BuildCollisionTrees(AFeature feature, double bodyTolerance)
        {

            List<Entity> entities = feature.Entities.OwnedEntities;

            if (feature is ICollisionBodyProvider collprov && collprov.CollisionBodies != null && collprov.CollisionBodies.Count > 0)
                entities = collprov.CollisionBodies;

            // Add all owned entities
            List<CollisionTree> result = new List<CollisionTree>();

            List<Mesh> meshes = new List<Mesh>();
            meshes.AddRange(entities.OfType<Brep>().Select(b => b.ConvertToMesh(bodyTolerance, 0, Mesh.natureType.Smooth, true)));
            meshes.AddRange(entities.OfType<Surface>().Select(s => s.ConvertToMesh(bodyTolerance, 0, Mesh.natureType.Smooth, false)));
            meshes.AddRange(entities.OfType<Mesh>().Select(m => m));
            // Drops meshes with no vertices or triangles, such as a Brep that meshed to nothing,
            // so no tree is built over empty data.
            meshes.RemoveAll(m => m.Vertices == null || m.Vertices.Length == 0 || m.Triangles == null || m.Triangles.Length == 0);

            // Trees are built in parallel and the lock serializes additions to the shared List, so
            // the order of the result does not follow the order of the meshes.
            meshes.AsParallel().ForAll(m => {

                CollisionTree ct = new CollisionTree(m);

                lock (this)
                    result.Add(ct);

            });

            return result;
        }

        /// <summary>
        /// The m_Disposed flag makes any call after the first do nothing. Trees, overrides and
        /// NativeData are released only when called with disposing true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_Disposed)
            {
                if (disposing)
                {
                    if (CollTrees != null)
                    {
                        foreach (var kvp in CollTrees)
                        {
                            kvp.Value.ForEach(coll => coll.Dispose());
                        }
                        CollTrees.Clear();
                    }
                    TransformOverrides.Clear();
                    NativeData?.Dispose();
                }

                m_Disposed = true;
            }
        }

        private bool m_Disposed = false;
    }

    public class ToolCollision : FeatureCollision
    {
        /// <summary>
        /// A Tool with a non-empty ColliderBodies list is built from those bodies alone; every
        /// other feature uses the base logic. Collider entities that are not Brep, Mesh or Surface
        /// are skipped.
        /// </summary>
        protected override List<CollisionTree> BuildCollisionTrees(AFeature feature, double bodyTolerance)
        {
            var tool = feature as Tool;
            if (tool != null && tool.ColliderBodies != null && tool.ColliderBodies.Count > 0)
            {
                
                List<CollisionTree> collTrees = new List<CollisionTree>();
                foreach (var entity in tool.ColliderBodies)
                {
                    if (entity is Brep brep)
                    {
                        var mesh = brep.ConvertToMesh(bodyTolerance, 0, Mesh.natureType.Smooth, true);
                        // Brep meshes with no vertices are left out. Meshes in the next branch are
                        // added with no emptiness check.
                        if (mesh.Vertices.Length > 0)
                            collTrees.Add(new CollisionTree(mesh));
                    }
                    else if (entity is Mesh mesh)
                    {
                        collTrees.Add(new CollisionTree(mesh));
                    }
                    else if (entity is Surface surf)
                    {                        
                        // Surfaces use a fixed tolerance of 0.5 rather than bodyTolerance.
                        var surfMesh = surf.ConvertToMesh(0.5, 0, Mesh.natureType.Smooth, false);
                        // Small surfaces are left out: a 0.5 by 0.5 flat patch has a diagonal of
                        // about 0.71, which is not above 1.0, so it gets no tree.
                        if (surfMesh.Vertices.Length > 0 && surfMesh.Triangles.Length > 0 && surf.BoxSize.Diagonal > 1.0)
                        {
                            CollisionTree ct = new CollisionTree(surfMesh);
                            collTrees.Add(ct);
                        }
                    }
                }
                return collTrees;
            }
            else
                return base.BuildCollisionTrees(feature, bodyTolerance);
        }
    }
}

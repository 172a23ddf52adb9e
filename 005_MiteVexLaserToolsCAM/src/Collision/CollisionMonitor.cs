using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Collision
{
    /// <summary>
    /// Watches a project's colliders for intersections: the links of its kinematic models (machine and
    /// controlled components) and its parts, clamps and tools. A collider's trees are its stored collision
    /// trees and the trees of its collider bodies (meshed when the collider is taken in, at the tolerance the
    /// project regenerates them with); they are placed by its global frame, and two colliders collide when
    /// any of their trees intersect. Links joined directly by a joint are not tested against each other (they
    /// touch by construction).
    /// </summary>
    public class CollisionMonitor : IDisposable
    {
        private readonly Project m_Project;
        private readonly List<ICollider> m_Participants = new List<ICollider>();
        private readonly Dictionary<Link, KinematicModelFeature> m_LinkFeatures = new Dictionary<Link, KinematicModelFeature>();
        private readonly Dictionary<ICollider, List<CollisionTree>> m_BodyTrees = new Dictionary<ICollider, List<CollisionTree>>();

        /// <summary>The tolerance collider bodies are meshed with (Project.BuildCollisionData regenerates them so).</summary>
        private const double BodyTolerance = 0.1;

        public CollisionMonitor(Project project)
        {
            m_Project = project;
            if (project == null)
            {
                return;
            }
            List<AFeature> features = new List<AFeature>();
            if (project.Machine?.ModelFeature != null)
            {
                features.Add(project.Machine.ModelFeature);
            }
            features.AddRange(project.ControlledComponents.SelectMany(c => c.Features.OfType<KinematicModelFeature>()));
            features.AddRange(project.Parts);
            features.AddRange(project.Clamps);
            features.AddRange(project.Tools);
            PrepareColliderData(features);
        }

        public IEnumerable<ICollider> Participants
        {
            get { return m_Participants; }
        }

        /// <summary>
        /// Takes the colliders of the given features: the links of kinematic model features, and every feature
        /// that is a collider itself.
        /// </summary>
        public void PrepareColliderData(List<AFeature> features)
        {
            foreach (AFeature feature in features)
            {
                KinematicModelFeature model = feature as KinematicModelFeature;
                if (model != null)
                {
                    foreach (Link link in model.Model.Links)
                    {
                        m_LinkFeatures[link] = model;
                        Add(link);
                    }
                    continue;
                }
                ICollider collider = feature as ICollider;
                if (collider != null)
                {
                    Add(collider);
                }
            }
        }

        public void AddOrUpdate(ICollider collider)
        {
            Add(collider);
        }

        public void Remove(ICollider collider)
        {
            m_Participants.Remove(collider);
            if (m_BodyTrees.TryGetValue(collider, out var trees))
            {
                trees.ForEach(t => t.Dispose());
                m_BodyTrees.Remove(collider);
            }
        }

        /// <summary>The kinematic model feature a link belongs to, or null.</summary>
        public KinematicModelFeature GetFeatureForLink(Link link)
        {
            KinematicModelFeature feature;
            return link != null && m_LinkFeatures.TryGetValue(link, out feature) ? feature : null;
        }

        /// <summary>Every pair of colliders whose collision trees intersect at their current frames.</summary>
        public List<(ICollider, ICollider)> CheckForCollision() => CheckForCollision(null, null);

        /// <summary>
        /// Every pair of colliders whose collision trees intersect when the links of the project's machine are posed as
        /// the links of the same name in <paramref name="model"/> (a copy of the machine's model posed on its own), and
        /// the colliders in <paramref name="transformOverrides"/> take the frames of their stand-ins.
        /// </summary>
        public List<(ICollider, ICollider)> CheckForCollision(KinematicModel model, Dictionary<ICollider, IGlobalFrameProvider> transformOverrides)
        {
            var machineModel = m_Project?.Machine?.KinematicModel;
            Func<ICollider, Frame> frameOf = c =>
            {
                if (transformOverrides != null && transformOverrides.TryGetValue(c, out var provider))
                    return provider.GlobalFrame;
                if (model != null && c is Link link && link.Model == machineModel)
                    return model.Links.FirstOrDefault(l => l.Name == link.Name)?.GlobalFrame ?? link.GlobalFrame;
                return c.GlobalFrame;
            };

            List<(ICollider, ICollider)> collisions = new List<(ICollider, ICollider)>();
            for (int i = 0; i < m_Participants.Count; i++)
            {
                for (int j = i + 1; j < m_Participants.Count; j++)
                {
                    ICollider a = m_Participants[i];
                    ICollider b = m_Participants[j];
                    if (Adjacent(a, b))
                    {
                        continue;
                    }
                    if (Intersect(a, b, frameOf(a), frameOf(b)))
                    {
                        collisions.Add((a, b));
                    }
                }
            }
            return collisions;
        }

        public void Dispose()
        {
            foreach (var trees in m_BodyTrees.Values)
            {
                trees.ForEach(t => t.Dispose());
            }
            m_BodyTrees.Clear();
            m_Participants.Clear();
            m_LinkFeatures.Clear();
        }

        /// <summary>Takes the collider in (once) and meshes its collider bodies into trees; AddOrUpdate meshes them again.</summary>
        private void Add(ICollider collider)
        {
            if (collider == null)
            {
                return;
            }
            if (!m_Participants.Contains(collider))
            {
                m_Participants.Add(collider);
            }
            if (m_BodyTrees.TryGetValue(collider, out var old))
            {
                old.ForEach(t => t.Dispose());
            }
            m_BodyTrees[collider] = BuildBodyTrees(collider.ColliderBodies);
        }

        /// <summary>A tree per body: breps and surfaces meshed at the body tolerance, meshes as they are; empty meshes give none.</summary>
        private static List<CollisionTree> BuildBodyTrees(List<Entity> bodies)
        {
            List<CollisionTree> trees = new List<CollisionTree>();
            if (bodies == null)
            {
                return trees;
            }
            foreach (Entity body in bodies)
            {
                Mesh mesh = body is Brep brep ? brep.ConvertToMesh(BodyTolerance, 0, Mesh.natureType.Smooth, true)
                    : body is Surface surface ? surface.ConvertToMesh(BodyTolerance, 0, Mesh.natureType.Smooth, false)
                    : body as Mesh;
                if (mesh?.Vertices != null && mesh.Vertices.Length > 0 && mesh.Triangles != null && mesh.Triangles.Length > 0)
                {
                    trees.Add(new CollisionTree(mesh));
                }
            }
            return trees;
        }

        /// <summary>The collider's stored trees and the trees of its bodies.</summary>
        private IEnumerable<CollisionTree> TreesOf(ICollider collider)
        {
            IEnumerable<CollisionTree> trees = collider.CollisionTrees ?? Enumerable.Empty<CollisionTree>();
            return m_BodyTrees.TryGetValue(collider, out var bodyTrees) ? trees.Concat(bodyTrees) : trees;
        }

        private bool Intersect(ICollider a, ICollider b, Frame frameA, Frame frameB)
        {
            if (frameA == null || frameB == null)
            {
                return false;
            }
            Transformation placeA = frameA.GetTransform();
            Transformation placeB = frameB.GetTransform();
            foreach (CollisionTree treeA in TreesOf(a))
            {
                foreach (CollisionTree treeB in TreesOf(b))
                {
                    if (treeA != null && treeB != null && treeA.IntersectsWith(treeB, placeA, placeB))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>Two links of one model joined by a joint.</summary>
        private static bool Adjacent(ICollider a, ICollider b)
        {
            Link la = a as Link;
            Link lb = b as Link;
            if (la == null || lb == null)
            {
                return false;
            }
            return la.ParentJoint?.Parent == lb || lb.ParentJoint?.Parent == la;
        }
    }
}

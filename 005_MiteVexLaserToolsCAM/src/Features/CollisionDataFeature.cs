using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// Collision data stored with a model file: a collision tree per named body, so the bodies need not be
    /// meshed again for collision checks. Bodies are matched by name (an entity by its EntityData name).
    /// </summary>
    public class CollisionDataFeature : AFeature
    {
        /// <summary>A body's name and its collision tree.</summary>
        public class BodyData
        {
            public BodyData(string name, CollisionTree tree)
            {
                Name = name;
                Tree = tree;
            }

            public string Name { get; }

            public CollisionTree Tree { get; }
        }

        public CollisionDataFeature(string name, DocumentWrapper doc)
            : base(name, doc, new FixedFeatureEntityCollection())
        {
        }

        public List<BodyData> BodiesWithData { get; } = new List<BodyData>();

        /// <summary>Holds data only; there is nothing to compute.</summary>
        public override void Compute()
        {
        }

        public bool TryGetCollisionTree(BodyData body, out CollisionTree tree)
        {
            tree = body != null && BodiesWithData.Contains(body) ? body.Tree : null;
            return tree != null;
        }

        /// <summary>The tree of the body named like the entity's EntityData.</summary>
        public bool TryGetCollisionTree(Entity entity, out CollisionTree tree)
        {
            string name = entity?.EntityData as string;
            tree = null;
            foreach (BodyData body in BodiesWithData)
            {
                if (body.Name == name)
                {
                    tree = body.Tree;
                    break;
                }
            }
            return tree != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (BodyData body in BodiesWithData)
                {
                    body.Tree?.Dispose();
                }
                BodiesWithData.Clear();
            }
            base.Dispose(disposing);
        }
    }
}

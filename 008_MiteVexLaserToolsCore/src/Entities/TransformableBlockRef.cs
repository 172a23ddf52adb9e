using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using devDept.Geometry;

using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Entities
{
    /// <summary>
    /// Block reference whose transformation can be changed without a regen:
    ///    until the next regen, the difference to the regenerated transformation is applied while drawing.
    /// </summary>
    public class TransformableBlockRef : BlockReference
    {
        /// <summary>
        /// Correction from the last regenerated base transformation to GlobalTransform. It is
        /// identity right after a regen.
        /// </summary>
        private Transformation m_TransformDiff;

        public TransformableBlockRef(string blockName) : base(0.0, 0.0, 0.0, blockName, 1.0, 1.0, 1.0, 0.0)
        {
            m_TransformDiff = new Transformation(1.0);
            GlobalTransform = new Transformation(1.0);
        }

        public Transformation GlobalTransform { get; private set; }

        /// <summary>
        /// Hides the base property. Code holding this as a BlockReference reaches the base setter
        /// and skips the diff.
        /// </summary>
        public new Transformation Transformation
        {
            get
            {
                return GlobalTransform;
            }
            set
            {
                GlobalTransform = value;

                // Diff = inverse(base) * new transform, so the new placement shows without
                // regenerating. Example: base rotated 90°, new rotated 120°, diff rotates 30°.
                m_TransformDiff = (Transformation)base.Transformation.Clone();
                m_TransformDiff.Invert();
                m_TransformDiff *= GlobalTransform;
            }
        }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            Point3D[] boundingBox = base.EstimateBoundingBox(blocks, layers);
            for (int i = 0; i < boundingBox.Length; i++)
            {
                // Applies only the pending diff; the base estimate already holds the regenerated
                // placement.
                boundingBox[i] = m_TransformDiff * boundingBox[i];
            }
            return boundingBox;
        }

        // non-thread safe, since points are shared!
        public void ExtendBoundingBox(Point3D min, Point3D max, BlockKeyedCollection blocks)
        {
            Block block = blocks[BlockName];

            // 1) ESTIMATE LOCALBOX

            Point3D p0 = null;
            Point3D p1 = null;

            foreach(var entity in block.Entities)
            {
                if(entity is FeatureBlockRef)
                {
                    // Skip! belongs to other bounds
                } else
                {
                    if (p0 == null)
                    {
                        // Copies keep the child entities' boxes unchanged while the box grows.
                        p0 = new Point3D(entity.BoxMin.ToArray());
                        p1 = new Point3D(entity.BoxMax.ToArray());
                    }
                    else
                    {
                        BoundingBoxUtil.ExtendAABB(entity.BoxMin, p0, p1);
                        BoundingBoxUtil.ExtendAABB(entity.BoxMax, p0, p1);
                    }
                }
            }

            // 3) TRANSFORM THE 8 picked Corners and recompute min, max
            if (p0 != null)
            BoundingBoxUtil.ExtendAABB(
                new Point3D[]
                {
                    m_TransformDiff * p0,
                        m_TransformDiff * new Point3D(p0.X, p0.Y, p1.Z),
                        m_TransformDiff * new Point3D(p0.X, p1.Y, p0.Z),
                        m_TransformDiff * new Point3D(p0.X, p1.Y, p1.Z),
                        m_TransformDiff * new Point3D(p1.X, p0.Y, p0.Z),
                        m_TransformDiff * new Point3D(p1.X, p0.Y, p1.Z),
                        m_TransformDiff * new Point3D(p1.X, p1.Y, p0.Z),
                        m_TransformDiff * p1 },
                min, max);

            // 4) Re-extend outselved to the childs in the block
            foreach (Entity entity in blocks[BlockName].Entities)
            {
                if (entity is FeatureBlockRef fbr)
                {
                    fbr.ExtendBoundingBox(min, max, blocks);
                }
            }
        }

        public override bool IsInFrustum(FrustumParams data, Point3D center, double radius)
        {
            // The original BlockReference will do a cut-off test. This is wrong for our INVARIANT blockreferences!
            return true;
        }

        public override void MoveTo(DrawParams data)
        {
            // Diff goes after the base placement, in the regenerated entity's frame.
            base.MoveTo(data);

            data.RenderContext.MultMatrixModelView(m_TransformDiff);
        }

        public override void Regen(double deviation)
        {
            // Moves the pending transform into the base, then clears the diff so it is not applied
            // twice.
            base.Transformation = GlobalTransform;
            m_TransformDiff = new Transformation(1.0);
            base.Regen(deviation);
        }

        public override void Regen(RegenParams data)
        {
            base.Transformation = GlobalTransform;
            m_TransformDiff = new Transformation(1.0);
            base.Regen(data);
        }

        public override void UpdateOrientedBoundingBox(TraversalParams data, bool keepCurrent)
        {
            data.PushTransformation(m_TransformDiff);
            base.UpdateOrientedBoundingBox(data, keepCurrent);
            data.PopTransformation();
        }

        protected override bool CombineBoundingBox(Transformation transform, Point3D boxMin, Point3D boxMax)
        {
            if (transform == null)
            {
                return base.CombineBoundingBox(m_TransformDiff, boxMin, boxMax);
            }
            else
            {
                return base.CombineBoundingBox(transform * m_TransformDiff, boxMin, boxMax);
            }
        }

        protected override void Draw(DrawParams data)
        {
            // The depthstencilstate is pushed here.
            // Reason: entities in a Pathentityref/BlockRef all allow to have a custom entity default color.
            // These entitydefaultcolors are  provided in the "drawparams" parameter.
            // However, if a subentity is sketch, it could be ANYTHING. (for radius: vertical line, an arc, a horizontal line
            // For the radius, this is stored in "second" entityDefaultColors (blue, yellow ,white)
            // For non-radius lines, this is stored in "first" entityDefaultColors (blue always)

            // If see the SAME entity as radius, and as normal in the left viewport at once, THIS RESOLVES to one of the 2 default colors
            // However, Eyeshot does NOT reset the default color on a 'push' or 'pop' with its renderContext.

            // SOLUTION; apply same trick, which is: push the depthstencilstate
            // This causes a resolve, but does NOT set the default colors in eyeshot back to null.

            data.RenderContext.PushDepthStencilState();
            base.Draw(data);
            data.RenderContext.PopDepthStencilState();
        }

        /// <summary>
        /// Override only forwards to the base.
        /// </summary>
        protected override void Animate(int frameNr)
        {
            base.Animate(frameNr);
        }

        protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            return base.ComputeBoundingBox(data, out boxMin, out boxMax);
        }
    }
}

/*
 * Places a block reference at the local frame of an attached feature and keeps it in step as that
 * frame moves. Setting Feature subscribes to the feature's FrameChanged event. Each change, or a
 * pending one released through SuspendUpdate, copies the feature's local and global frames into
 * m_LocalTransform and GlobalTransform and then raises this entity's own FrameChanged. Between
 * regens the regenerated Transformation stays fixed and m_DiffTransform carries the correction:
 * MoveTo applies Transformation and Draw multiplies by the diff, so the net matrix equals the
 * local transform. The bounding-box overrides apply the local transform, and ExtendBoundingBox
 * grows a shared world box from the block's contents and from nested instances.
 */
using System;
using System.Collections.Generic;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;

using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;

using ProtoBuf;

using Serilog;

namespace MiteVex.LaserTools.Core.Entities
{
    public class FeatureBlockRef : BlockReference, ITransformable, IGlobalFrameProvider
    {
        /// <summary>
        /// While true, feature and frame changes only set m_PendiungUpdate. A single
        /// UpdateTransform then runs when SuspendUpdate is switched back to false, which batches
        /// several changes into one refresh.
        /// </summary>
        protected bool m_SuspendUpdate = false;
        protected bool m_PendiungUpdate = false;

        protected Transformation m_LocalTransform;
        /// <summary>
        /// Holds inverse(Transformation) × m_LocalTransform. It is identity right after a regen,
        /// because Transformation then already equals the local transform.
        /// </summary>
        protected Transformation m_DiffTransform;

        protected AFeature m_Feature;

        /// <summary>
        /// Starts at the origin with unit scale and all three transforms identity, so drawing
        /// before a feature is set adds nothing to the base placement.
        /// </summary>
        public FeatureBlockRef(string blockName) : base(0.0, 0.0, 0.0, blockName, 1.0, 1.0, 1.0, 0.0)
        {
            m_DiffTransform = new Transformation(1.0);
            m_LocalTransform = new Transformation(1.0);
            GlobalTransform = new Transformation(1.0);
        }

        public AFeature Feature
        {
            get { return m_Feature; }
            set
            {
                // The old feature is unhooked first, so a replaced feature's frame changes no
                // longer reach this entity. Assigning the same feature twice still leaves exactly
                // one subscription.
                if (m_Feature != null)
                {
                    m_Feature.FrameChanged -= M_Feature_FrameChanged;
                }
                m_Feature = value;
                if (m_Feature != null)
                {
                    m_Feature.FrameChanged += M_Feature_FrameChanged;
                }

                // With a null value, UpdateTransform returns at once and the previous transforms
                // are kept.
                if (!m_SuspendUpdate)
                {
                    UpdateTransform();
                }
                else
                {
                    m_PendiungUpdate = true;
                }
            }
        }

        public Transformation GlobalTransform { get; private set; }

        /// <summary>
        /// Both frame getters read straight through to the feature, so Feature must be set before
        /// they are used. The setters always throw, which matches ReadOnlyTransform.
        /// </summary>
        public Frame GlobalFrame
        {
            get
            {
                return m_Feature.GlobalFrame;
            }
            set
            {
                throw new InvalidOperationException("Read-only transformable.");
            }
        }

        public Frame LocalFrame
        {
            get
            {
                return m_Feature.LocalFrame;
            }
            set
            {
                throw new InvalidOperationException("Read-only transformable.");
            }
        }

        public bool ReadOnlyTransform
        {
            get { return true; }
        }

        public bool SuspendUpdate
        {
            get
            {
                return m_SuspendUpdate;
            }
            set
            {
                // Clearing the flag runs an update only if something changed in the meantime.
                // Setting it to true changes nothing else.
                m_SuspendUpdate = value;
                if (!value && m_PendiungUpdate)
                {
                    UpdateTransform();
                }
            }
        }

        private void M_Feature_FrameChanged(object sender, EventArgs e)
        {
            if (!m_SuspendUpdate)
            {
                UpdateTransform();
            }
            else
            {
                m_PendiungUpdate = true;
            }
        }

        /// <summary>
        /// Example: after a regen, Transformation equals the old local transform L0. If the feature
        /// then moves to L1, the diff becomes inverse(L0)×L1, and MoveTo's L0 followed by Draw's
        /// diff gives L1 without regenerating.
        /// </summary>
        private void UpdateTransform()
        {
            // A missing or disposed feature leaves all transforms and the pending flag as they
            // are, and no event is raised.
            if (m_Feature == null || Feature.Disposed)
            {
                return;
            }

            m_Feature.LocalFrame.CopyTo(m_LocalTransform);
            m_Feature.GlobalFrame.CopyTo(GlobalTransform);

            // Cloned because Invert changes the matrix in place, and Transformation itself must
            // stay as it was regenerated.
            m_DiffTransform = (Transformation)Transformation.Clone();
            m_DiffTransform.Invert();
            m_DiffTransform *= m_LocalTransform;

            m_PendiungUpdate = false;

            // Raised only after both transforms and the diff are refreshed, so listeners read the
            // new GlobalTransform.
            FrameChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler FrameChanged;

        /// <summary>
        /// Refreshes from the feature, then makes the local transform the regenerated one. The diff
        /// drops to identity so the correction is not applied twice.
        /// </summary>
        public override void Regen(double deviation)
        {
            UpdateTransform();
            Transformation = m_LocalTransform;
            m_DiffTransform = new Transformation(1.0);

            base.Regen(deviation);
        }

        public override void Regen(RegenParams data)
        {
            UpdateTransform();
            Transformation = m_LocalTransform;
            m_DiffTransform = new Transformation(1.0);

            base.Regen(data);
        }

        public override void MoveTo(DrawParams data)
        {
            // Positions with the regenerated transform; Draw then adds only the diff.
            data.RenderContext.MultMatrixModelView(Transformation);
        }

        protected override void Draw(DrawParams data)
        {
            data.RenderContext.MultMatrixModelView(m_DiffTransform);
            base.Draw(data);
        }

        public override bool IsInFrustum(FrustumParams data, Point3D center, double radius)
        {
            // The original BlockReference will do a cut-off test. This is wrong for our INVARIANT blockreferences!
            return true;
        }

        /// <summary>
        /// A caller's transform is applied after the local one (transform × local). Without one,
        /// the local transform is used alone.
        /// </summary>
        protected override bool CombineBoundingBox(Transformation transform, Point3D boxMin, Point3D boxMax)
        {
            if (transform == null)
            {
                return base.CombineBoundingBox(m_LocalTransform, boxMin, boxMax);
            }
            else
            {
                return base.CombineBoundingBox(transform * m_LocalTransform, boxMin, boxMax);
            }
        }

        /// <summary>
        /// Child boxes are computed under the local transform. The result is reported as true
        /// whatever the base call returns.
        /// </summary>
        protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            data.PushTransformation(m_LocalTransform);
            base.ComputeBoundingBox(data, out boxMin, out boxMax);
            data.PopTransformation();

            return true;
        }

        public override void UpdateOrientedBoundingBox(TraversalParams data, bool keepCurrent)
        {
            data.PushTransformation(m_LocalTransform);
            base.UpdateOrientedBoundingBox(data, keepCurrent);
            data.PopTransformation();
        }

        /// <summary>
        /// Each point of the base estimate is mapped by the local transform.
        /// </summary>
        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            Point3D[] boundingBox = base.EstimateBoundingBox(blocks, layers);
            for (int i = 0; i < boundingBox.Length; i++)
            {
                boundingBox[i] = m_LocalTransform * boundingBox[i];
            }
            return boundingBox;
        }

        // non-thread safe, since points are shared!
        public void ExtendBoundingBox(Point3D min, Point3D max, BlockKeyedCollection blocks)
        {
            // min and max accumulate across this call and its nested calls, so the caller seeds
            // them and reads the final box afterwards.
            Block block = blocks[BlockName];

            // 1) ESTIMATE LOCALBOX

            Point3D p0 = null;
            Point3D p1 = null;

            // Only the cached BoxMin/BoxMax of non-feature entities form the local box. Nested
            // FeatureBlockRefs add their boxes through their own call further down.
            foreach (var entity in block.Entities)
            {
                if (entity is FeatureBlockRef)
                {
                    // Skip
                }
                else
                {
                    if (p0 == null)
                    {
                        // Copies are taken so that ExtendAABB grows p0 and p1 without altering the
                        // entity's own box points.
                        p0 = new Point3D(entity.BoxMin.ToArray());
                        p1 = new Point3D(entity.BoxMax.ToArray());
                    }
                    else
                    {
                        // Both corners are fed in, which grows p0 and p1 to cover this entity's
                        // whole box. All eight corners of the result are then mapped through
                        // GlobalTransform, so a rotated box stays fully enclosed.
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
                    GlobalTransform * p0,
                        GlobalTransform * new Point3D(p0.X, p0.Y, p1.Z),
                        GlobalTransform * new Point3D(p0.X, p1.Y, p0.Z),
                        GlobalTransform * new Point3D(p0.X, p1.Y, p1.Z),
                        GlobalTransform * new Point3D(p1.X, p0.Y, p0.Z),
                        GlobalTransform * new Point3D(p1.X, p0.Y, p1.Z),
                        GlobalTransform * new Point3D(p1.X, p1.Y, p0.Z),
                        GlobalTransform * p1 },
                min, max);

            // 4) Re-extend outselved to the childs in the block
            foreach (Entity entity in blocks[BlockName].Entities)
            {
                // Each nested FeatureBlockRef adds its box under its own GlobalTransform. A block
                // that is empty, or holds only nested instances, adds nothing at this level.
                if (entity is FeatureBlockRef fbr)
                {
                    fbr.ExtendBoundingBox(min, max, blocks);
                }
            }
        }

        /// <summary>
        /// Loading constructor: it sets identity transforms, and SetData then fills them from the
        /// restored data.
        /// </summary>
        internal FeatureBlockRef(FeatureBlockRefSurrogate surrogate)
            : base(surrogate.BlockName)
        {
            m_DiffTransform = new Transformation(1.0);
            m_LocalTransform = new Transformation(1.0);
            GlobalTransform = new Transformation(1.0);
        }

        internal void GetData(FeatureBlockRefSurrogate jbrs)
        {
            // Only the local transform is stored. The global and diff transforms are rebuilt by
            // SetData.
            jbrs.LocalTransform = m_LocalTransform.Clone() as Transformation;
        }

        internal void SetData(FeatureBlockRefSurrogate jbrs)
        {
            // This runs after the base data is copied, so Transformation is the saved one.
            // GlobalTransform starts as a copy of it until the feature updates it.
            GlobalTransform = Transformation.Clone() as Transformation;

            if (jbrs.LocalTransform != null)
            {
                m_LocalTransform = jbrs.LocalTransform;

                // The diff is inverse(saved Transformation) × saved local, so drawing before the
                // next regen lands at the saved local placement.
                m_DiffTransform = Transformation.Clone() as Transformation;
                m_DiffTransform.Invert();
                m_DiffTransform *= m_LocalTransform;
            }
            else
            {
                // Without a stored local transform, the saved Transformation is taken as the local
                // one and nothing extra is drawn.
                m_LocalTransform = Transformation.Clone() as Transformation;
                m_DiffTransform = new Transformation(1.0);
            }
        }

        public override EntitySurrogate ConvertToSurrogate()
        {
            return new FeatureBlockRefSurrogate(this);
        }
    }
}

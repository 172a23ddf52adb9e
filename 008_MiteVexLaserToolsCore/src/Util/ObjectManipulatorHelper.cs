/*
 * Lets the user move or rotate selected entities with the viewport's object manipulator by working
 * on copies rather than on the originals. Initialise clones each selected entity into a private
 * block, which a block reference draws and a highlight set marks, and it can hide the originals.
 * Dragging, Translate and RotateAroundZ change the frame of a dummy object, and a transformation
 * link joins that dummy to this helper. Dissolve then either drops the copies or writes them back
 * into the document under the dummy's transform, and it either restores or removes the originals.
 * Cleanup and Dispose undo the viewport setup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.Core.Util
{
    public class ObjectManipulatorHelper : ITransformable, IGlobalFrameProvider, IDisposable
    {
        /// <summary>
        /// Kept in the same order as the copies in m_Block.Entities, because Dissolve pairs the two
        /// lists by index.
        /// </summary>
        private List<SelectedItem> m_Selection;
        /// <summary>
        /// Maps each selected item to its Visible flag as recorded at Initialise, so hiding can be
        /// undone. Dissolve also uses its keys to find the originals to delete.
        /// </summary>
        private Dictionary<SelectedItem, bool> m_ItemsVisibility;
        private HighlightSet m_HighlightSet;

        private bool m_HideOriginals;
        private bool m_Enabled;
        private bool m_CenterOnEntities;

        private Frame m_ReferenceFrame;
        private Frame m_GlobalFrame;

        // The position in whatever the reference frame is that the manipulator was
        // last relative to
        private Point3D m_CenterPoint;
        /// <summary>
        /// The helper's root expressed in the reference frame's coordinates. It is captured when
        /// CenterOnEntities is switched on and reset to the origin by Initialise. It is null until
        /// one of those happens, and the manipulator then sits on the reference frame's root.
        /// </summary>
        private Point3D m_LastReferencePosition;

        /// <summary>
        /// The gizmo moves this object's frame, and Dissolve reads its global transform as the net
        /// movement to apply to the copies.
        /// </summary>
        private DummyObject m_Dummy;
        private FixedTransformationLink m_TransformationLink;
        private TransformableBlockRef m_BlockRef;
        private Block m_Block;
        private DocumentModel m_Viewport;
        private bool m_Disposed;

        /// <summary>
        /// The block gets a fresh GUID name so it cannot clash with document blocks, and its block
        /// reference in the viewport is what draws the copies. The link starts deactivated;
        /// Enabled, Initialise and InitialiseManipulatorFrame activate it.
        /// </summary>
        public ObjectManipulatorHelper(DocumentModel viewport)
        {
            m_Viewport = viewport;
            m_Enabled = false;

            m_Dummy = new DummyObject();
            m_GlobalFrame = new Frame();
            m_Block = new Block(Guid.NewGuid().ToString());
            m_Viewport.Blocks.Add(m_Block);

            m_BlockRef = new TransformableBlockRef(m_Block.Name);
            m_Viewport.Entities.Add(m_BlockRef);

            m_ReferenceFrame = new Frame();

            m_TransformationLink = new FixedTransformationLink(m_Dummy, this);
            m_TransformationLink.Deactivate();

            m_HighlightSet = new HighlightSet(viewport);
            m_HighlightSet.Color = Color.Orange;

            m_Selection = new List<SelectedItem>();
            m_ItemsVisibility = new Dictionary<SelectedItem, bool>();
        }

        public bool ReadOnlyTransform => false;

        public bool CenterOnEntities
        {
            get => m_CenterOnEntities;
            set
            {
                // Setting the same value again does not move the manipulator.
                if(m_CenterOnEntities != value)
                {
                    m_CenterOnEntities = value;
                    if(value)
                    {
                        // Saves where the helper's origin sits relative to the reference frame, so
                        // that turning centring off later returns the manipulator there.
                        m_LastReferencePosition = m_ReferenceFrame.ToLocalPoint(GlobalFrame.Root);
                    }

                    InitialiseManipulatorFrame();
                }
            }
        }

        public bool Enabled
        {
            get => m_Enabled;
            set
            {
                if(m_Enabled != value)
                {
                    if(value)
                    {
                        // The equality check above keeps these handlers from being subscribed
                        // twice.
                        m_Viewport.ObjectManipulator.MouseDown += ObjectManipulator_MouseDown;
                        m_Viewport.ObjectManipulator.MouseUp += ObjectManipulator_MouseUp;
                        m_Viewport.ObjectManipulator.MouseDrag += ObjectManipulator_MouseDrag;
                        m_TransformationLink.Activate(true);
                    }
                    else
                    {
                        m_Viewport.ObjectManipulator.MouseDown -= ObjectManipulator_MouseDown;
                        m_Viewport.ObjectManipulator.MouseUp -= ObjectManipulator_MouseUp;
                        m_Viewport.ObjectManipulator.MouseDrag -= ObjectManipulator_MouseDrag;
                        m_TransformationLink.Deactivate();
                    }

                    m_Enabled = value;
                }
            }
        }

        public bool HideOriginals
        {
            get => m_HideOriginals;
            set
            {
                if(m_HideOriginals != value)
                {
                    m_HideOriginals = value;

                    UpdateOriginalsVisibility(m_HideOriginals);
                }
            }
        }

        /// <summary>
        /// Both frame properties share one frame. Setting either one also sets the block
        /// reference's transformation, and with it every copy moves.
        /// </summary>
        public Frame LocalFrame { get => GlobalFrame; set => GlobalFrame = value; }

        public Frame GlobalFrame
        {
            get => m_GlobalFrame;
            set
            {
                m_GlobalFrame = value;
                m_BlockRef.Transformation = GlobalFrame.GetTransform();
            }
        }

        public Transformation GlobalTransform => m_BlockRef.Transformation;

        public event EventHandler FrameChanged;

        /// <summary>
        /// Dissolve(true, true) discards the copies and restores the originals' visibility before
        /// the block and its reference leave the viewport.
        /// </summary>
        public void Cleanup()
        {
            this.Dissolve(true, true);
            this.Enabled = false;

            if(m_BlockRef != null)
            {
                m_Viewport.Entities.Remove(m_BlockRef);
            }

            if(m_Block != null)
            {
                m_Viewport.Blocks.Remove(m_Block);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With destroyCopies false the copies are kept by moving them into the document; with
        /// restoreOriginal false the originals are deleted. Keeping the copies and deleting the
        /// originals gives a move, and keeping both gives a duplicate.
        /// </summary>
        public void Dissolve(bool restoreOriginal, bool destroyCopies)
        {
            if(!destroyCopies)
            {
                var transform = m_Dummy.GlobalTransform;
                for(int i = 0; i < m_Selection.Count; ++i)
                {
                    // Relies on Initialise having added exactly one copy per selected item, in the
                    // same order.
                    var entity = m_Block.Entities[i];
                    var selItem = m_Selection[i];
                    var origEntity = selItem.Item as Entity;

                    if(selItem.Parents.Count > 0)
                    {
                        // Initialise placed the copy in world space. Applying the manipulator
                        // transform and then the inverted parent chain expresses it in the
                        // coordinates of the parent block it will be stored in.
                        var parentTransform = EntityUtil.GetTransformation(selItem.Parents);
                        parentTransform.Invert();

                        var finalTransform = parentTransform * transform;

                        entity.TransformBy(finalTransform);
                        var feature = m_Viewport.Doc.GetFeatureForEntityAndParentStack<AFeature>(selItem.Item as Entity, selItem.Parents);
                        // A copy whose original belongs to a feature replaces that original inside
                        // the feature. Otherwise it goes into the block named by the first parent.
                        if (feature != null)
                        {
                            feature.Entities.Replace(selItem.Item as Entity, entity);
                        }
                        else
                        {
                            var parentBlock = m_Viewport.Doc.Blocks[selItem.Parents.First().BlockName];
                            var index = parentBlock.Entities.IndexOf(origEntity);
                            if (index != -1)
                            {
                                // Inserting the copy right after its original keeps the two
                                // adjacent in entity order. If the original is not found, the copy
                                // is appended instead.
                                parentBlock.Entities.Insert(index + 1, entity);
                            }
                            else
                            {
                                parentBlock.Entities.Add(entity);
                            }
                        }
                    }
                    else
                    {
                        entity.TransformBy(transform);
                        var index = m_Viewport.Doc.Entities.IndexOf(origEntity);
                        if (index != -1)
                        {
                            m_Viewport.Doc.Entities.Insert(index + 1, entity);
                        }
                        else
                        {
                            m_Viewport.Doc.Entities.Add(entity);
                        }
                    }
                }
            }

            // The copies have already been handed to the document at this point, so this only
            // empties the helper's own block.
            m_Block.Entities.Clear();
            m_HighlightSet.Clear(true);

            if(restoreOriginal)
            {
                UpdateOriginalsVisibility(false);
            }
            else
            {
                foreach(var kvp in m_ItemsVisibility)
                {
                    var si = kvp.Key;
                    if (si.Parents.Count > 0)
                    {
                        // Nested originals are removed only from the first parent's block, while
                        // top-level ones are removed from both the document and viewport entity
                        // lists.
                        m_Viewport.Doc.Blocks[si.Parents.First().BlockName].Entities.Remove(si.Item as Entity);
                    }
                    else
                    {
                        m_Viewport.Doc.Entities.Remove(si.Item as Entity);
                        m_Viewport.Entities.Remove(si.Item as Entity);
                    }
                }
            }

            m_ItemsVisibility?.Clear();
            m_Selection?.Clear();
        }

        public void Initialise(IEnumerable<SelectedItem> items)
        {
            m_Block.Entities.Clear();
            // Shows the previous selection's originals again before their visibility record is
            // replaced.
            UpdateOriginalsVisibility(false);

            // A null argument gives an empty selection.
            m_Selection = items != null ? items.ToList() : new List<SelectedItem>();
            m_ItemsVisibility = new Dictionary<SelectedItem, bool>();

            // Both corners start at opposite extremes, so the first entity sets the box. With an
            // empty selection the centre is the origin.
            var minBB = new Point3D(double.MaxValue, double.MaxValue, double.MaxValue);
            var maxBB = new Point3D(double.MinValue, double.MinValue, double.MinValue);
            foreach(var selItem in m_Selection)
            {
                var origEntity = selItem.Item as Entity;
                var copyEntity = origEntity.Clone() as Entity;
                // Applying the parent chain puts every copy in world coordinates, so a single
                // block reference can carry them all.
                copyEntity.TransformBy(EntityUtil.GetTransformation(selItem.Parents));
                // Regen computes the bounding box when the entity has none yet.
                if(copyEntity.BoxMin == null)
                {
                    copyEntity.Regen(0.01);
                }

                BoundingBoxUtil.ExtendAABB(copyEntity.BoxMin, minBB, maxBB);
                BoundingBoxUtil.ExtendAABB(copyEntity.BoxMax, minBB, maxBB);

                m_Block.Entities.Add(copyEntity);

                m_ItemsVisibility.Add(selItem, origEntity.Visible);

                m_HighlightSet.Add(new SelectedItem(copyEntity), false, true);
            }

            // A box from (0, 0, 0) to (10, 4, 2) gives the centre (5, 2, 1). It is later read as a
            // point in the helper's frame, which is reset to identity just below.
            m_CenterPoint = (maxBB + minBB) * 0.5;

            // The link stays off while the helper frame is reset to identity and the reference
            // position to the origin, and is then turned back on.
            m_TransformationLink.Deactivate();
            GlobalFrame = new Frame();
            m_LastReferencePosition = new Point3D();
            m_TransformationLink.Activate(true);

            // Applies the current HideOriginals choice to the new selection.
            UpdateOriginalsVisibility(m_HideOriginals);
        }

        public void RotateAroundZ(double angleDeg)
        {
            // Converts degrees to radians, so 90 becomes π/2 ≈ 1.5708. The gizmo is then set to
            // the dummy's transform so the two stay in step.
            m_Dummy.GlobalFrame.RotateAroundZ(angleDeg / 180.0 * Math.PI);
            m_Viewport.ObjectManipulator.Transformation = m_Dummy.GlobalTransform;
        }

        public void SetReferenceFrame(Frame f)
        {
            m_ReferenceFrame = f.Copy();
            // Repositions the manipulator against the new frame right away.
            InitialiseManipulatorFrame();
        }

        public void Translate(Vector3D v)
        {
            m_Dummy.GlobalFrame.Translate(v);
            // Keeps the gizmo aligned with the dummy after the move.
            m_Viewport.ObjectManipulator.Transformation = m_Dummy.GlobalTransform;
        }

        /// <summary>
        /// Gives the dummy and the gizmo the helper frame's orientation. It places them at the
        /// entity centre when centring is on and a centre exists, otherwise at the saved reference
        /// position, and otherwise at the reference frame's root.
        /// </summary>
        private void InitialiseManipulatorFrame()
        {
            try
            {
                // The link stays off while the dummy frame is replaced. The finally block
                // reactivates it even after an exception, and errors from either step are
                // swallowed.
                m_TransformationLink.Deactivate();
                var newFrame = this.GlobalFrame.Copy();
                if(m_CenterOnEntities && m_CenterPoint != null)
                {
                    var m = this.GlobalFrame.ToGlobalPoint(m_CenterPoint);
                    newFrame.MoveTo(m);
                }
                else if(m_LastReferencePosition != null)
                {
                    newFrame.MoveTo(m_ReferenceFrame.ToGlobalPoint(m_LastReferencePosition));
                }
                else
                {
                    newFrame.MoveTo(m_ReferenceFrame.Root);
                }

                m_Dummy.GlobalFrame = newFrame;
                m_Viewport.ObjectManipulator.Transformation = newFrame.GetTransform();
            }
            catch
            {
                return;
            }
            finally
            {
                try
                {
                    m_TransformationLink.Activate(true);
                }
                catch
                {
                }
            }
        }

        private void ObjectManipulator_MouseDown(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Redraws continuously at a 16 ms interval, about 60 frames per second, while
            // dragging.
            m_Viewport.StartAnimation(16);
        }

        private void ObjectManipulator_MouseDrag(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Each drag step rebuilds the dummy frame from the gizmo's current transformation.
            m_Dummy.GlobalFrame = new Frame(m_Viewport.ObjectManipulator.Transformation);
        }

        private void ObjectManipulator_MouseUp(object sender, ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_Viewport.StopAnimation();
            // Once the animation stops, regenerating and invalidating draw the final state once.
            m_Viewport.Entities.Regen();
            m_Viewport.Invalidate();
        }

        private void UpdateOriginalsVisibility(bool hide)
        {
            if (m_ItemsVisibility == null) return;

            // Hiding ignores the recorded flags. Showing restores each original's recorded flag
            // rather than forcing it visible, so entities that were hidden before Initialise stay
            // hidden.
            if(hide)
            {
                foreach(var kvp in m_ItemsVisibility)
                {
                    (kvp.Key.Item as Entity).Visible = false;
                }
            }
            else
            {
                foreach(var kvp in m_ItemsVisibility)
                {
                    (kvp.Key.Item as Entity).Visible = kvp.Value;
                }
            }
        }

        /// <summary>
        /// The m_Disposed flag makes repeated Dispose calls run Cleanup only once. With disposing
        /// false, nothing is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(!m_Disposed)
            {
                if(disposing)
                {
                    this.Cleanup();
                }

                m_Disposed = true;
            }
        }
    }
}

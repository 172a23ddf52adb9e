using System;
using System.Collections.Generic;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// Represents a fixed connection between two links.
    /// </summary>
    public class AttachPoint : IComponentParent, IModelElement, IGlobalFrameProvider, INamedObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttachPoint"/> class.
        /// </summary>
        public AttachPoint()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachPoint"/> class from the specified
        /// <see cref="ModelAttachPointInfo"/> object.
        /// </summary>
        /// <param name="api">The model attachment point info.</param>
        public AttachPoint(ModelAttachPointInfo api)
        {
            this.Name = api.Name;
            // The frame is assigned directly, bypassing LocalFrame, so no FrameChanged event fires
            // during construction.
            m_Frame = api.ToFrame();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AttachPoint"/> class that is deep copy of the specified one.
        /// </summary>
        /// <param name="other">The <see cref="AttachPoint"/> to copy.</param>
        public AttachPoint(AttachPoint other)
        {
            this.Name = other.Name;
            // The copy starts detached, with no parent subscription. Its LocalFrame is a fresh
            // copy, so editing the copy never moves the source.
            this.Parent = null;
            this.LocalFrame = other.LocalFrame.Copy();
        }

        // Holds the name of the object.
        private string m_Name;

        /// <summary>
        /// Gets or sets the name of this attach point.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                if (m_Name == value)
                    return;

                var oldName = m_Name;
                m_Name = value;
                NameChanged?.Invoke(this, new NameChangedEventArgs(oldName, m_Name));
            }
        }
        /// <inheritdoc />
        public event EventHandler<NameChangedEventArgs> NameChanged;

        // Holds the link the attach point is attached to.
        private Link m_Parent;

        /// <summary>
        /// Gets or sets the link the attach point is attached to.
        /// </summary>
        public Link Parent
        {
            get { return m_Parent; }
            set
            {
                // Reassigning the same parent would otherwise subscribe the handler twice.
                if (ReferenceEquals(m_Parent, value))
                    return;

                // The handler is moved from the old parent to the new one, and the cached
                // global frame is dropped.
                UnregisterParentEvents();
                m_Parent = value;
                m_GlobalFrame = null;
                RegisterParentEvents();
            }
        }

        /// <summary>
        /// Gets the joint associated with this attach point.
        /// </summary>
        public Joint ParentJoint
        {
            get { return Parent?.Parent as Joint; }
        }

        /// <inheritdoc />
        public IModelElement ParentElement
        {
            get { return m_Parent; }
        }

        /// <summary>
        /// Gets or sets the model this attach point belongs to.
        /// </summary>
        public KinematicModel Model { get; set; }

        // Stores the position of the attach point with respect to its parent.
        private Frame m_Frame = new Frame();
        
        /// <summary>
        /// Gets or sets the position of this attach point, relative to its parent.
        /// The frame is attached to the origin of the parent link.
        /// </summary>
        public Frame LocalFrame
        {
            get { return m_Frame; }
            set
            {
                m_Frame = value;
                // The cached global frame is dropped, so the next read recomputes it from the new
                // local frame.
                m_GlobalFrame = null;
                FrameChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // Stores the global frame of the attach point.
        private Frame m_GlobalFrame;

        /// <inheritdoc />
        public Frame GlobalFrame
        {
            get
            {
                // Built again on every read while the model holds back its joints' frame changes.
                if(m_GlobalFrame == null || Model?.DelayJointFrameChangedEvent == true)
                    m_GlobalFrame = Parent != null ? Parent.GlobalFrame.ToGlobalFrame(LocalFrame) : LocalFrame.Copy();
                return m_GlobalFrame;
            }
        }

        /// <inheritdoc />
        public event EventHandler FrameChanged;

        /// <inheritdoc />
        public event EventHandler<HierarchyChangedEventArgs> HierarchyChanged;

        /// <inheritdoc />
        public IEnumerable<T> RecursiveChildren<T>()
        {
            yield break;
        }

        /// <summary>
        /// Registers for frame changes of parent element.
        /// </summary>
        private void RegisterParentEvents()
        {
            if (m_Parent == null)
                return;

            m_Parent.FrameChanged += M_Parent_FrameChanged;
        }

        /// <summary>
        /// Unregisters from frame changes of parent element.
        /// </summary>
        private void UnregisterParentEvents()
        {
            if (m_Parent == null)
                return;

            m_Parent.FrameChanged -= M_Parent_FrameChanged;
        }

        /// <summary>
        /// Called when parent frame has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void M_Parent_FrameChanged(object sender, EventArgs e)
        {
            // A parent move invalidates the cached global frame, and the change is passed on to
            // this point's own listeners.
            m_GlobalFrame = null;
            FrameChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <inheritdoc />
        public AttachPoint DeepCopy(bool lightweight)
        {
            return new AttachPoint(this);
        }
    }
}

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using System;

namespace MiteVex.LaserTools.Core.Geometry
{
    /// <summary>
    /// An attempt at recreating https://docs.unity3d.com/ScriptReference/ConfigurableJoint.html
    /// 
    /// The child object is kept in the same position relative to the parent object regardless of how it moves via the parent.
    /// Allows for the object to be physically disconnected
    /// </summary>
    public class FixedTransformationLink : IDisposable
    {
        bool m_Active;
        Frame m_RelativeFrame;
        /// <summary>
        /// Stores the child's current offset from the parent, so the child does not move when the
        /// link is made.
        /// </summary>
        public FixedTransformationLink(IGlobalFrameProvider parent, ITransformable child)
        {
            Parent = parent;
            Child = child;
            Activate(true);
        }

        /// <summary>
        /// Moves the child right away so it sits at the given offset from the parent.
        /// </summary>
        public FixedTransformationLink(IGlobalFrameProvider parent, ITransformable child, Frame relativeTransform)
        {
            Parent = parent;
            Child = child;
            m_RelativeFrame = relativeTransform;
            Activate(false);
        }

        public IGlobalFrameProvider Parent { get; private set; }
        public ITransformable Child { get; private set; }

        public bool Active { get => m_Active; }

        public Frame RelativeFrame { get => m_RelativeFrame; }

        /// <summary>
        /// Activates the link and reconnects the objects.
        /// </summary>
        /// <param name="keepChildWorldPosition"></param>
        public void Activate(bool keepChildWorldPosition)
        {
            // Calling Activate again does nothing, which prevents the same event handler from
            // being added twice.
            if (m_Active) return;
            if (keepChildWorldPosition)
            {
                this.m_RelativeFrame = Parent.GlobalFrame.ToLocalFrame(Child.GlobalFrame);
            }
            else
            {
                // When the link is restored, the child jumps back to the stored offset from the
                // parent's current frame.
                Child.GlobalFrame = Parent.GlobalFrame.ToGlobalFrame(m_RelativeFrame);
            }
            Parent.FrameChanged += Parent_FrameChanged;
            m_Active = true;
        }

        /// <summary>
        /// Deactivates the link. Child objects keeps the same position
        /// </summary>
        public void Deactivate()
        {
            // Dispose sets Parent to null, so this check lets Deactivate run safely after Dispose.
            if (Parent != null)
            {
                Parent.FrameChanged -= Parent_FrameChanged;
            }
            m_Active = false;
        }

        private void Parent_FrameChanged(object sender, EventArgs e)
        {
            // The handler is removed on Deactivate, so this check only matters if an event is
            // already in progress while the link is deactivated.
            if (!m_Active) return;
            Child.GlobalFrame = Parent.GlobalFrame.ToGlobalFrame(m_RelativeFrame);
        }

        /// <summary>
        /// Returns a copy so callers cannot change the stored offset without going through
        /// SetRelativeFrame.
        /// </summary>
        public Frame GetRelativeFrameCopy()
        {
            return m_RelativeFrame.Copy();
        }

        /// <summary>
        /// The frame is stored without copying it, so later changes the caller makes to f also
        /// change the link. If apply is false, the child only moves on the parent's next change.
        /// </summary>
        public void SetRelativeFrame(Frame f, bool apply = true)
        {
            m_RelativeFrame = f;
            if (apply)
            {
                this.Child.GlobalFrame = Parent.GlobalFrame.ToGlobalFrame(m_RelativeFrame);
            }
              
        }

        #region IDisposable Support
        private bool disposedValue = false;
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    //This may fail if the object was never activated
                    try
                    {
                        Deactivate();
                    }
                    catch { }
                    
                    Parent = null;
                    Child = null;
                    m_RelativeFrame = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

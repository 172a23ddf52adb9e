/*
 * A bare transformable holding one frame that serves as both its local and global frame; assigning
 * through either property raises FrameChanged, and the transform is rebuilt from the frame on each
 * read.
 */
using MiteVex.LaserTools.Core.Geometry;
using devDept.Geometry;
using System;

namespace MiteVex.LaserTools.Core.Util
{
    public class DummyObject : ITransformable, IGlobalFrameProvider {
        /// <summary>
        /// Starts as a default Frame, so the object is never without a frame.
        /// </summary>
        private Frame m_Frame = new Frame();

        public bool ReadOnlyTransform => false;

        public Frame LocalFrame {
            get => GlobalFrame;
            set => GlobalFrame = value;
        }

        public Frame GlobalFrame {
            get => m_Frame;
            set {
                m_Frame = value;
                FrameChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Computed fresh from the frame each time it is read, not stored.
        /// </summary>
        public Transformation GlobalTransform => GlobalFrame.GetTransform();

        public event EventHandler FrameChanged;
    }
}

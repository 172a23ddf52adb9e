/*
 * A value-type node that holds a parent link, raises ParentChanged when that link changes, and
 * walks up the parent chain to find typed ancestors and to test ancestry.
 */
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using System;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public struct CAMStruct : ICAMNode
    {
        private ICAMParentNode m_Parent;

        public Project Project { get; }

        public ICAMParentNode Parent
        {
            get { return m_Parent; }
            set
            {
                // Assigning the parent it already has raises no ParentChanged.
                if (m_Parent == value)
                    return;

                m_Parent = value;

                if (ParentChanged != null)
                    ParentChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler ParentChanged;

        internal event EventHandler ParentFrameChanged;

        public T GetParent<T>()
        {
            ICAMNode p = this.Parent;
            // Only ancestors are tested, never the node itself; the walk goes up one Parent at a
            // time and gives default(T) when nothing on the chain is a T.
            while (p != null)
            {
                if (p is T)
                {
                    T t = (T)p;
                    return t;
                }
                else
                {
                    p = p.Parent;
                }
            }

            return default(T);
        }

        public Boolean HasAncestor(ICAMNode n)
        {
            if (ReferenceEquals(this, n))
                return true;

            ICAMNode p = Parent;
            while (p != null)
            {
                // The operands are interface types, so this is a reference comparison.
                if (p == n)
                    return true;

                p = p.Parent;
            }

            return false;
        }
    }
}

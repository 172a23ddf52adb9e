using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Carries the nodes affected by a hierarchy change.
    /// </summary>
    public class CAMHierarchyElementEventArgs : EventArgs
    {
        public CAMHierarchyElementEventArgs(ICAMNode elmt)
        {
            // A single node is wrapped in a one-element list, so handlers always work with a list.
            Elements = new List<ICAMNode>{elmt};
        }

        public CAMHierarchyElementEventArgs(IEnumerable<ICAMNode> elmts)
        {
            // A copy is taken, so later changes to the source collection do not affect the args.
            Elements = new List<ICAMNode>(elmts);
        }

        /// <summary>
        /// Gets the Elements of which the action was invoked.
        /// </summary>
        /// <value>
        /// The affected Element.
        /// </value>
        public List<ICAMNode> Elements { get; }
    }
}

/*
 * Event arguments carrying one or more CAM nodes. Either constructor stores a new list, and the
 * sequence form enumerates its input once, at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class CAMElementEventArgs : EventArgs
    {
        public CAMElementEventArgs(ACAMNode elmt)
        {
            this.Elements = new List<ACAMNode>() { elmt };
        }

        public CAMElementEventArgs(IEnumerable<ACAMNode> elmts)
        {
            this.Elements = elmts.ToList();
        }

        public List<ACAMNode> Elements { get; }
    }
}

/*
 * Event data for a double-click on a CAM project tree node, carrying the clicked node.
 */
using System;

namespace MiteVex.LaserTools.CAM.UserControls
{
    public class CAMProjectNodeDoubleClickEventArgs : EventArgs
    {
        public CAMProjectNodeDoubleClickEventArgs(CAMProjectBaseNode node)
        {
            Node = node;
        }


        public CAMProjectBaseNode Node { get; }
    }
}

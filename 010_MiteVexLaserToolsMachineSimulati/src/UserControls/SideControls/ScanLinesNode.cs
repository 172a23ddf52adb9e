/*
 * Holds a frame array and an index as a DevExpress tree-list node labelled from that index.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.Core.Geometry;
using System;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    

    class ScanLinesNode : TreeListNode
    {
        public ScanLinesNode(Frame[] frames,int idx) 
        {
            Frames = frames;
            Index = idx;
        }
        public Frame[] Frames { get; }
        public int Index { get; }
        /// <summary>
        /// Computed on each read, so index 3 yields "Scan 3".
        /// </summary>
        public string Text => $"Scan {Index}";
    }
}

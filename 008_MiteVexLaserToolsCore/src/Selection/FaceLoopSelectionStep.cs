/*
 * Turns a picked face into a selection of edges taken from that face's loops. The constructor
 * registers ExpandItem as the base step's expansion callback. LoopSelectionMode decides whether
 * BRepUtil collects edges from inner loops, outer loops or both.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.Core.Selection
{
    public class FaceLoopSelectionStep : ASelectionStep
    {
        public FaceLoopSelectionStep(FaceLoopSelectionMode loopSelectionMode, string text, int count = 0)
            : base(SelectionModes.ByPick, SelectionFilterTypes.Face, text, count)
        {
            LoopSelectionMode = loopSelectionMode;

            ExpandSelectedItemFunc = ExpandItem;
        }

        public FaceLoopSelectionMode LoopSelectionMode { get; set; }

        public List<SelectedItem> ExpandItem(SelectedItem input)
        {
            // Items that are not faces give null rather than an empty list.
            if (!(input is SelectedFace sf)) return null;

            // The cast assumes the face's Item is a Brep; any other entity throws
            // InvalidCastException here.
            var brep = (Brep)sf.Item;
            var brepFace = BRepUtil.GetFace(sf);

            // If LoopSelectionMode matches none of the three cases, this empty set stays and an
            // empty list is returned.
            HashSet<int> usedEdgeIds = new HashSet<int>();
            switch (LoopSelectionMode)
            {
                case FaceLoopSelectionMode.InnerLoops:
                    // Across the three cases, the first flag takes inner loops and the second
                    // takes outer loops.
                    usedEdgeIds = BRepUtil.GetUsedEdges(brep, sf.Index, true, false);
                    break;

                case FaceLoopSelectionMode.OuterLoops:
                    usedEdgeIds = BRepUtil.GetUsedEdges(brep, sf.Index, false, true);
                    break;

                case FaceLoopSelectionMode.Both:
                    usedEdgeIds = BRepUtil.GetUsedEdges(brep, sf.Index, true, true);
                    break;

            }

            // Each edge id becomes a SelectedEdge carrying the face's parent path. The edges
            // therefore resolve through the same block references as the picked face, and the set
            // has already dropped duplicate ids.
            List<SelectedItem> expanded =
                        usedEdgeIds.Select(id =>
                        (SelectedItem)new SelectedEdge(sf.Parents, brep, id))
                        .ToList();

            return expanded;
        }
    }
}

// Part of the devDept stand-in's Brep: selection of its vertices, edges and faces, each per block-reference path; and the curves bounding a face.
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        private enum SubItemKind { Vertex, Edge, Face }

        private readonly Dictionary<(SubItemKind, int, ParentPath), bool> m_SubItemSelection = new Dictionary<(SubItemKind, int, ParentPath), bool>();

        public bool GetVertexSelection(int index, Stack<BlockReference> parents) => GetSubItem(SubItemKind.Vertex, index, parents);
        public void SetVertexSelection(int index, bool value, Stack<BlockReference> parents) => SetSubItem(SubItemKind.Vertex, index, value, parents);
        public bool GetEdgeSelection(int index, Stack<BlockReference> parents) => GetSubItem(SubItemKind.Edge, index, parents);
        public void SetEdgeSelection(int index, bool value, Stack<BlockReference> parents) => SetSubItem(SubItemKind.Edge, index, value, parents);
        public bool GetFaceSelection(int index, Stack<BlockReference> parents) => GetSubItem(SubItemKind.Face, index, parents);
        public void SetFaceSelection(int index, bool value, Stack<BlockReference> parents) => SetSubItem(SubItemKind.Face, index, value, parents);

        private bool GetSubItem(SubItemKind kind, int index, Stack<BlockReference> parents) =>
            m_SubItemSelection.TryGetValue((kind, index, new ParentPath(parents ?? new Stack<BlockReference>())), out bool value) && value;

        private void SetSubItem(SubItemKind kind, int index, bool value, Stack<BlockReference> parents) =>
            m_SubItemSelection[(kind, index, new ParentPath(parents ?? new Stack<BlockReference>()))] = value;

        /// <summary>The curves of the edges bounding a face, loop by loop in loop order (the outer loop first; inner loops only when asked);
        /// with <paramref name="oriented"/> an edge walked against its curve comes reversed.</summary>
        public IList<ICurve> GetEdgeCurves(int faceIndex, bool includeInnerLoops, bool oriented)
        {
            var curves = new List<ICurve>();
            var loops = Faces[faceIndex].Loops ?? new Loop[0];
            foreach (var loop in includeInnerLoops ? loops : loops.Take(1))
            {
                foreach (var oe in loop.Segments)
                {
                    ICurve c = Edges[oe.CurveIndex].Curve;
                    if (oriented && !oe.Sense)
                    {
                        c = (ICurve)((Entity)c).Clone();
                        c.Reverse();
                    }
                    curves.Add(c);
                }
            }
            return curves;
        }
    }
}

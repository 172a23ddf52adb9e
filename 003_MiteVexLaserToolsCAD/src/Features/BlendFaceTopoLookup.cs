// The edge or face of a body a blend face is built between, as the blend feature reads it from its definition's edge and face references.
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BlendFaceTopoLookup
    {
        readonly EdgeReferenceComponent m_Edge;
        readonly FaceReferenceComponent m_Face;

        public BlendFaceTopoLookup(EdgeReferenceComponent edge) { m_Edge = edge; }
        public BlendFaceTopoLookup(FaceReferenceComponent face) { m_Face = face; }

        public static implicit operator BlendFaceTopoLookup(EdgeReferenceComponent edge) => new BlendFaceTopoLookup(edge);
        public static implicit operator BlendFaceTopoLookup(FaceReferenceComponent face) => new BlendFaceTopoLookup(face);

        /// <summary>The body the edge or face belongs to.</summary>
        public Body Body => m_Edge != null ? m_Edge.Body : m_Face?.Body;

        /// <summary>The edge in the given state; null when this looks up a face.</summary>
        public Brep.Edge GetEdge(ModelState state) => m_Edge?.GetEdge(state);

        /// <summary>The face in the given state; null when this looks up an edge.</summary>
        public Brep.Face GetFace(ModelState state) => m_Face?.GetFace(state);
    }
}

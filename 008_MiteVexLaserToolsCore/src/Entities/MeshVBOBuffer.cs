/*
 * Adds whole Eyeshot meshes to a triangle buffer. A FastMesh passes its float coordinate array and
 * triangle array, and a regular Mesh passes its points and index triangles. Both are rebased onto
 * the vertices already stored.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities;

public class MeshVBOBuffer : AVBOBuffer
{
    public MeshVBOBuffer(RenderContextBase rcb, Entity parent) : base(rcb, parent, primitiveType.Triangles)
    {
    }

    public void Add(FastMesh fm)
    {
        // The cast selects the float-coordinate overload, so the point array is appended as raw
        // XYZ triples.
        AddMeshData((IEnumerable<float>)fm.PointArray, fm.TriangleArray);
    }
    public void Add(Mesh m)
    {
        AddMeshData(m.Vertices, m.Triangles);
    }
}

/*
 * Mesh helpers. They copy colour and material from a Mesh or Brep onto a target mesh, extrude each
 * curve into a mesh and shift all the results by one offset, and compare two meshes by counts,
 * then triangle indices, then optionally vertex positions within a tolerance.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MiteVex.LaserTools.Core.Util
{
    public class MeshUtil
    {
		public static void CloneMeshDisplayProperties(Mesh sourceMesh, Mesh targetMesh)
        {
            targetMesh.ColorMethod = sourceMesh.ColorMethod;
            targetMesh.Color = sourceMesh.Color;
            // Material application is attempted only when a name is set. Any exception it throws
            // is swallowed, so the target keeps the colour settings copied above.
            if (sourceMesh.MaterialName != null)
            {
                try
                {
                    targetMesh.ApplyMaterial(sourceMesh.MaterialName, textureMappingType.Cylindrical, 1.0, 1.0);
                }
                catch { }
            }
        }
        public static void CloneBrepDisplayProperties(Brep sourceBrep, Mesh targetMesh)
        {
            targetMesh.ColorMethod = sourceBrep.ColorMethod;
            targetMesh.Color = sourceBrep.Color;
            if (sourceBrep.MaterialName != null)
            {
                try
                {
                    targetMesh.ApplyMaterial(sourceBrep.MaterialName, textureMappingType.Cylindrical, 1.0, 1.0);
                }
                catch { }
            }
        }

        public static List<Mesh> Extrude(IList<ICurve> curves, Vector3D extrusionVec, Vector3D offsetVec, double tolerance)
        {
            var meshes = new List<Mesh>();
            foreach (var curve in curves)
            {
                // Produces one mesh per curve, in the same order as the input list.
                meshes.Add(curve.ExtrudeAsMesh(extrusionVec, tolerance, Mesh.natureType.Smooth));
            }
            // The offset is applied after extrusion, so it moves every mesh by the same amount.
            meshes.ForEach(msh => msh.Translate(offsetVec));
            return meshes;
        }
        public static bool Compare(Mesh a, Mesh b, bool countsOnly, bool compareVerts = false, double vertCompTolerance = 0.01)
        {
            if (ReferenceEquals(a, b)) return true; ;
            // At this point exactly one null argument means the meshes differ. Both null counts as
            // equal.
            if ((a == null) != (b == null)) return false;
            if (a == null) return true;
            if (a.Vertices.Length != b.Vertices.Length) return false;
            if (a.Triangles.Length != b.Triangles.Length) return false;
            if (a.MeshNature != b.MeshNature) return false;
            // With countsOnly, equal vertex and triangle counts plus the same mesh nature are
            // enough.
            if (countsOnly) return true;

            // compare triangles:
            for (int i = 0; i < a.Triangles.Length; ++i)
            {
                if (a.Triangles[i].V1 != b.Triangles[i].V1 ||
                    a.Triangles[i].V2 != b.Triangles[i].V2 ||
                    a.Triangles[i].V3 != b.Triangles[i].V3)
                {
                    return false;
                }
            }

            if (!compareVerts) return true; // Skip comparing the vertex contents
                                            // compare vertices:
            var tolSqr = vertCompTolerance * vertCompTolerance;
            var result = true;
            Parallel.For(0, a.Vertices.Length, (int i, ParallelLoopState state) =>
            {
                if (a.Vertices[i].DistanceToSqu(b.Vertices[i]) > tolSqr)
                {
                    result = false;
                    // On the first mismatch found, the result is set to false and the parallel
                    // loop is asked to stop starting later iterations.
                    state.Break();
                }
            });
            return result;
        }
	}
}

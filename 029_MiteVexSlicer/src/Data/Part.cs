/*
 * Couples a mesh with its transform, supports and an optional slicer parameter set. It can
 * deep-copy itself, or test whether another part has the same transform and matching geometry.
 */
using System;
using System.Collections.Generic;
using g3;

namespace MiteVex.Slicer.Data
{
    public class Part
    {
        /// <summary>
        /// Tolerance handed to MeshUtil.CompareMeshes when geometry is compared.
        /// </summary>
        private static readonly double s_CompareTol = 0.0001;
        private static readonly double s_CompareAngleTol = 0.0017453292519943296;
        private static readonly double s_CompareAngleCos = Math.Cos(s_CompareAngleTol);

        public Part(DMesh3 mesh, Transform trsf)
        {
            Mesh = mesh;
            this.Transform = trsf;
            Parameters = null;
            Supports = new List<Support>();
        }

        public Part(DMesh3 mesh, Transform trsf, IEnumerable<Support> supports) : this(mesh, trsf)
        {
            Supports.AddRange(supports);
        }

        /// <summary>
        /// Copies the mesh, transform and each support into new objects, but assigns Parameters by
        /// reference, so the copy shares the original's parameter set until it is reassigned, as
        /// the SliceData copy constructor does.
        /// </summary>
        public Part(Part other)
        {
            Mesh = new DMesh3(other.Mesh, true, other.Mesh.Components);
            this.Transform = new Transform(other.Transform);
            Parameters = other.Parameters;
            Supports = other.Supports.ConvertAll(sup => new Support(sup));
        }

        public DMesh3 Mesh { get; }
        public Transform Transform { get; }
        public List<Support> Supports { get; }
        public SlicerParameters Parameters { get; set; }

        /// <summary>
        /// Transforms are checked first, so a mismatch returns before the costlier mesh comparison;
        /// compareVertices is passed inverted as the last argument of CompareMeshes.
        /// </summary>
        public bool EqualMeshAndTransform(Part p, bool compareVertices)
        {
            // compare transforms
            if (!Transform.Equals(p.Transform))
                return false;

            // compare meshes
            return MeshUtil.CompareMeshes(Mesh, p.Mesh, s_CompareTol, !compareVertices);
        }
    }
}

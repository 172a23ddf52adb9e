// Stand-in for devDept Eyeshot's FemMesh (finite-element mesh): plain. The stand-in has no volume meshing or solver: a FemMesh
// holds the surface mesh it was made from (its boundary) with the material given; regenerating keeps the triangles.
using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public class FemMesh : Mesh
    {
        public FemMesh(Mesh boundary, Material material) : base(boundary, true)
        {
            Material = material;
        }

        /// <summary>The material the elements are made of.</summary>
        public Material Material { get; set; }

        /// <summary>The outer surface of the element mesh (here the mesh itself, as a plain Mesh).</summary>
        public Mesh BoundaryMesh => new Mesh(this, true);

        public override object Clone() => new FemMesh(this, Material);
    }

    public partial class Mesh
    {
        /// <summary>The finite-element mesh of this (closed) surface mesh with the given material (see FemMesh).</summary>
        public FemMesh ConvertToFemMesh(Material material, bool parabolic = true) => new FemMesh(this, material);
    }
}

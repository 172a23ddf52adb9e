/*
 * Pairs a g3 mesh with a transform, both read-only after construction. The copy constructor builds
 * a new DMesh3 and a new Transform from the source's.
 */
using g3;
using System;


namespace MiteVex.Slicer.Data
{
	public class Support
	{
		public Support(DMesh3 mesh, Transform trsf)
		{
			this.Mesh = mesh;
			this.Transform = trsf;
		}
		public Support(Support other) 
		{ 
			this.Mesh = new DMesh3(other.Mesh, true, other.Mesh.Components);

			this.Transform = new Transform(other.Transform);
		}

		public DMesh3 Mesh { get; }
		public Transform Transform { get; }


		/// <summary>
		/// Checks the transforms first and returns false at once on a mismatch. Otherwise
		/// MeshUtil.CompareMeshes decides, using a 0.0001 tolerance and the negation of
		/// compareVertices.
		/// </summary>
		public bool EqualMeshAndTransform(Support s, bool compareVertices)
		{
			if (!this.Transform.Equals(s.Transform))
				return false;

			return MeshUtil.CompareMeshes(this.Mesh, s.Mesh, s_CompareTol, ! compareVertices);
		}

        private static readonly double s_CompareTol = 0.0001;
    }
}

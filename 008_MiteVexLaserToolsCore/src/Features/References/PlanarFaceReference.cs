/*
 * Reference to one planar face of a mesh or brep, resolved into a frame lying in that face. The
 * constructor checks that the face is usable and keeps only its index. Compute later reads the
 * entity again and builds Frame from the triangle's vertices or from the planar surface. Setting a
 * new FaceIndex marks the reference dirty, and Compute clears the flag.
 */
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features.References
{ 
    public class PlanarFaceReference : AFrameReference
    {
        public PlanarFaceReference(SelectedFace sf, DocumentWrapper doc)
            : base(doc.GetFeatureForSelectedItem(sf), ((sf).Item as Entity))
        {
            // For a mesh this is a triangle index and for a brep a face index; Compute reads it
            // the same way.
            m_FaceIndex = sf.Index;
            var entity = GetEntity();

            var m = entity as Mesh;
            var b = entity as Brep;
            if (m == null && b == null)
            {
                throw new System.ArgumentException("Given face must be part of a mesh or brep.");
            }
            if (b != null)
            {
                Brep.Face f = b.Faces[m_FaceIndex];
                if (f.Surface is CylindricalSurf || f.Surface is RevolvedSurf || f.Surface is ToroidalSurf)  // Curved surfaces have no Plane!
                    throw new System.ArgumentException("Given face is not a plane");
                // Only planar brep faces pass; mesh faces need no check here because Compute
                // builds a plane from the triangle's three vertices.
                if (!(f.Surface is PlanarSurf)) throw new System.ArgumentException("Given face is not a plane");
            }
        }

        public PlanarFaceReference(PlanarFaceReference other)
            : base(other)
        {
            m_FaceIndex = other.m_FaceIndex;
        }

        public PlanarFaceReference(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute falls back to face 0.
            m_FaceIndex = elmt.IntAttribute("FaceIndex", 0);
        }

        public int FaceIndex {
            get => m_FaceIndex;
            set {
                // Only a real change sets Dirty; assigning the same index leaves the flag alone.
                if (m_FaceIndex != value) {
                    m_FaceIndex = value;
                    Dirty.Value = true;
                }
            }
        }

        int m_FaceIndex;

        public override object Clone() {
            return new PlanarFaceReference(this);
        }

        public override void Compute()
        {
            var entity = GetEntity();

            var mesh = entity as Mesh;
            if (mesh != null)
            {
                IndexTriangle tri = mesh.Triangles[m_FaceIndex];
                // The plane passes through the triangle's three vertices, so its normal depends on
                // their order V1, V2, V3.
                var p = new Plane(mesh.Vertices[tri.V1], mesh.Vertices[tri.V2], mesh.Vertices[tri.V3]);
                Frame = new Geometry.Frame(p);
            } else {
                var brep = entity as Brep;
                if (brep != null)
                {
                    Brep.Face f = brep.Faces[m_FaceIndex];
                    // Curved faces clear Frame, while any other non-planar surface kind leaves the
                    // previous Frame in place.
                    if ((f.Surface is CylindricalSurf || f.Surface is RevolvedSurf || f.Surface is ToroidalSurf)) // Curved surfaces have no Plane!
                        Frame = null;
                    else if (f.Surface is PlanarSurf psurf) {
                        Frame = new Geometry.Frame(psurf.Plane);
                    }
                }
            }
            // Reached on every path, including those that left Frame unchanged, so the reference
            // counts as up to date afterwards.
            Dirty.Value = false;
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx) {
            XElement elmt = base.ConvertToXElement(name, ctx);
            elmt.SetAttributeValue("FaceIndex", m_FaceIndex);
            return elmt;
        }

    }
}

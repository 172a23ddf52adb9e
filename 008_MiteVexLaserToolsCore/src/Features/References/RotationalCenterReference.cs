/*
 * Reference to a cylindrical, revolved or toroidal brep face, resolved into the frame of that
 * surface's plane. The constructor rejects other entities and surface kinds up front and stores
 * only the face index. Compute repeats the lookup and throws if the face does not qualify. A face
 * index of -1, the default when the XML has no FaceIndex, makes Compute throw
 * NotImplementedException.
 */
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features.References {

    public class RotationalCenterReference : AFrameReference {
        int m_FaceIndex;


        public RotationalCenterReference(SelectedFace sf, DocumentWrapper doc)
            : base(doc.GetFeatureForSelectedItem(sf), ((sf).Item as Entity)) {
            m_FaceIndex = sf.Index;
            var entity = GetEntity();
            var brep = entity as Brep;

            if (brep == null) {
                throw new System.ArgumentException("Given face must be part of a brep.");
            }
            Brep.Face f = brep.Faces[m_FaceIndex];

            if (!(f.Surface is CylindricalSurf || f.Surface is RevolvedSurf || f.Surface is ToroidalSurf))  // Only this surface type has a center
                throw new System.ArgumentException("Given face does not have a rotational center.");
        }

        public RotationalCenterReference(RotationalCenterReference other) : base(other) {
            m_FaceIndex = other.m_FaceIndex;
        }

        public RotationalCenterReference(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx) {
            m_FaceIndex = elmt.IntAttribute("FaceIndex", -1);
        }

        public override object Clone() {
            return new RotationalCenterReference(this);
        }

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx) {
            XElement elmt = base.ConvertToXElement(name, ctx);
            elmt.SetAttributeValue("FaceIndex", m_FaceIndex);
            return elmt;
        }

        public override void Compute()
        {
            var entity = GetEntity();

            if (m_FaceIndex >= 0)
            {
                var brep = entity as Brep;

                // Checked again here because a reference built from XML never ran the
                // constructor's checks.
                if (!(entity is Brep))
                {
                    throw new System.ArgumentException("Given face must be part of a brep.");
                }
                Brep.Face f = brep.Faces[m_FaceIndex];

                // Each rotational surface type supplies a Plane that becomes the frame. A face of
                // any other kind throws instead of keeping an older Frame, so a face that changed
                // type fails loudly.
                if (f.Surface is CylindricalSurf cylsurf)
                {
                    this.Frame = new Geometry.Frame(cylsurf.Plane);
                }
                else
                if (f.Surface is RevolvedSurf revsurf)
                {
                    this.Frame = new Geometry.Frame(revsurf.Plane);
                }
                else
                if (f.Surface is ToroidalSurf torsurf)
                {
                    this.Frame = new Geometry.Frame(torsurf.Plane);
                }
                else
                throw new System.ArgumentException("Given face does not have a rotational center.");
            }
            else
                throw new System.NotImplementedException("currently only faces can be used for rotational center references");
        }
    }
}

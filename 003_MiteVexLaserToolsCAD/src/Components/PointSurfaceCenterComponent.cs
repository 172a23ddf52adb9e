/*
 * Gives the origin of a planar face's plane as a point, resolved against a model state; each way
 * resolution can fail throws DefinitionException.
 */
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Components
{
    public class PointSurfaceCenterComponent : APointComponent
    {
        public FaceReferenceComponent Face { get; } = new FaceReferenceComponent();

        public PointSurfaceCenterComponent()
        {
        }

        public PointSurfaceCenterComponent(Body b, string faceID)
        {
            Face.SetToFace(b, faceID);
        }

        public override Point3D GetPosition(ModelState state)
        {
            // Checks in order that the body exists in the state, is a Brep, has the face, and that
            // the face has a surface; each missing step throws its own message.
            var be = state.GetBodyState(Face.Body);
            if (be == null)
                throw new Core.Exceptions.DefinitionException("Referenced body not found in state.");

            if (!(be is Brep brep))
                throw new Core.Exceptions.DefinitionException("Body edge center point must be defined on a brep body.");

            var face = Face.GetFace(state);
            if (face == null)
                throw new Core.Exceptions.DefinitionException("Referenced face not found.");

            // The Brep is rebuilt when the face has no parametric surfaces, before its first
            // surface is read.
            if (face.Parametric == null)
                brep.Rebuild();

            var surface = face.Parametric.FirstOrDefault();
            if (surface == null)
                throw new Core.Exceptions.DefinitionException("Referenced face has no geometry.");

            // Only planar surfaces are supported, and the result is the plane's origin rather than
            // a centroid computed from the face.
            if (surface is PlanarSurface ps)
                return ps.Plane.Origin;
            else
                throw new Core.Exceptions.DefinitionException("Referenced face has unsupported geometry type.");
        }

        public override APointComponent Copy()
        {
            var p = new PointSurfaceCenterComponent(Face.Body, Face.FaceID);
            return p;
        }
    }
}

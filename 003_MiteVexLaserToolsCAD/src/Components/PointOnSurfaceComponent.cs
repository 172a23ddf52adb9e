/*
 * Defines a point by a face reference plus (u, v) parameters on the face's first parametric
 * surface, so the point follows that face in each model state.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Components
{
    public class PointOnSurfaceComponent : APointComponent
    {
        public FaceReferenceComponent Face { get; } = new FaceReferenceComponent();

        public Core.Components.DoubleComponent FaceParamU { get; } = new Core.Components.DoubleComponent();

        public Core.Components.DoubleComponent FaceParamV { get; } = new Core.Components.DoubleComponent();

        public PointOnSurfaceComponent()
        {
        }

        public PointOnSurfaceComponent(Body b, string faceID, double u, double v)
        {
            Face.SetToFace(b, faceID);
            FaceParamU.Value = u;
            FaceParamV.Value = v;
        }

        /// <summary>
        /// Turns a 3D point into parameters by taking its closest point on the face's first
        /// surface, read without a model state.
        /// </summary>
        public PointOnSurfaceComponent(Body b, string faceID, Point3D pointOnFace)
        {
            Face.SetToFace(b, faceID);
            Face.GetFace().Parametric[0].ClosestPointTo(pointOnFace, out double u, out double v);
            FaceParamU.Value = u;
            FaceParamV.Value = v;
        }

        public override Point3D GetPosition(ModelState state)
        {
            // Reads the face in the given model state, like the face center component.
            return Face.GetFace(state).Parametric[0].PointAt(FaceParamU, FaceParamV);
        }

        /// <summary>
        /// The copy refers to the same body and face ID and keeps the same parameter values.
        /// </summary>
        public override APointComponent Copy()
        {
            return new PointOnSurfaceComponent(Face.Body, Face.FaceID, FaceParamU.Value, FaceParamV.Value);
        }
    }
}

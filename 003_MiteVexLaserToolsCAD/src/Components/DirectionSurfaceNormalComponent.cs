using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// This component defines a direction by specifying the normal of a face.
    /// It needs the specification of the respective face and the u/v parameters on that face in which to compute the normal.
    /// </summary>
    public class DirectionSurfaceNormalComponent : ADirectionComponent
	{
		#region Properties

		/// <summary>
		/// The referenced face.
		/// </summary>
		public FaceReferenceComponent Face { get; } = new FaceReferenceComponent();

		/// <summary>
		/// The u parameter on the referenced face.
		/// </summary>
		public DoubleComponent FaceParamU { get; } = new DoubleComponent();

		/// <summary>
		/// The v parameter on the referenced face.
		/// </summary>
		public DoubleComponent FaceParamV { get; } = new DoubleComponent();

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DirectionSurfaceNormalComponent() { }

		/// <summary>
		/// Creates a new instance and sets its data given u/v coordinates on a referenced planar face.
		/// </summary>
		/// <param name="b">The body on which the referenced face is located.</param>
		/// <param name="faceID">The face ID.</param>
		/// <param name="u">The u coordinate on the referenced face.</param>
		/// <param name="v">The v coordinate on the referenced face.</param>
		public DirectionSurfaceNormalComponent(Body b, string faceID, double u, double v)
		{
			// The face reference is set before the parameters so u/v always belong to that face.
			Face.SetToFace(b, faceID);
			FaceParamU.Value = u;
			FaceParamV.Value = v;
		}

		/// <summary>
		/// Creates a new instance and sets its data given a point on a referenced planar face.
		/// </summary>
		/// <param name="b">The body on which the referenced face is located.</param>
		/// <param name="faceID">The face ID.</param>
		/// <param name="pointOnFace">The point on the referenced face.</param>
		public DirectionSurfaceNormalComponent(Body b, string faceID, Point3D pointOnFace)
		{
			Face.SetToFace(b, faceID);
            // Projects the point onto the first parametric surface of the face. A point off the
            // face snaps to the closest surface point, and its u/v are kept.
            Face.GetFace().Parametric[0].ClosestPointTo(pointOnFace, out double u, out double v);
			FaceParamU.Value = u;
			FaceParamV.Value = v;
		}

		#endregion

		#region ADirectionComponent implementation

		/// <inheritdoc/>
		public override Vector3D GetDirection(ModelState state)
		{
            // Reads the face in the given model state, using the first parametric surface only.
            return Face.GetFace(state).Parametric[0].NormalAt(FaceParamU, FaceParamV);
        }

		public override ADirectionComponent Copy()
		{
			var other = new DirectionSurfaceNormalComponent();
			// The copy refers to the same body and face ID rather than a duplicated face.
			other.Face.SetToFace(Face.Body, Face.FaceID);
			other.FaceParamU.Value = FaceParamU.Value;
			other.FaceParamV.Value = FaceParamV.Value;
			return other;
		}

		#endregion
	}
}

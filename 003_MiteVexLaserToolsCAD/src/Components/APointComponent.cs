using System;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.CAD.Serialization;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Exceptions;

namespace MiteVex.LaserTools.CAD.Components
{
    /// <summary>
    /// This component possibly carries some data to compute a 3D point.
    /// </summary>
    public abstract class APointComponent : ComponentContainer
	{
		/// <summary>
		/// This method returns the actual position as it is defined by this instance and a given state (instance).
		/// For example, if a point on a feature face is defined, the exact location in the given state of the model is computed.
		/// </summary>
		/// <param name="state"></param>
		/// <returns></returns>
		public abstract Point3D GetPosition(ModelState state);

        public abstract APointComponent Copy();

		/// <summary>
		/// Converts a saved point reference into the matching point component. Unknown reference
		/// types throw.
		/// </summary>
		public static APointComponent FromPointReference(APointReference pr, FeatureSerializationContext ctx)
		{
			if (pr is CenterPointReference cPR)
			{
				var feat = cPR.Feature;
				var entity = feat.Entities.GetEntityByIndex(cPR.EntityIndex);
				if (feat is Sketch sketch)
					return new CenterPointCurve2DComponent(sketch, entity as ICurve);
				else if (feat is Sketch3D sketch3d)
					return new CenterPointCurve3DComponent(sketch3d, entity as ICurve);
				else
					throw new Exception($"Cannot convert center point reference. Used feature is neither Sketch nor Sketch3D.");
			}
			else if (pr is PointOnCurveReference pocR)
			{
				var feat = pocR.Feature;
				var c = feat.Entities.GetEntityByIndex(pocR.EntityIndex) as ICurve;
				// Maps the normalized parameter back into the curve domain. With domain [1, 5] and
				// value 0.5 this gives 1 + 4·0.5 = 3; the constructors then normalize it again.
				var param = c.Domain.t0 + c.Domain.Length * pocR.NormalizedCurveParam;
				if (feat is Sketch sketch)
					return new PointOnCurve2DComponent(sketch, c, param);
				else if (feat is Sketch3D sketch3d)
					return new PointOnCurve3DComponent(sketch3d, c, param);
				else
					throw new Exception($"Cannot convert point on curve reference. Used feature is neither Sketch nor Sketch3D.");
			}
			else if (pr is VertexReference vR)
			{
				// Vertex references need the CAD model context; any other context makes mCTX null
				// and the loop throws.
				var mCTX = (ctx as CADModelSerializationContext);
				var feat = vR.Feature;
				var vertIndx = vR.EntityIndex;
				Body b = null;
				foreach(var body in mCTX.Model.Bodies)
				{
					// EntityIndex counts only the bodies created by this feature, in model order.
					// Index 2 picks the third such body.
					if (body.CreatedBy == feat)
					{
						if (vertIndx == 0)
						{
							b = body; break;
						}
						else --vertIndx;
					}
				}
				if (b == null)
					throw new Exception("Cannot convert vertex reference. No body found matching the stored entity index.");
				return new PointBodyVertexComponent(b, vR.VertexIndex);
			}
			else if (pr is WorkPointReference wPR)
			{
				// The work point is looked up among already converted features, so it must have
				// been converted before this reference.
				return new PointWorkPointComponent(ctx.ConvertedFeatureDictionary[wPR.Feature] as WorkPointFeature);
			}
			else
				throw new Exception($"Cannot convert point reference of type {pr.GetType().FullName}.");
		}
	}
}

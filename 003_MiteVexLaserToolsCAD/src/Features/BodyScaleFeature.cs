/*
 * Scales listed bodies about a root point by separate X, Y and Z factors as one step of the
 * model's feature history. OnCompute builds one transform, then clones each body's previous state,
 * transforms the clone and stores it in the result state wrapped with the body's ID. The
 * definition is read from and written to a child element named Definition.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features;

public class BodyScaleFeature : AModelFeature<BodyScaleDefinition>
{
	#region <Constructors>
	public BodyScaleFeature(string name, Model mdl, BodyScaleDefinition def)
		: base(name, mdl, new ModelFeatureEntityCollection())
	{
		Definition = def;
	}
	#endregion
	#region <Methods>
	protected override void OnCompute(ModelState previousState, ModelState resultState)
	{
		// Only the loop's half of the progress is split across the bodies. With an empty list this
		// is infinity, but the loop then never adds it.
		var progressPerBody = 0.5 / Definition.BodyIDs.Data.Count;

		ExecuteInThread(() =>
		{
			Status.Progress = 0;
			var vec = Definition.ScaleFactors.Value;
			var scaleFrame = new Frame(new Point3D(), new Vector3D(vec.X, 0, 0), new Vector3D(0, vec.Y, 0), new Vector3D(0, 0, vec.Z), false);
			var originFrame = new Frame(Definition.ScaleRoot.Value);

			var t1 = scaleFrame.GetTransform();

			var t2 = originFrame.GetTransform();
			var t3 = originFrame.GetInverseTransform();

			// Moves the root to the origin, scales, then moves it back. E.g. root (10,0,0) and X
			// factor 0.5: point (20,0,0) becomes (10,0,0), then (5,0,0), then (15,0,0).
			var transformation = t2 * t1 * t3;

			foreach (var id in Definition.BodyIDs)
			{
				var body = Model.Bodies[id];
				// Cloning leaves the previous state's geometry untouched. A body with no previous
				// state stays null and gets no result state here.
				var bodyState = (Entity)previousState.GetBodyState(body)?.Clone();

				try { bodyState?.TransformBy(transformation); Status.Progress += progressPerBody; }
				catch { throw new Exception("Failed to scale body " + id); }

				if (bodyState != null)
				{
					// Only Brep, Mesh and PointCloud results are written to the result state.
					if (bodyState is Brep brep)
						resultState.SetBodyState(body, new BrepWithIDs(body.ID, brep));
					else if (bodyState is Mesh mesh)
						resultState.SetBodyState(body, new MeshWithIDs(body.ID, mesh));
					else if (bodyState is PointCloud cloud)
						resultState.SetBodyState(body, new PointCloudWithIDs(body.ID, cloud));
				}
			}
			Status.Progress = 1;
		}
		, 20);
	}
	#endregion

	#region <Serialization>
	public BodyScaleFeature(XElement elmt, CADModelSerializationContext ctx)
	  : base(elmt, ctx, new ModelFeatureEntityCollection())
	{
		Definition = new BodyScaleDefinition(elmt.Element("Definition"), ctx);
	}

	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext castedCtx)
			throw new Exception("BodyScaleFeature can only be serialized in a CADModelSerializationContext!");

		var elmt = base.ConvertToXElement(castedCtx);
		if (Definition != null)
			elmt.Add(Definition.ConvertToXElement("Definition", ctx));

		return elmt;
	}
	#endregion
}

/*
 * Builds sketch curves where two sets of faces meet. ComputeSketchEntities turns each face set
 * into parametric surfaces for the previous model state, intersects the two lists inside the
 * delegate given to ExecuteInThread, and gives each resulting curve its own style before returning
 * it. For XML, the definition is nested under a Definition child element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features;

public class Sketch3DIntersectionCurveFeature : ASketch3DCurveFeature<Sketch3DIntersectionCurveDefinition>
{
	public Sketch3DIntersectionCurveFeature(string name, Model mdl, Sketch3DIntersectionCurveDefinition def) : base(name, mdl)
	{
		Definition = def;
	}

	protected override List<Entity> ComputeSketchEntities(ModelState previousState)
	{
		var surfacesF = GetSurfaces(Definition.FacesF, previousState);
		var surfacesG = GetSurfaces(Definition.FacesG, previousState);
		var result = new List<Entity>();
		// Assigned through the out argument and read inside the delegate; it stays null until
		// Surface.Intersection runs.
		ICurve[] intersectionResult = null;

		ExecuteInThread(() =>
		{
			// The status alone decides the outcome: OmmitedToCompute yields curves, and every
			// other status, Success included, throws.
			var status = Surface.Intersection(surfacesF, surfacesG, 0.01, out intersectionResult);
			if (status == ssiFailureType.OmmitedToCompute) //not sure why Success is returned with the wrong result sometimes
			{
				foreach (var c in intersectionResult)
				{
					var e = c as Entity;
					// Each curve takes its line weight (8.5) and its colour (yellow) from its own
					// settings rather than inheriting them.
					e.LineWeightMethod = colorMethodType.byEntity;
					e.LineWeight = 8.5f;
					e.Color = System.Drawing.Color.Yellow;
					e.ColorMethod = colorMethodType.byEntity;
					result.Add(e);
				}
			}
			else
				throw new Exception("Intersection failed.");
		});

		return result;
	}

	/// <summary>
	/// Unlike the face-edge feature, faces are resolved against the given state, and a missing
	/// parametric surface causes a rebuild of that state's BrepWithIDs before the first surface of
	/// the face is read.
	/// </summary>
	private List<Surface> GetSurfaces(ObservableFaceCollectionComponent faces, ModelState state)
	{
		var res = new List<Surface>();
		foreach (var faceRef in faces)
		{
			var onrbf   = faceRef.GetFace(state);
			if (onrbf.Parametric == null)
				(state.GetBodyState(faceRef.Body) as BrepWithIDs).Rebuild();
			var parametric = onrbf.Parametric[0];
			res.Add(parametric);
		}
		return res;
	}


	#region File IO

	public Sketch3DIntersectionCurveFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx)
	{
		Definition = new Sketch3DIntersectionCurveDefinition(elmt.Element("Definition"), ctx);
	}

	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext mctx)
			throw new Exception("IntersectionCurveFeature can only be serialized in a CADModelSerializationContext!");

		var elmt = base.ConvertToXElement(mctx);

		if (Definition != null)
			elmt.Add(Definition.ConvertToXElement("Definition", ctx));

		return elmt;
	}

	#endregion // File IO
}

/*
 * Produces sketch curves from the edges of selected faces. ComputeSketchEntities first gathers one
 * parametric surface per face through GetSurfaces, then extracts each surface's edges inside the
 * delegate given to ExecuteInThread and returns them as entities. For XML, the definition is saved
 * and loaded under a Definition child element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features;

public class Sketch3DFaceEdgeCurvesFeature : ASketch3DCurveFeature<Sketch3DFaceEdgeCurvesDefinition>
{
	public Sketch3DFaceEdgeCurvesFeature(string name, Model mdl, Sketch3DFaceEdgeCurvesDefinition def) : base(name, mdl)
	{
		Definition = def;
	}

	protected override List<Entity> ComputeSketchEntities(ModelState previousState)
	{
		var surfaces = GetSurfaces(Definition.Faces);

		List<Entity> result = [];

		ExecuteInThread(() =>
		{
			foreach (var s in surfaces)
			{
				// Each edge curve is cast to Entity, and the edges of all faces go into one flat
				// list in face order.
				var e = s.ExtractEdges();
				foreach (var edge in e)
				{
					var edg = edge as Entity;
					result.Add(edg);
				}
			}
		});

		// The list is filled inside the delegate and returned after ExecuteInThread returns.
		return result;
	}

	/// <summary>
	/// Faces are resolved from the face reference itself, not from a model state. When a face has
	/// no parametric data yet, the body's BrepWithIDs is rebuilt first so that Parametric can be
	/// read, and only the first parametric surface of each face is used.
	/// </summary>
	private List<Surface> GetSurfaces(ObservableFaceCollectionComponent faces)
	{
		var res = new List<Surface>();
		foreach (var faceRef in faces)
		{
			var onrbf   = faceRef.GetFace();
			if (onrbf.Parametric == null)
				(faceRef.Body.GetEntity() as BrepWithIDs).Rebuild();
			var parametric = onrbf.Parametric[0];
			res.Add(parametric);
		}
		return res;
	}


	#region File IO

	public Sketch3DFaceEdgeCurvesFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx)
	{
		Definition = new Sketch3DFaceEdgeCurvesDefinition(elmt.Element("Definition"), ctx);
	}

	public override XElement ConvertToXElement(FeatureSerializationContext ctx)
	{
		if (ctx is not CADModelSerializationContext mctx)
			throw new Exception("GenerateFaceEdgesFeature can only be serialized in a CADModelSerializationContext!");

		var elmt = base.ConvertToXElement(mctx);

		if (Definition != null)
			elmt.Add(Definition.ConvertToXElement("Definition", ctx));

		return elmt;
	}

	#endregion // File IO
}

/*
 * Builds a single arc entity for a 3D sketch from the first three point components of its
 * definition, resolving each against a model state. The live preview and the sketch recompute
 * share this computation. Saving requires a CAD serialization context and nests the definition as
 * a "Definition" child.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class Sketch3DArcFeature : ASketch3DCurveFeature<Sketch3DArcDefinition>
  {
    public Sketch3DArcFeature(string name, Model mdl, Sketch3DArcDefinition def)
      : base(name, mdl)
    {
      Definition = def;
    }

    public Sketch3DArcFeature(XElement elmt, CADModelSerializationContext ctx)
      : base(elmt, ctx)
    {
      Definition = new Sketch3DArcDefinition(elmt.Element("Definition"), ctx);
    }

    public List<Entity> ComputePreviewEntities(ModelState state)
    {
      if (Definition.ArcPointComponents == null)
        throw new DefinitionException("No arc points defined.");
      // Points after the third are ignored, so three is the minimum. With only two, for example, a
      // DefinitionException reports "Only 2 points are defined".
      if (Definition.ArcPointComponents.Count < 3)
        throw new DefinitionException(string.Format("3 points are required to define the arc. Only {0} points are defined.", Definition.ArcPointComponents.Count));

      Arc arc = null;
      // Any exception in this block, including one thrown while resolving a point, is rethrown
      // with the colinear message, and the original exception is not kept.
      try
      {
        Point3D p1 = Definition.ArcPointComponents[0].GetPoint(state);
        Point3D p2 = Definition.ArcPointComponents[1].GetPoint(state);
        Point3D p3 = Definition.ArcPointComponents[2].GetPoint(state);
        arc = new Arc(p1, p2, p3, false);
      }
      catch
      {
        throw new Exception("Failed to compute arc. Selected points are colinear.");
      }

      return new List<Entity> { arc };
    }

    protected override List<Entity> ComputeSketchEntities(ModelState previousState)
    {
      // Points are resolved against the state before this feature, so they can refer to geometry
      // made by earlier features.
      return ComputePreviewEntities(previousState);
    }

    public override XElement ConvertToXElement(FeatureSerializationContext ctx)
    {
      var cadCtx = ctx as CADModelSerializationContext;
      // Any other context type stops saving with an exception before anything is written.
      if (cadCtx == null)
        throw new Exception("Sketch3DArcFeature can only be serialized in a CADModelSerializationContext!");
      XElement elmt = base.ConvertToXElement(cadCtx);
      if (Definition != null)
        elmt.Add(Definition.ConvertToXElement("Definition", ctx));
      return elmt;
    }
  }
}

/*
 * Builds one circle entity for a 3D sketch through the first three point components of its
 * definition, resolving them against a model state. The same method serves preview and sketch
 * recompute. Saving requires a CAD serialization context and nests the definition as a
 * "Definition" child.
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
  public class Sketch3DCircleFeature : ASketch3DCurveFeature<Sketch3DCircleDefinition>
  {
    public Sketch3DCircleFeature(string name, Model mdl, Sketch3DCircleDefinition def)
      : base(name, mdl)
    {
      Definition = def;
    }

    public Sketch3DCircleFeature(XElement elmt, CADModelSerializationContext ctx)
      : base(elmt, ctx)
    {
      Definition = new Sketch3DCircleDefinition(elmt.Element("Definition"), ctx);
    }

    public List<Entity> ComputePreviewEntities(ModelState state)
    {
      if (Definition.CirclePointComponents == null)
        throw new DefinitionException("No circle points defined.");
      // Only the first three points are read, so three is the minimum. With one point, for
      // example, a DefinitionException reports "Only 1 points are defined".
      if (Definition.CirclePointComponents.Count < 3)
        throw new DefinitionException(string.Format("3 points are required to define the circle. Only {0} points are defined.", Definition.CirclePointComponents.Count));

      Circle circle = null;
      // Any exception in this block, including one from resolving a point, is rethrown with the
      // colinear message, and the original exception is not kept.
      try
      {
        Point3D p1 = Definition.CirclePointComponents[0].GetPoint(state);
        Point3D p2 = Definition.CirclePointComponents[1].GetPoint(state);
        Point3D p3 = Definition.CirclePointComponents[2].GetPoint(state);
        circle = new Circle(p1, p2, p3);    
      }
      catch
      {
        throw new Exception("Failed to compute circle. Selected points are colinear.");
      }
      
      return new List<Entity> { circle };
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
        throw new Exception("Sketch3DCircleFeature can only be serialized in a CADModelSerializationContext!");
      XElement elmt = base.ConvertToXElement(cadCtx);
      if (Definition != null)
        elmt.Add(Definition.ConvertToXElement("Definition", ctx));
      return elmt;
    }
  }
}

/*
 * Definition for a 3D sketch circle: an ordered list of point components, of which
 * Sketch3DCircleFeature reads the first three to build the circle.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class Sketch3DCircleDefinition : AModelFeatureDefinition
  {
    /// <summary>
    /// The list is get-only and created with the object, so callers fill it in place rather than
    /// replacing it.
    /// </summary>
    public ComponentList<AComponent> CirclePointComponents { get; } = new ComponentList<AComponent>();

    public Sketch3DCircleDefinition() { }

    public Sketch3DCircleDefinition(Sketch3DCircleDefinition other)
      : base(other)
    {
    }

    public Sketch3DCircleDefinition(XElement elmt, CADModelSerializationContext context)
      : base(elmt, context)
    {
    }

    public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
    {
      var elmt = base.ConvertToXElement(name, ctx);
      return elmt;
    }
  }
}

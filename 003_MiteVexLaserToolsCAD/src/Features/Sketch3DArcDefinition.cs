/*
 * Definition for a 3D sketch arc: an ordered list of point components, of which Sketch3DArcFeature
 * reads the first three to build the arc.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class Sketch3DArcDefinition : AModelFeatureDefinition
  {    
    /// <summary>
    /// The list is get-only and created with the object, so callers fill it in place rather than
    /// replacing it.
    /// </summary>
    public ComponentList<MiteVex.LaserTools.Core.Components.AComponent> ArcPointComponents { get; } = new ComponentList<AComponent>();

    public Sketch3DArcDefinition() { }

    public Sketch3DArcDefinition(Sketch3DArcDefinition other)
      : base(other)
    {      
    }

    public Sketch3DArcDefinition(XElement elmt, CADModelSerializationContext context)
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

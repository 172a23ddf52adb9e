/*
 * Circle definition that uses a work point as centre, a work axis as normal and a fixed radius.
 * Compute first recomputes whichever input is dirty and then builds the circle. The XML form
 * stores both inputs as feature references plus the radius.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;


namespace MiteVex.LaserTools.Core.Features
{
  public class CircleByPointAndAxisDefinition : ACircleDefinition
  {
    // 
    // CTOR
    // 
    public CircleByPointAndAxisDefinition()
    {
    }

    // 
    // XElement serialization constructor
    // 
    public CircleByPointAndAxisDefinition( XElement elmt, FeatureSerializationContext ctx )
    {
      Axis = ctx.Features[ elmt.Attribute( "Axis" ) ] as WorkAxis;
      Root = ctx.Features[ elmt.Attribute( "Root" ) ] as WorkPoint;
      // Radius defaults to 0 when the attribute is missing.
      Radius = elmt.DoubleAttribute( "Radius", 0 );
    }

    public WorkAxis Axis { get; set;  }

    /// <summary>
    /// A new array is returned on each call, axis first and point second; unset inputs appear as
    /// null.
    /// </summary>
    public override IEnumerable< IHaveDirtyFlag > Inputs => new IHaveDirtyFlag[] { Axis, Root };

    public double Radius { get; set; }

    public WorkPoint Root { get; set; }


    public override Circle Compute()
    {
      // Both Axis and Root must be assigned before Compute is called.
      if ( Axis.Dirty )
        Axis.Compute();

      if ( Root.Dirty )
        Root.Compute();

      // The circle lies in the plane through the root point, with Axis.Dir as its normal.
      return new Circle( new Plane( Root.Coordinates, Axis.Dir ), Radius );
    }

    protected override XElement ConvertToXElement( FeatureSerializationContext ctx )
    {
      var elmt = new XElement( "CircleByPointAndAxisDefinition" );
      elmt.SetAttributeValue( "Axis", ctx.Features[ Axis ] );
      elmt.SetAttributeValue( "Root", ctx.Features[ Root ] );
      elmt.SetAttributeValue( "Radius", Radius );
      return elmt;
    }
  }
}

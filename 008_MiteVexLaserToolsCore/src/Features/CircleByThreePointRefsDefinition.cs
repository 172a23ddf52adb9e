using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Serialization;


namespace MiteVex.LaserTools.Core.Features
{
  /// <summary>
  /// Circle through three referenced points (e.g. picked mesh vertices); it follows the references
  /// whenever one of them reports itself dirty.
  /// </summary>
  public class CircleByThreePointRefsDefinition : ACircleDefinition
  {
    // 
    // CTOR
    // 
    public CircleByThreePointRefsDefinition()
    {
    }

    // 
    // XElement serialization constructor
    // 
    public CircleByThreePointRefsDefinition( XElement elmt, FeatureSerializationContext ctx )
    {
      // The references are read back in the order ConvertToXElement wrote them.
      Points = elmt.Elements( "Point" ).Select( e => APointReference.FromXElement( e, ctx ) ).ToArray();
    }

    /// <summary>
    /// The three points the circle passes through, in order.
    /// </summary>
    public APointReference[] Points { get; set; }

    public override IEnumerable< IHaveDirtyFlag > Inputs => Points;


    /// <summary>
    /// Dirty references are recomputed first, so the circle always runs through their current
    /// positions; the three points must not lie on one line.
    /// </summary>
    public override Circle Compute()
    {
      foreach ( var point in Points )
      {
        if ( point.Dirty )
          point.Compute();
      }

      return new Circle( Points[ 0 ].Position, Points[ 1 ].Position, Points[ 2 ].Position );
    }

    protected override XElement ConvertToXElement( FeatureSerializationContext ctx )
    {
      var elmt = new XElement( "CircleByThreePointRefsDefinition" );
      foreach ( var point in Points )
        elmt.Add( point.ConvertToXElement( "Point", ctx ) );
      return elmt;
    }
  }
}

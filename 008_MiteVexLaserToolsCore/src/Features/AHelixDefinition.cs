/*
 * Base for helix definitions: it holds a rotation sense and a work axis, and raises its dirty flag
 * when either is set to a new value. Subclasses supply the inputs, helix vertices, frame, curve
 * computation and cloning. ToXElement takes the subclass's ConvertToXElement output and adds the
 * element name, the concrete type name, the axis reference and the CW flag. FromXElement reverses
 * this: it looks up the stored type name by reflection and calls that type's (XElement,
 * FeatureSerializationContext) constructor, whose base part reads CW and Axis back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.Core.Features
{
  public abstract class AHelixDefinition :
    Interfaces.IHaveDirtyFlag, ICloneable
  {
    // 
    // CTOR
    // 
    protected AHelixDefinition()
    {
      // A new definition starts clean; only a later property change marks it dirty.
      Dirty = new Flag( this, false );
    }

    public Flag Dirty { get; }

    public abstract IEnumerable< Interfaces.IHaveDirtyFlag > Inputs { get; }

    public bool Clockwise
    {
      get => m_Clockwise;

      set
      {
        if ( m_Clockwise == value )
          return;

        m_Clockwise = value;
        Dirty.Value = true;
      }
    }

    public WorkAxis Axis
    {
      get => m_Axis;

      set
      {
        // The axis is compared by reference, so assigning a different but equal WorkAxis object
        // still marks the definition dirty.
        if ( ReferenceEquals( m_Axis, value ) )
          return;

        m_Axis = value;
        Dirty.Value = true;
      }
    }

    public abstract List< HelixVertex > HelixVertices { get; }

    public abstract Frame HelixFrame { get; }


    // 
    // Helpers
    // 
    public XElement ToXElement( string name, FeatureSerializationContext ctx )
    {
      var elmt = ConvertToXElement( ctx );
      elmt.Name = name;
      // Only the full type name is written, with no assembly name, and FromXElement resolves
      // exactly this string.
      elmt.SetAttributeValue( "Type", GetType().FullName );
      elmt.SetAttributeValue( "Axis", ctx.Features[ m_Axis ] );
      elmt.SetAttributeValue( "CW", Clockwise );
      return elmt;
    }

    public abstract object Clone();

    public abstract Curve Compute();

    public abstract XElement ConvertToXElement( FeatureSerializationContext ctx );

    public static AHelixDefinition FromXElement( XElement elmt, FeatureSerializationContext ctx )
    {
      if ( elmt == null )
        throw new ArgumentNullException( "elmt" );

      if ( ctx == null )
        throw new ArgumentNullException( "ctx" );

      // A missing Type attribute makes .Value throw a NullReferenceException before any of the
      // checks below.
      var typeName = elmt.Attribute( "Type" ).Value;
      // With throwOnError false, an unresolvable name returns null instead of throwing. A bare
      // full name is found only in the calling assembly or mscorlib.
      var type = Type.GetType( typeName, false );
      if ( type == null )
        throw new Exception( "Unknown helix definition type " + typeName + "." );

      if ( !type.IsSubclassOf( typeof( AHelixDefinition ) ) )
        throw new Exception( "Type " + typeName + " is not a helix definition." );

      var ctor = type.GetConstructor( new Type[] { typeof( XElement ), typeof( FeatureSerializationContext ) } );
      if ( ctor == null )
        throw new Exception( "Type " + typeName + " does not provide a deserialization constructor." );

      return (AHelixDefinition) ctor.Invoke( new object[] { elmt, ctx } );
    }


    // 
    // XElement serialization constructor
    // 
    protected AHelixDefinition( XElement elmt, FeatureSerializationContext serData )
      : this()
    {
      // CW falls back to false (counter-clockwise) when the attribute is absent.
      m_Clockwise = elmt.BoolAttribute( "CW", false );
      // The 'as' cast yields null when the referenced feature is not a WorkAxis.
      m_Axis = serData.Features[ elmt.Attribute( "Axis" ) ] as WorkAxis;
    }

    // 
    // Copy CTOR
    // 
    protected AHelixDefinition( AHelixDefinition other )
      : this()
    {
      // The copy shares the same WorkAxis object and gets its own fresh, clean dirty flag.
      m_Axis = other.m_Axis;
      m_Clockwise = other.m_Clockwise;
    }

    // 
    // Member variables
    // 
    private bool m_Clockwise;
    private WorkAxis m_Axis;
  }
}

/*
 * Builds a ruled surface between two or more helix features. Each input helix is computed, and its
 * vertices are moved into the first helix's frame using that helix's rotation, its height offset
 * and a per-helix whole-revolution offset. The vertices are then clipped to the angle range shared
 * by all helices, resampled, and lofted pairwise into one Brep, with one face between each pair of
 * consecutive edge curves. The resampled edges are kept so ReplaceEdges can swap some of them and
 * rebuild the Brep. Revolution offsets are serialized as a list aligned with InputFeatures, with
 * -1 for inputs that are not helices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Features
{
  public class HelicalSurfaceFeature : AFeature
  {
    // 
    // CTOR
    // 
    public HelicalSurfaceFeature( HelicalSurfaceFeature other ) : base( other.Name, other.Doc,
      new FixedFeatureEntityCollection() )
    {
      // The copy shares the same input feature objects; the offsets dictionary is a new instance
      // keyed by those same helices.
      foreach ( var input in other.InputFeatures )
        InputFeatures.Add( input );

      HelixRevolutionOffsets = new Dictionary< HelixFeature, int >();
      foreach ( var kvp in other.HelixRevolutionOffsets )
        HelixRevolutionOffsets.Add( kvp.Key, kvp.Value );
    }

    public HelicalSurfaceFeature( string n, DocumentWrapper doc ) : base( n, doc,
      new FixedFeatureEntityCollection() )
    {
      HelixRevolutionOffsets = new Dictionary< HelixFeature, int >();
    }

    // 
    // Properties
    // 
    public List< List< HelixVertex > > EdgeHelixVertices { get; private set; }

    /// <summary>
    /// The frame of the first helix, used as the common reference for all angles and heights.
    /// </summary>
    public Frame HelixFrame { get; private set; }

    /// <summary>
    /// Extra whole turns added to each helix's angles; a helix with no entry is treated as 0.
    /// </summary>
    public Dictionary< HelixFeature, int > HelixRevolutionOffsets { get; private set; }


    // 
    // METHODS
    // 
    [System.Diagnostics.CodeAnalysis.SuppressMessage( "Usage", "PC001:API not supported on all platforms",
      Justification = "<Pending>" )]
    public override void Compute()
    {
      Entities.Clear();
      m_DebugEntities.Clear();

      // With fewer than two inputs, Entities stays empty, while EdgeHelixVertices and HelixFrame
      // keep the values from the previous run.
      if ( InputFeatures.Count < 2 )
        return;

      var helixFeatures = InputFeatures.OfType< HelixFeature >().ToList();
      var helixDefinitions = helixFeatures.ConvertAll( hf => hf.Definition );
      // Every definition is computed before its frame and vertices are read below.
      helixDefinitions.ForEach( h => h.Compute() );
      HelixFrame = helixDefinitions.First().HelixFrame;

      var rotationAngles = new List< double >();
      var heightOfs = new List< double >();
      int revOffset = 0;
      for ( int i = 0; i < helixDefinitions.Count; i++ )
      {
        // The height offset is the Z of the helix's root in the first frame's local coordinates,
        // so the first helix gets 0.
        heightOfs.Add( HelixFrame.ToLocalPoint( helixDefinitions[ i ].HelixFrame.Root ).Z );

        var xaxis = HelixFrame.ToLocalVector( helixDefinitions[ i ].HelixFrame.X );
        revOffset = 0;
        HelixRevolutionOffsets.TryGetValue( helixFeatures[ i ], out revOffset );
        // Example: an X axis at local (0,1,0) with a revolution offset of 1 gives π/2 + 2π.
        // TryGetValue resets revOffset to 0 when the helix has no entry.
        rotationAngles.Add( Math.Atan2( xaxis.Y, xaxis.X ) + revOffset * 2 * Math.PI );
      }

      // Deep copies, so the shifts below leave the definitions' own vertex lists untouched.
      var edgeHelixVertices = helixDefinitions.ConvertAll( h =>
        h.HelixVertices.ConvertAll( hv => new HelixVertex( hv ) ) );

      // Use the first helix vertices as a reference.
      // Then adjust all other helices to use that same angle area.
      revOffset = 0;
      HelixRevolutionOffsets.TryGetValue( helixFeatures.First(), out revOffset );
      double revRotationAngle = revOffset * 2 * Math.PI;
      // For the first helix, rotationAngles[0] is just its revolution turns, because its X axis is
      // the frame's own; so this range equals its shifted range.
      double firstStartAngle = edgeHelixVertices[ 0 ][ 0 ].Angle + revRotationAngle;
      double firstEndAngle = edgeHelixVertices[ 0 ].Last().Angle + revRotationAngle;
      for ( int i = 0; i < helixDefinitions.Count; i++ )
      {
        foreach ( var hv in edgeHelixVertices[ i ] )
        {
          hv.RadiusAngleHeight.Y += rotationAngles[ i ];

          hv.RadiusAngleHeight.Z += heightOfs[ i ];
        }

        var currStartAngle = edgeHelixVertices[ i ][ 0 ].Angle;
        var currEndAngle = edgeHelixVertices[ i ].Last().Angle;

        // This intersects the ranges. For rising angles it keeps the larger start and the smaller
        // end, e.g. 0..10 and 1..12 give 1..10; for falling angles the comparisons are reversed.
        if ( firstStartAngle < firstEndAngle )
        {
          if ( currStartAngle > firstStartAngle )
            firstStartAngle = currStartAngle;

          if ( currEndAngle < firstEndAngle )
            firstEndAngle = currEndAngle;
        }
        else
        {
          if ( currStartAngle < firstStartAngle )
            firstStartAngle = currStartAngle;

          if ( currEndAngle > firstEndAngle )
            firstEndAngle = currEndAngle;
        }
      }

      // Narrows the range by 0.01 radians at each end, e.g. 1..10 becomes 1.01..9.99, so sampling
      // stays strictly inside every helix's span.
      if ( firstStartAngle < firstEndAngle )
      {
        firstStartAngle += 0.01;
        firstEndAngle -= 0.01;
      }
      else
      {
        firstStartAngle -= 0.01;
        firstEndAngle += 0.01;
      }

      EdgeHelixVertices = new List< List< HelixVertex > >();
      for ( int i = 0; i < edgeHelixVertices.Count; i++ )
      {
        // Each helix is resampled over the same start and end angle, with steps of at most
        // s_MaxAngleStepDeg.
        var uv = HelixVertex.BuildApproximationVertices( edgeHelixVertices[ i ], HelixFrame,
          s_MaxAngleStepDeg, firstStartAngle, firstEndAngle );
        EdgeHelixVertices.Add( uv );
      }

      var brep = BuildBrep( EdgeHelixVertices );
      brep.Color = Color.DarkGray;
      brep.ColorMethod = colorMethodType.byLayer;
      Entities.Add( brep );

      foreach ( var e in m_DebugEntities )
      {
        e.Color = Color.Red;
        e.ColorMethod = colorMethodType.byLayer;
        e.LineWeight = 8f;
        e.LineWeightMethod = colorMethodType.byLayer;
        Entities.Add( e );
      }
    }

    /// <summary>
    /// Each vertex list becomes a NURBS edge curve whose start and end vertices are stored at
    /// indices 2k and 2k+1. For each consecutive pair of curves, two straight side edges, the new
    /// curve edge and one face are added. Three lists give 6 vertices, 7 edges and 2 faces.
    /// </summary>
    private Brep BuildBrep( List< List< HelixVertex > > unifiedVerts )
    {
      var vertices = new List< Brep.Vertex >();
      var edges = new List< Brep.Edge >();
      var faces = new  List< Brep.Face >();

      int prevEdgeIdx = 0, currEdgeIdx = 0;
      int prevStartIdx = 0, prevEndIdx = 1;
      int currStartIdx = 0, currEndIdx = 1;
      var currEdge = HelixVertex.BuildCurve( unifiedVerts[ 0 ], HelixFrame, s_MaxAngleStepDeg );
      var prevEdge = currEdge;
      edges.Add( new Brep.Edge( currEdge, 0, 1 ) );
      vertices.Add( currEdge.StartPoint.AsVertex() );
      vertices.Add( currEdge.EndPoint.AsVertex() );

      for ( int i = 1; i < unifiedVerts.Count; i++ )
      {
        prevEdge = currEdge;

        prevEdgeIdx = currEdgeIdx;
        prevStartIdx = currStartIdx;
        prevEndIdx = currEndIdx;

        currEdge = HelixVertex.BuildCurve( unifiedVerts[ i ], HelixFrame, s_MaxAngleStepDeg );

        currStartIdx = vertices.Count;
        vertices.Add( currEdge.StartPoint.AsVertex() );

        currEndIdx = vertices.Count;
        vertices.Add( currEdge.EndPoint.AsVertex() );

        var sideStartEdge = new Brep.Edge( new Line( prevEdge.StartPoint, currEdge.StartPoint ), prevStartIdx, currStartIdx );
        int sideStartEdgeIdx = edges.Count;
        edges.Add( sideStartEdge );
        
        var sideEndEdge = new Brep.Edge( new Line( prevEdge.EndPoint, currEdge.EndPoint ), prevEndIdx, currEndIdx );
        int sideEndEdgeIdx = edges.Count;
        edges.Add( sideEndEdge );

        var nextEdge = new Brep.Edge( currEdge, currStartIdx, currEndIdx );
        currEdgeIdx = edges.Count;
        edges.Add( nextEdge );

        // The two curves' control points become the two columns of the surface net. Both curves
        // must have the same number of control points, and the previous curve's degree and knots
        // are used for the surface.
        var cps = new Point4D[prevEdge.ControlPoints.Length, 2];
        for ( int cpIdx = 0; cpIdx < prevEdge.ControlPoints.Length; cpIdx++ )
        {
          cps[ cpIdx, 0 ] = prevEdge.ControlPoints[ cpIdx ].Clone() as Point4D;
          cps[ cpIdx, 1 ] = currEdge.ControlPoints[ cpIdx ].Clone() as Point4D;
        }

        // Degree 1 with knots {0,0,1,1} across the pair makes the surface a straight ruling
        // between the two curves.
        var surf = new Brep.Face( new NurbsSurf( prevEdge.Degree, prevEdge.KnotVector, 1, new double[]{ 0, 0, 1, 1 },
          cps, 0 ),
          new Brep.Loop( new Brep.OrientedEdge[] {
            new Brep.OrientedEdge( sideStartEdgeIdx, true ),
            new Brep.OrientedEdge( currEdgeIdx, true ),
            new Brep.OrientedEdge( sideEndEdgeIdx, false ),
            new Brep.OrientedEdge( prevEdgeIdx, false )
          } ) );

        faces.Add( surf );
      }

      return new Brep( vertices.ToArray(), edges.ToArray(), faces.ToArray() );
    }

    /// <summary>
    /// Overwrites the stored edges from startIdx onward with the given lists, then rebuilds the
    /// Brep and swaps it in, keeping the colour of the first owned entity.
    /// </summary>
    public void ReplaceEdges( int startIdx, List< List< HelixVertex > > newEdgeVertices )
    {
      // Does nothing until Compute has produced edges and an entity.
      if ( EdgeHelixVertices == null )
        return;

      if ( Entities.OwnedEntities.Count == 0 )
        return;

      int lodIdx = 0;
      // startIdx plus newEdgeVertices.Count must not exceed the number of stored edges.
      for ( int i = startIdx; lodIdx < newEdgeVertices.Count; i++ )
        EdgeHelixVertices[ i ] = newEdgeVertices[ lodIdx++ ];

      var brep = BuildBrep( EdgeHelixVertices );
      brep.Color = Entities.OwnedEntities[ 0 ].Color;
      brep.ColorMethod = Entities.OwnedEntities[ 0 ].ColorMethod;
      Entities.Replace( Entities.OwnedEntities[ 0 ], brep );
    }

    /// <summary>
    /// Builds the same ruled surface as one Brep face, but from two vertex lists. Their first and
    /// last angles must agree within 0.001, and the control points are used without cloning.
    /// </summary>
    public static NurbsSurf BuildSurface( List< HelixVertex > leftEdgeVertices, List< HelixVertex > rightEdgeVertices,
      Frame helixFrame, double maxStepDeg )
    {
      if ( Math.Abs( leftEdgeVertices[ 0 ].Angle - rightEdgeVertices[ 0 ].Angle ) > 0.001 )
        throw new Exception( "Given left and right edge vertices must cover same angle area" );

      if ( Math.Abs( leftEdgeVertices.Last().Angle - rightEdgeVertices.Last().Angle ) > 0.001 )
        throw new Exception( "Given left and right edge vertices must cover same angle area" );

      var leftCurve = HelixVertex.BuildCurve( leftEdgeVertices, helixFrame, maxStepDeg );
      var rightCurve = HelixVertex.BuildCurve( rightEdgeVertices, helixFrame, maxStepDeg );

      var cps = new Point4D[leftCurve.ControlPoints.Length, 2];
      for ( int i = 0; i < leftCurve.ControlPoints.Length; i++ )
      {
        cps[ i, 0 ] = leftCurve.ControlPoints[ i ];
        cps[ i, 1 ] = rightCurve.ControlPoints[ i ];
      }

      return new NurbsSurf( leftCurve.Degree, leftCurve.KnotVector, 1, new double[]{ 0, 0, 1, 1 }, cps, 0 );
    }

    public HelicalSurfaceFeature( XElement elmt, FeatureSerializationContext ctx )
      : base( elmt, ctx, new FixedFeatureEntityCollection() )
    {
      HelixRevolutionOffsets = new Dictionary< HelixFeature, int >();
      var attr = elmt.Attribute( "RevOffsets" );
      if ( attr != null )
      {
        // Entries are matched to InputFeatures by position, and the list needs at least as many
        // entries as there are inputs. Positions of non-helix inputs (written as -1) are skipped.
        var revs = Serialization.Util.StringToIntList( attr.Value );
        for ( int i = 0; i < InputFeatures.Count; i++ )
        {
          var hf = InputFeatures[ i ] as HelixFeature;
          if ( hf != null )
            HelixRevolutionOffsets.Add( hf, revs[ i ] );
        }
      }
      else
      {
        // Without the attribute, every helix input starts with a revolution offset of 0.
        foreach ( var hf in InputFeatures.OfType< HelixFeature >() )
          HelixRevolutionOffsets.Add( hf, 0 );
      }
    }

    public override XElement ConvertToXElement( FeatureSerializationContext ctx )
    {
      var elmt = base.ConvertToXElement( ctx );

      var revs = new List< int >();
      // One entry per input, in input order, so the constructor above can match them by position.
      foreach ( var input in InputFeatures )
      {
        var hf = input as HelixFeature;
        int revOffset;
        if ( hf != null )
          revs.Add( HelixRevolutionOffsets.TryGetValue( hf, out revOffset ) ? revOffset : 0 );
        else
          revs.Add( -1 );
      }

      elmt.SetAttributeValue( "RevOffsets", Serialization.Util.IntListToString( revs ) );

      return elmt;
    }

    // 
    // MEMBERS
    // 
    private static double s_MaxAngleStepDeg = 10;
    private List< Entity > m_DebugEntities = new List< Entity >();
  }
}

/*
 * Builds a point cloud body from a list of points entered in its definition. The definition raises
 * a change notification whenever the point list changes. It stores the points as X, Y and Z
 * attributes under a Points element and reads them back the same way. The feature turns the points
 * into a point cloud both for previews and for compute, and in compute that cloud becomes a new
 * point cloud body.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
  public class PointCloudByPointsDefinition : AModelFeatureDefinition
  {
    /// <summary>
    /// Any add, remove or replace here marks the definition changed through
    /// Points_CollectionChanged.
    /// </summary>
    public ObservableCollection<Point3D> Points { get; } = new ObservableCollection<Point3D>();

    public PointCloudByPointsDefinition()
    {
      Points.CollectionChanged += Points_CollectionChanged;
    }

    /// <summary>
    /// Copies each point into a new Point3D, so the copy does not share point objects with the
    /// source.
    /// </summary>
    public PointCloudByPointsDefinition( PointCloudByPointsDefinition other )
      : base( other )
    {
      foreach( var point in other.Points )
        Points.Add( new Point3D( point.X, point.Y, point.Z ) );

      Points.CollectionChanged += Points_CollectionChanged;
    }

    /// <summary>
    /// Detaches the handler while refilling, so a batch of points raises one NotifyChanged instead
    /// of one per point.
    /// </summary>
    public void SetPoints( IEnumerable<Point3D> points )
    {
      Points.CollectionChanged -= Points_CollectionChanged;
      Points.Clear();
      foreach( var point in points )
        Points.Add( point );
      NotifyChanged();
      Points.CollectionChanged += Points_CollectionChanged;
    }

    private void Points_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
    {
      NotifyChanged();
    }

    /// <summary>
    /// The handler is attached only after loading, so reading points from XML raises no change
    /// notifications. A missing Points element yields an empty list, and a Point missing X, Y or Z
    /// throws when that attribute is cast to double.
    /// </summary>
    public PointCloudByPointsDefinition( XElement elmt, CADModelSerializationContext context )
      : base( elmt, context )
    {
      var pts = elmt.Element( "Points" );
      if( pts != null )
      {
        foreach( var point in pts.Elements( "Point" ) )
        {
          var x = (double)point.Attribute( "X" );
          var y = (double)point.Attribute( "Y" );
          var z = (double)point.Attribute( "Z" );
          Points.Add( new Point3D( x, y, z ) );
        }
      }

      Points.CollectionChanged += Points_CollectionChanged;
    }

    /// <summary>
    /// Writes the points after the base content as Points/Point elements, which matches what the
    /// XML constructor reads.
    /// </summary>
    public override XElement ConvertToXElement( string name, FeatureSerializationContext ctx )
    {
      var elmt = base.ConvertToXElement( name, ctx );

      var points = new XElement( "Points" );
      foreach( var point in Points )
      {
        points.Add( new XElement( "Point",
            new XAttribute( "X", point.X ),
            new XAttribute( "Y", point.Y ),
            new XAttribute( "Z", point.Z ) ) );
      }

      elmt.Add( points );
      return elmt;
    }
  }

  public class PointCloudByPointsFeature : AModelFeature<PointCloudByPointsDefinition>
  {
    public PointCloudByPointsFeature( string name, Model mdl, PointCloudByPointsDefinition def )
      : base( name, mdl, new ModelFeatureEntityCollection() )
    {
      Definition = def;
    }

    /// <summary>
    /// Builds the same cloud as compute but adds no body; the list holds a null entry when there
    /// are no points.
    /// </summary>
    public List<Entity> BuildPreviewEntities( ModelState state )
    {
      return new List<Entity>
      {
        BuildPointCloud( state )
      };
    }

    protected override void OnCompute( ModelState previousState, ModelState resultState )
    {
      var cloud = BuildPointCloud( previousState );
      var newBody = AddOrGetBody( BodyTypes.PointCloud );
      resultState.SetBodyState( newBody, new PointCloudWithIDs( newBody.ID, cloud ) );
    }

    /// <summary>
    /// Returns null for an empty point list; otherwise returns a cloud drawn with its own line
    /// weight of 16.
    /// </summary>
    private PointCloud BuildPointCloud( ModelState state )
    {
      if( Definition.Points.Count == 0 )
        return null;

      var cloud = new PointCloud( Definition.Points );
      cloud.LineWeight = 16;
      cloud.LineWeightMethod = colorMethodType.byEntity;
      return cloud;
    }


    /// <summary>
    /// Expects a Definition child element holding the definition's XML.
    /// </summary>
    public PointCloudByPointsFeature( XElement elmt, CADModelSerializationContext ctx )
      : base( elmt, ctx, new ModelFeatureEntityCollection() )
    {
      Definition = new PointCloudByPointsDefinition( elmt.Element( "Definition" ), ctx );
    }

    public override XElement ConvertToXElement( FeatureSerializationContext ctx )
    {
      if( !( ctx is CADModelSerializationContext ctx2 ) )
        throw new Exception( "PointCloudByPointsFeature can only be serialized in a CADModelSerializationContext!" );

      var elmt = base.ConvertToXElement( ctx2 );
      if( Definition != null )
        elmt.Add( Definition.ConvertToXElement( "Definition", ctx ) );
      return elmt;
    }
  }
}

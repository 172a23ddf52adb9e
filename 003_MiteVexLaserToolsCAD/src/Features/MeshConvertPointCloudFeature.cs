/*
 * Turns a point cloud body into a triangle mesh by ball pivoting, with either an automatic or a
 * fixed ball radius. After meshing, the triangle normals are counted against a reference
 * direction, and the whole mesh is flipped when fewer than half of them face that way. FlipNormals
 * then inverts the result once more when set. The mesh becomes a new mesh body, and when
 * ConsumeInput is set the input cloud body is cleared from the result state.
 */
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Triangulation;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;


namespace MiteVex.LaserTools.CAD.Features
{
  public class MeshConvertPointCloudDefinition : AModelFeatureDefinition
  {
    /// <summary>
    /// Ball radius, used only when AutomaticRadius is false.
    /// </summary>
    public DoubleComponent Radius { get; } = new DoubleComponent( 0.1 );
    public BoolComponent AutomaticRadius { get; } = new BoolComponent( true );
    /// <summary>
    /// When true, OnCompute removes the source point cloud from the result state.
    /// </summary>
    public BoolComponent ConsumeInput { get; } = new BoolComponent( true );

    public MeshConvertPointCloudDefinition()
    {
    }
    public MeshConvertPointCloudDefinition( MeshConvertPointCloudDefinition other )
      : base( other )
    {
    }
    public MeshConvertPointCloudDefinition( XElement elmt, CADModelSerializationContext context )
      : base( elmt, context )
    {
    }

    public override XElement ConvertToXElement( string name, FeatureSerializationContext ctx )
    {
      return base.ConvertToXElement( name, ctx );
    }
  }
  public class MeshConvertPointCloudFeature : AModelFeature<MeshConvertPointCloudDefinition>
  {
    public Vector3D ReferenceNormalDir { get; set; } = new Vector3D( 0, 0, 1 );

    public MeshConvertPointCloudFeature( string name, Model mdl, MeshConvertPointCloudDefinition def )
      : base( name, mdl, new ModelFeatureEntityCollection() )
    {
      Definition = def;
    }

    public bool FlipNormals { get; set; } = false;

    protected override void OnCompute( ModelState previousState, ModelState resultState )
    {
      var entity = previousState.GetBodyState( Definition.TargetBody );
      var targetPc = entity as PointCloud;

      BallPivoting bp = null;
      // bp is assigned inside the delegate and read after ExecuteInThread.
      ExecuteInThread( () =>
      {
        if( Definition.AutomaticRadius )
          bp = new BallPivoting( targetPc );
        else
          bp = new BallPivoting( targetPc, Definition.Radius );
        bp.DoWork();
      }, 20, 0, 0.9, 0.1 );

      if( this.ReferenceNormalDir != null )
      {
        // Spreads a total of 0.1 progress evenly over the triangle loop.
        var progInc = 0.1 / bp.Result.Triangles.Length;

        var ms = bp.Result;
        int counter = 0;
        for( var triIdx = 0; triIdx < ms.Triangles.Length; triIdx++ )
        {
          var normDir = MeshExtensions.ComputeNormal( ms.Triangles[triIdx], ms.Vertices );

          // Counts the triangles whose normal has a positive component along the reference
          // direction.
          if( Vector3D.Dot( normDir, ReferenceNormalDir ) > 0.0 )
            counter++;

          Status.Progress += progInc;
        }

        // Uses integer halving: with 7 triangles the threshold is 3, so 2 agreeing triangles flip
        // the mesh and 3 keep it as it is.
        if( counter < ms.Triangles.Length / 2 )
        {
          bp.Result.FlipNormal();
        }
      }
      if( FlipNormals )
      {
        bp.Result.FlipNormal();
      }

      Status.Progress = 1.0;

      if( Definition.ConsumeInput )
      {
        // Setting the state to null removes the source cloud from the result.
        resultState.SetBodyState( Definition.TargetBody, null );
      }

      var newBody = AddOrGetBody( BodyTypes.Mesh );
      var newMesh = new MeshWithIDs( newBody.ID, bp.Result );
      newMesh.Color = System.Drawing.Color.DarkViolet;
      newMesh.ColorMethod = colorMethodType.byEntity;

      resultState.SetBodyState( newBody, newMesh );
    }

    public MeshConvertPointCloudFeature( XElement elmt, CADModelSerializationContext ctx )
      : base( elmt, ctx, new ModelFeatureEntityCollection() )
    {
      Definition = new MeshConvertPointCloudDefinition( elmt.Element( "Definition" ), ctx );
    }
    public override XElement ConvertToXElement( FeatureSerializationContext ctx )
    {
      if( !( ctx is CADModelSerializationContext ctx2 ) )
        throw new Exception( "MeshConvertPointCloudFeature can only be serialized in a CADModelSerializationContext!" );

      var elmt = base.ConvertToXElement( ctx2 );
      if( Definition != null )
      {
        elmt.Add( Definition.ConvertToXElement( "Definition", ctx ) );
      }
      return elmt;
    }
  }
}

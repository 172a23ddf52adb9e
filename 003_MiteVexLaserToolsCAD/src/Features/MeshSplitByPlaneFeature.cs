/*
 * Cuts the listed mesh bodies with a plane taken from a referenced work-plane feature. Every body
 * ID is resolved before any body is touched, so a single missing ID fails the whole feature. Each
 * mesh that splits is replaced by one numbered body per piece. Bodies that are not meshes are
 * passed over, and split failures are collected and thrown together after all bodies have been
 * tried.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class MeshSplitByPlaneDefinition : AModelFeatureDefinition
  {
    /// <summary>
    /// IDs of the bodies to split, looked up in Model.Bodies during compute.
    /// </summary>
    public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();
    /// <summary>
    /// Work-plane feature whose definition is evaluated against the previous state to produce the
    /// cutting plane.
    /// </summary>
    public FeatureReferenceComponent<WorkPlaneFeature> SplitPlane { get; } = new FeatureReferenceComponent<WorkPlaneFeature>();

    public MeshSplitByPlaneDefinition()
    {
    }
    public MeshSplitByPlaneDefinition( MeshSplitByPlaneDefinition other )
      : base( other )
    {
    }
    public MeshSplitByPlaneDefinition( XElement elmt, CADModelSerializationContext context )
      : base( elmt, context )
    {
    }

    public override XElement ConvertToXElement( string name, FeatureSerializationContext ctx )
    {
      return base.ConvertToXElement( name, ctx );
    }
  }
  public class MeshSplitByPlaneFeature : AModelFeature<MeshSplitByPlaneDefinition>
  {

    public MeshSplitByPlaneFeature( string name, Model mdl, MeshSplitByPlaneDefinition def )
      : base( name, mdl, new ModelFeatureEntityCollection() )
    {
      Definition = def;
    }
    protected override void OnCompute( ModelState previousState, ModelState resultState )
    {
      Mesh[] resultMeshes = null;

      var bodies = new List<Body>();
      // Resolves every ID first, so a missing body throws before any result state has changed.
      foreach( var bodyId in (ObservableCollectionComponent<string>)Definition.BodyIDs )
      {
        var body = this.Model.Bodies[bodyId];
        if( body == null )
          throw new DefinitionException( "Body not found" );

        bodies.Add( body );
      }

      var feat = Definition.SplitPlane.Feature;
      // The plane is computed from the state before this feature, so it reflects only earlier
      // features.
      var plane = feat.Definition.Compute( previousState );

      var exceptions = new List<Exception>();

      var counter = -1;
      foreach( var body in bodies )
      {
        counter++;
        // Progress before each body is its index over the ID count: with 4 bodies it reads 0,
        // 0.25, 0.5 and 0.75.
        Status.Progress = (double)counter / (double)Definition.BodyIDs.Count();
        var entity = previousState.GetBodyState( body );
        var mesh = entity as MeshWithIDs;
        if( mesh != null )
        {
          var overlap = mesh.SplitBy( plane, false, out resultMeshes );
          // Success splits the body; any other result counts as a failure for this body.
          if( overlap == devDept.Geometry.booleanFailureType.Success )
          {
            // The original body is cleared and its pieces are added as new bodies named after it
            // with a counter, such as "Part 1" and "Part 2".
            resultState.SetBodyState( body, null );

            var c = 1;
            foreach( var resultMesh in resultMeshes )
            {
              var newBody = AddOrGetBody( BodyTypes.Mesh );
              newBody.Name = String.Format( "{0} {1}", body.Name, c++ );
              resultState.SetBodyState( newBody, new MeshWithIDs( newBody.ID, resultMesh ) );
            }
          }
          else
          {
            exceptions.Add( new Exception( $"Body split failed for body \"{body.Name}\"." ) );
          }
        }
      }

      // Bodies that split before a failure keep their changes in resultState when this throws.
      if( exceptions.Count > 0 )
        throw new AggregateException( "Split failed.", exceptions );

      Status.Progress = 1.0;
    }

    public MeshSplitByPlaneFeature( XElement elmt, CADModelSerializationContext ctx )
      : base( elmt, ctx, new ModelFeatureEntityCollection() )
    {
      Definition = new MeshSplitByPlaneDefinition( elmt.Element( "Definition" ), ctx );
    }
    public override XElement ConvertToXElement( FeatureSerializationContext ctx )
    {
      if( !( ctx is CADModelSerializationContext ctx2 ) )
        throw new Exception( "MeshSplitByPlaneFeature can only be serialized in a CADModelSerializationContext!" );

      var elmt = base.ConvertToXElement( ctx2 );
      if( Definition != null )
      {
        elmt.Add( Definition.ConvertToXElement( "Definition", ctx ) );
      }
      return elmt;
    }
  }
}

/*
 * Builds a B-rep patch surface that spans one or more boundary curves traced on a mesh body. Each
 * MeshBoundaryCurveDefinition is paired by list index with a MeshBoundaryCurve that holds the
 * computed curve, so both lists must keep the same count and order; SortDefinitions and the XML
 * constructor keep them aligned. Definition edits reach the curves through
 * UpdateCurvesFromDefinitions. OnCompute recomputes all curves in parallel, fits a plane to the
 * first curve, fills the region the curves bound, orients the surface normal and stores the result
 * as a new B-rep body.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;

using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAD.Features
{
  public class BrepMeshBoundaryPatchFeature : AModelFeature<MeshBoundaryCurveDefinition>
  {
    /// <summary>
    /// Computed curves, one for each entry in m_CurveDefinitions at the same index.
    /// </summary>
    List<MeshBoundaryCurve> m_BoundaryCurves;
    /// <summary>
    /// Backing store for Definitions; its CollectionChanged handler is moved whenever the
    /// collection is replaced.
    /// </summary>
    ObservableCollection<MeshBoundaryCurveDefinition> m_CurveDefinitions;

    /// <summary>
    /// Preferred direction for the patch normal; OnCompute flips the surface when the surface's
    /// plane axis points against it.
    /// </summary>
    public Vector3D ReferenceNormalDir { get; set; } = new Vector3D( 0, 0, 1 );

    public BrepMeshBoundaryPatchFeature( string name, Model mdl, MeshBoundaryCurveDefinition def )
      : base( name, mdl, new ModelFeatureEntityCollection() )
    {
      m_BoundaryCurves = new List<MeshBoundaryCurve>() { new MeshBoundaryCurve() };
      m_BoundaryCurves[0].UpdateParametersFromDefinition( def, null );
      Definitions = new ObservableCollection<MeshBoundaryCurveDefinition>() { def };
    }
    public List<MeshBoundaryCurve> BoundaryCurves => m_BoundaryCurves;
    /// <summary>
    /// Only the first definition becomes Definition and gets a Changed handler, yet that handler
    /// refreshes every curve. The old handlers are detached first, so a replaced collection or
    /// first item stops triggering updates.
    /// </summary>
    public ObservableCollection<MeshBoundaryCurveDefinition> Definitions
    {
      get => m_CurveDefinitions;
      set
      {
        if( m_CurveDefinitions == value )
          return;

        if( Definition != null )
          Definition.Changed -= Definition_Changed;

        if( m_CurveDefinitions != null )
          m_CurveDefinitions.CollectionChanged -= M_CurveDefinitions_CollectionChanged;

        m_CurveDefinitions = value;

        if( m_CurveDefinitions != null )
          m_CurveDefinitions.CollectionChanged += M_CurveDefinitions_CollectionChanged;

        Definition = m_CurveDefinitions?.FirstOrDefault();

        if( Definition != null )
          Definition.Changed += Definition_Changed;
      }
    }

    /// <summary>
    /// This flip is applied after the reference-direction check, so setting it inverts whatever
    /// orientation that check produced.
    /// </summary>
    public bool FlipNormal { get; set; } = false;

    public void DebugPrint()
    {
      Debug.IndentLevel++;
      for( var i = 0; i < m_BoundaryCurves.Count; i++ )
      {
        var info = m_BoundaryCurves[i];
        var def = Definitions[i];

        var curve = info.ResultCurve;
        var order = def.OverrideCurve;
      }
      Debug.IndentLevel--;
      for( var i = 0; i < m_BoundaryCurves.Count - 1; i++ )
      {
        var info_i = m_BoundaryCurves[i];
        var info_indef = Definitions[i];
        for( var j = i + 1; j < m_BoundaryCurves.Count; j++ )
        {
          var info_j = m_BoundaryCurves[j];
          var def_j = Definitions[j];

          var equals_info = info_i.Equals( info_j );
          var equals_def = info_indef.Equals( def_j );
          var equals_info_def = info_i.OverrideCurve?.Equals( info_j.OverrideCurve );
          var equals_def_def = info_indef.OverrideCurve?.Equals( def_j.OverrideCurve );
        }
      }
    }
    /// <summary>
    /// Sorts the two lists independently, definitions by EdgeLoopIndex and curves by LoopIndex, so
    /// the index pairing holds only if those two keys agree for each pair. Reassigning Definitions
    /// also rewires the change handlers.
    /// </summary>
    public void SortDefinitions()
    {
      var sortedDefListTemp = Definitions.ToList();
      sortedDefListTemp.Sort( ( a, b ) => a.EdgeLoopIndex.Value.CompareTo( b.EdgeLoopIndex.Value ) );
      Definitions = new ObservableCollection<MeshBoundaryCurveDefinition>( sortedDefListTemp );
      BoundaryCurves.Sort( ( a, b ) => a.LoopIndex.CompareTo( b.LoopIndex ) );
    }

    protected override void OnDefinitionChanged()
    {
      UpdateCurvesFromDefinitions();


    }

    protected override void OnCompute( ModelState previousState, ModelState resultState )
    {
      if( BoundaryCurves?.Count == 0 )
        throw new Core.Exceptions.DefinitionException( "No boundary curves defined." );

      // The mesh is looked up only through the first definition's target body.
      var meshEntity = previousState.GetBodyState( Definition.TargetBody ) as MeshWithIDs;
      if( meshEntity == null )
        throw new Core.Exceptions.DefinitionException( "Target body missing or not a mesh." );

      // The mesh may be neither the instance the curves were built on nor matched by
      // MeshUtil.Compare. In that case each curve is rebuilt against the new mesh, and the
      // override curves are cleared because they were drawn on the old mesh. The feature then
      // reports a warning instead of failing.
      if( meshEntity != m_BoundaryCurves[0].TargetMesh && !MeshUtil.Compare( meshEntity, m_BoundaryCurves[0].TargetMesh, false, true, 0.01 ) )
      {
        for( var i = 0; i < m_BoundaryCurves.Count; i++ )
        {
          m_BoundaryCurves[i] = new MeshBoundaryCurve( m_BoundaryCurves[i], meshEntity );
        }

        for( var i = 0; i < Definitions.Count; i++ )
        {
          Definitions[i].OverrideCurve = null;
        }

        Status.Status = Core.Features.FeatureStatusEnum.Warning;
      }

      // The curves do not depend on each other, so each one is computed in its own parallel
      // iteration inside the feature's worker thread.
      ExecuteInThread( () =>
      {
        System.Threading.Tasks.Parallel.For( 0, m_BoundaryCurves.Count, i =>
        {
          m_BoundaryCurves[i].Compute();
        } );
      }, 20, 0, 1.0, 0.02 );

      DebugPrint();

      // Clones keep the region from holding the same curve objects that m_BoundaryCurves keeps.
      var curves = m_BoundaryCurves.ConvertAll( c => c.ResultCurve.Clone() as ICurve );
      var curve = curves.First();
      // The best-fit plane comes from the first curve alone, sampled as a polyline, and the region
      // then uses that plane for all of the curves.
      var pi = curve.ConvertToLinearPath( 0.1, 0 );
      var res = PlaneUtil.BuildBestFitPlane( pi.Vertices );

      var region = new Region( curves, res, true );
      var surface = region.ConvertToSurface();
      // Example: a plane axis of (0,0,-1) against the default (0,0,1) gives a dot product of -1,
      // so the surface is flipped to face +Z.
      if( ReferenceNormalDir != null && surface.Plane.AxisZ * ReferenceNormalDir < 0 )
      {
        surface.FlipNormal();
      }
      if( FlipNormal )
      {
        surface.FlipNormal();
      }

      var body = AddOrGetBody( BodyTypes.Brep );
      var brep = surface.ConvertToBrep();
      var brepEntity = new BrepWithIDs( body.ID, brep );
      brepEntity.ColorMethod = colorMethodType.byEntity;
      brepEntity.Color = System.Drawing.Color.LightGreen;

      resultState.SetBodyState( body, brepEntity );
    }

    /// <summary>
    /// Pairs curve i with definition i, and expects m_CurveDefinitions to have at least as many
    /// entries as m_BoundaryCurves.
    /// </summary>
    void UpdateCurvesFromDefinitions()
    {
      for( var i = 0; i < m_BoundaryCurves.Count; i++ )
      {
        m_BoundaryCurves[i].UpdateParametersFromDefinition( m_CurveDefinitions[i], null );
      }
    }
    void Definition_Changed( object sender, EventArgs e ) => UpdateCurvesFromDefinitions();

    /// <summary>
    /// Reads every Definition child in document order and builds one curve for each definition. It
    /// then sorts both lists by loop index.
    /// </summary>
    public BrepMeshBoundaryPatchFeature( XElement elmt, CADModelSerializationContext ctx )
      : base( elmt, ctx, new ModelFeatureEntityCollection() )
    {
      var defs = new List<MeshBoundaryCurveDefinition>();
      foreach( var curve in elmt.Elements( "Definition" ) )
      {
        var curveDef = new MeshBoundaryCurveDefinition( curve, ctx );
        defs.Add( curveDef );
      }
      m_BoundaryCurves = new List<MeshBoundaryCurve>();
      foreach( var def in defs )
      {
        var curve = new MeshBoundaryCurve();
        curve.UpdateParametersFromDefinition( def, ctx );
        m_BoundaryCurves.Add( curve );
      }
      Definitions = new ObservableCollection<MeshBoundaryCurveDefinition>( defs );
      SortDefinitions();

      DebugPrint();
    }
    /// <summary>
    /// Forwards to NotifyChanged; the curve list is not resized here.
    /// </summary>
    void M_CurveDefinitions_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
    {
      NotifyChanged();
    }
    /// <summary>
    /// Writes each definition as a Definition child in the current list order, which the XML
    /// constructor reads back and sorts again.
    /// </summary>
    public override XElement ConvertToXElement( Core.Serialization.FeatureSerializationContext ctx )
    {
      if( !( ctx is CADModelSerializationContext ctx2 ) )
        throw new Exception( "MeshBoundaryPatchFeature can only be serialized in a CADModelSerializationContext!" );
      var elmt = base.ConvertToXElement( ctx2 );

      foreach( var definition in m_CurveDefinitions )
      {
        elmt.Add( definition.ConvertToXElement( "Definition", ctx ) );
      }

      return elmt;
    }
  }
}

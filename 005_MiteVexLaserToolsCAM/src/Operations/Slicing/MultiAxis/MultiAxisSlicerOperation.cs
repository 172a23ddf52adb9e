/*
 * Builds layered toolpaths that follow a selected base surface over a chosen body, holding one
 * slice feature per layer. SetBaseFaces, the copy constructor and XML loading fill the base-face
 * list, and ComputeCore then tessellates the body and brings the base body into the part frame. It
 * uses the rotational engine when the faces form a revolved profile and the freeform engine on a
 * mesh of those faces otherwise. Each resulting layer becomes a SlicerOperationSlice with wrapping
 * callbacks installed; unless only slices are wanted, strategies run, direct paths are appended,
 * normals are smoothed and connections between slices are inserted. Most setters clear Features
 * and mark the operation dirty so the next compute rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using g3;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations.Slicing.MultiAxis;

public class MultiAxisSlicerOperation : SlicerOperation
{
    private double m_SeamAngleIncrementDeg;
    private bool m_ConnectionSeam;
    private bool m_InvertDirection;
    private double m_NormalSmoothingWindow;
    private bool m_UseFirstLayerStrategy;
    /// <summary>
    /// Stays null until the FirstLayerStrategy getter creates a default, a copy brings one over or
    /// XML supplies one; saving and part replacement only touch it when it is non-null.
    /// </summary>
    private FillStrategyNode? m_FirstLayerStrategy;

    /// <summary>
    /// SetBaseFaces keeps only faces of one body, and XML loading drops duplicates. The first entry
    /// supplies BaseFeature and BaseBody. Faces are disposed whenever they are replaced or cleared.
    /// </summary>
    private readonly List<CAMGeometryFace> m_BaseFaces = [];
    /// <summary>
    /// These initial values match the defaults ReadPropertiesFromXElement uses when an attribute is
    /// absent.
    /// </summary>
    private double m_SeamAngleDeg = 180.0;
    private double m_WrapChordTolerance = 0.02;

    public MultiAxisSlicerOperation( string name, Project project ) : base( name, project )
    {
    }

    /// <summary>
    /// Base faces and the first-layer strategy are copied into new objects, so the two operations
    /// do not share them; LastLayers is not copied and stays null.
    /// </summary>
    public MultiAxisSlicerOperation( MultiAxisSlicerOperation other ) : base( (SlicerOperation) other )
    {
        foreach( var face in other.m_BaseFaces )
            m_BaseFaces.Add( new CAMGeometryFace( face ) );

        m_SeamAngleDeg = other.m_SeamAngleDeg;
        m_SeamAngleIncrementDeg = other.m_SeamAngleIncrementDeg;
        m_ConnectionSeam = other.m_ConnectionSeam;
        m_InvertDirection = other.m_InvertDirection;
        m_WrapChordTolerance = other.m_WrapChordTolerance;
        m_NormalSmoothingWindow = other.m_NormalSmoothingWindow;
        m_UseFirstLayerStrategy = other.m_UseFirstLayerStrategy;

        if( other.m_FirstLayerStrategy is not null )
            m_FirstLayerStrategy = new FillStrategyNode( other.m_FirstLayerStrategy );
    }

    public IReadOnlyList<CAMGeometryFace> BaseFaces => m_BaseFaces;

    public AFeature? BaseFeature => m_BaseFaces.Count > 0 ? m_BaseFaces[ 0 ].SourceFeature : null;

    public Brep? BaseBody => m_BaseFaces.Count > 0 ? m_BaseFaces[ 0 ].Body : null;

    public bool HasBaseFaces => m_BaseFaces.Count > 0;

    /// <summary>
    /// Set by ComputeCore to the layers the engine returned, including when no slices come out of
    /// them; null before the first compute.
    /// </summary>
    public IList<MultiAxisSliceLayer>? LastLayers { get; private set; }

    /// <summary>
    /// Every existing face is disposed before the list is rebuilt. Features are cleared and the
    /// operation is marked dirty even when the new list ends up empty, for example when faces is
    /// empty or sourceFeature is null.
    /// </summary>
    public void SetBaseFaces( IList<SelectedFace> faces, AFeature sourceFeature )
    {
        foreach( var face in m_BaseFaces )
            face.Dispose();

        m_BaseFaces.Clear();

        if( faces is { Count: > 0 } && sourceFeature is not null )
        {
            // Only faces whose Item is the same object as the first selected face's Item are
            // accepted.
            Brep? body = faces[ 0 ].Item as Brep;
            HashSet<int> indices = [];

            foreach( var selectedFace in faces )
            {
                // HashSet.Add returns false for an index already taken, so a face selected twice
                // is added once.
                if( !ReferenceEquals( selectedFace.Item, body ) || !indices.Add( selectedFace.Index ) )
                    continue;

                try
                {
                    m_BaseFaces.Add( new CAMGeometryFace( selectedFace, sourceFeature ) );
                }
                catch( Exception ex )
                {
                    // A face that cannot be referenced is logged and left out; the remaining faces
                    // are still added.
                    Log.Warning( ex, "Base face could not be referenced." );
                }
            }
        }

        Features.Clear();
        Dirty.Value = true;
    }

    public double SeamAngleDeg
    {
        get => m_SeamAngleDeg;
        set
        {
            // A change smaller than 1e-9 counts as no change, so reassigning the same value does
            // not throw away computed slices.
            if( Math.Abs( m_SeamAngleDeg - value ) < 1e-9 )
                return;

            m_SeamAngleDeg = value;
            Features.Clear();
            Dirty.Value = true;
        }
    }

    /// <summary>
    /// Angle added to the seam for each consecutive height layer.
    /// </summary>
    public double SeamAngleIncrementDeg
    {
        get => m_SeamAngleIncrementDeg;
        set
        {
            if( Math.Abs( m_SeamAngleIncrementDeg - value ) < 1e-9 )
                return;

            m_SeamAngleIncrementDeg = value;
            Features.Clear();
            Dirty.Value = true;
        }
    }

    /// <summary>
    /// Connects the end of a layer circuit with the start of the next layer circuit through the seam.
    /// </summary>
    public bool ConnectionSeam
    {
        get => m_ConnectionSeam;
        set
        {
            if( m_ConnectionSeam == value )
                return;

            m_ConnectionSeam = value;
            Features.Clear();
            Dirty.Value = true;
        }
    }

    public bool InvertDirection
    {
        get => m_InvertDirection;
        set
        {
            if( m_InvertDirection == value )
                return;

            m_InvertDirection = value;
            Features.Clear();
            Dirty.Value = true;
        }
    }

    /// <summary>
    /// Size of the normal smoothing window. Zero disables smoothing.
    /// </summary>
    public double NormalSmoothingWindow
    {
        get => m_NormalSmoothingWindow;
        set
        {
            if( Math.Abs( m_NormalSmoothingWindow - value ) < 1e-9 )
                return;

            // A negative value is stored as 0, and ComputeCore then skips smoothing. This setter
            // marks the operation dirty but keeps Features, unlike the seam and direction setters.
            m_NormalSmoothingWindow = Math.Max( 0.0, value );
            Dirty.Value = true;
        }
    }

    /// <summary>
    /// Uses a separate fill strategy for the first layer.
    /// </summary>
    public bool UseFirstLayerStrategy
    {
        get => m_UseFirstLayerStrategy;
        set
        {
            if( m_UseFirstLayerStrategy == value )
                return;

            m_UseFirstLayerStrategy = value;
            Features.Clear();
            Dirty.Value = true;
        }
    }

    public FillStrategyNode FirstLayerStrategy
    {
        // The getter creates a contour strategy on first access. The setter neither clears
        // Features nor marks the operation dirty.
        get => m_FirstLayerStrategy ??= new FillStrategyNode { Strategy = new ContourFillStrategy() };
        set => m_FirstLayerStrategy = value;
    }

    public double WrapChordTolerance
    {
        get => m_WrapChordTolerance;
        set
        {
            if( Math.Abs( m_WrapChordTolerance - value ) < 1e-9 )
                return;

            // The value is clamped to at least 0.001, so setting 0 stores 0.001.
            m_WrapChordTolerance = Math.Max( 0.001, value );
            Features.Clear();
            Dirty.Value = true;
        }
    }

    /// <summary>
    /// All four checks throw before any work starts: a body must be selected and in range, base
    /// faces must exist and the layer height must be positive.
    /// </summary>
    protected override void ComputeCore( bool slicesOnly )
    {
        if( Part is null || BodyIndex < 0 )
            throw new Exception( "No body selected." );

        if( BodyIndex >= Part.Entities.OwnedEntities.Count )
            throw new Exception( "Invalid body selection." );

        if( !HasBaseFaces )
            throw new Exception( "No rotational base faces selected." );

        if( LayerHeight <= 1e-6 )
            throw new Exception( "Layer height must be positive." );

        // Tessellate
        if( WorkMesh is null )
        {
            if( Part.Entities.OwnedEntities[ BodyIndex ] is not Brep body )
                throw new Exception( "Invalid body selection." );

            body.Regen( MeshConversionSettings.MeshTesselationTolerance );
            WorkMesh = ConvertMesh( false, false, body );
        }

        DMesh3 workMesh = WorkMesh.ToDMesh3( false, false );

        // Geometry in the part's frame
        Brep baseBody = (Brep) BaseBody!.Clone();
        AFeature baseFeature = BaseFeature!;

        // When the faces belong to a feature other than the part, the body is moved from that
        // feature's frame to world coordinates and then into the part frame. After that, base and
        // work mesh share one frame.
        if( !ReferenceEquals( baseFeature, Part ) )
        {
            baseBody.TransformBy( baseFeature.GlobalFrame.GetTransform() );
            baseBody.TransformBy( Part.GlobalFrame.GetInverseTransform() );
        }

        double meshDiagonal = workMesh.CachedBounds.DiagonalLength;
        List<int> faceIndices = [ .. m_BaseFaces.Select( f => f.FaceIndex ) ];

        // The gap always lies between 0.25 and 0.45 layer heights. For example, a height of 0.2
        // with a tolerance of 0.01 gives min(0.09, max(0.05, 0.02)) = 0.05, and a tolerance of 0.1
        // gives min(0.09, 0.2) = 0.09.
        double gap = Math.Min( 0.45 * LayerHeight, Math.Max( 0.25 * LayerHeight, 2.0 * MeshConversionSettings.MeshTesselationTolerance ) );

        // Fast path: rotational sections.
        RevolvedSliceProfile? profile = RevolvedSliceProfile.FromFaces( baseBody, faceIndices, 0.25, meshDiagonal, m_InvertDirection, out string? rejection );
        IList<MultiAxisSliceLayer> layers;

        if( profile is not null )
        {
            var engine = new RotationalSliceEngine( profile, workMesh, m_SeamAngleDeg, m_WrapChordTolerance, gap, m_SeamAngleIncrementDeg, m_ConnectionSeam );
            layers = engine.ComputeLayers( LayerHeight, LayerCount );
        }
        else
        {
            Log.Information( "Multi-axis slicer: {Reason} Using the freeform engine (geodesic rings).", rejection ?? "Base faces are not rotationally symmetric." );

            // The freeform engine gets the base faces meshed at the finer of 0.01 and the general
            // tessellation tolerance.
            DMesh3? baseMesh = SurfaceIntersectionSolver.BuildBaseDMesh(
                baseBody, faceIndices, Math.Min( 0.01, MeshConversionSettings.MeshTesselationTolerance ) );

            if( baseMesh is null || baseMesh.TriangleCount == 0 )
                throw new Exception( "The base faces could not be meshed for the freeform engine." );

            var engine = new FreeformSliceEngine( baseMesh, workMesh, gap, BuildFreeformFillSettings(), m_InvertDirection );
            layers = engine.ComputeLayers( LayerHeight, LayerCount );
        }

        LastLayers = layers;

        // Reuse slices at equal offsets so generated strategy settings survive a recompute
        List<SlicerOperationSlice> previous = [ .. Features.OfType<SlicerOperationSlice>() ];
        Features.Clear();
        CAMGroup.Clear();

        List<SlicerOperationSlice> newSlices = [];
        List<KeyValuePair<SlicerOperationSlice, MultiAxisSliceLayer>> strategyWork = [];

        foreach( MultiAxisSliceLayer layer in layers )
        {
            // A previous slice is reused only when its height is within 1e-6 of the layer offset
            // and it still has a strategy tree, so strategy settings generated earlier stay in
            // place.
            SlicerOperationSlice? slice = previous.FirstOrDefault( s => Math.Abs( s.Height - layer.Offset ) < 1e-6 && s.RootStrategy is not null );

            if( slice is null )
            {
                // Only layer index 0 takes the first-layer strategy, and only while that option is
                // on. The chosen tree is copied so per-layer changes do not reach the template.
                FillStrategyNode sourceStrategy = layer.LayerIndex == 0
                                                      && m_UseFirstLayerStrategy
                    ? FirstLayerStrategy
                    : RootStrategy;

                slice = new SlicerOperationSlice( this, layer.Offset )
                {
                    RootStrategy = new FillStrategyNode( sourceStrategy ),
                    ProcessingOrder = ProcessingOrder
                };

                // Per-layer settings are applied only to new slices; a reused slice keeps the
                // settings it already has.
                slice.RootStrategy.ApplyPerLayerSettings( layer.LayerIndex, Random );
            }

            // Regions and wrapping are set on reused slices as well, because they come from the
            // layers just computed.
            slice.SolidRegions = layer.Regions;
            InstallWrapping( slice, layer );
            newSlices.Add( slice );
            strategyWork.Add( new KeyValuePair<SlicerOperationSlice, MultiAxisSliceLayer>( slice, layer ) );
        }

        Features.AddRange( newSlices );

        // Each slice and its CAM group get their own copy of the part frame, so a later change to
        // one frame does not move another.
        foreach( SlicerOperationSlice slice in newSlices )
        {
            Frame sliceFrame = Part.GlobalFrame.Copy();
            slice.GlobalFrame = sliceFrame;
            slice.CAMGroup.GlobalFrame = sliceFrame.Copy();
        }

        // With slicesOnly the slices are built but get no moves and no connections.
        if( !slicesOnly )
        {
            Stopwatch strategySw = new();
            Stopwatch directSw = new();
            Stopwatch smoothSw = new();

            // The order inside each slice matters: strategy moves come first, direct paths are
            // appended after them and smoothing then runs over the whole group, direct moves
            // included. The stopwatches add up their time across all slices.
            foreach( var work in strategyWork )
            {
                strategySw.Start();
                work.Key.Compute();
                strategySw.Stop();

                directSw.Start();

                if( work.Value.DirectPaths.Count > 0 )
                    BuildDirectMoves( work.Key, work.Value );

                directSw.Stop();

                smoothSw.Start();

                if( m_NormalSmoothingWindow > 1e-9 )
                    NormalSmoothingUtil.SmoothPathNormals( work.Key.CAMGroup, m_NormalSmoothingWindow );

                smoothSw.Stop();
            }

            Stopwatch connectSw = Stopwatch.StartNew();
            // Connections are built only after every slice is computed, because they join the last
            // move of one slice to the first move of the next.
            BuildInterSliceConnections( newSlices );
            connectSw.Stop();

            Log.Debug("Multi-axis slicer moves: strategies {Strategies} ms, direct paths {Direct} ms, normal smoothing {Smooth} ms, layer connections {Connections} ms; {Moves} move(s) in {Slices} slice(s).",
                      strategySw.ElapsedMilliseconds, directSw.ElapsedMilliseconds, smoothSw.ElapsedMilliseconds, connectSw.ElapsedMilliseconds, CAMGroup.GetElements<ACAMMove>(true).Count(), newSlices.Count);
        }

        Status.Exception = null;
        // A result with no slices still reports OK, with a message instead of an error.
        Status.Message = newSlices.Count > 0 ? string.Empty : "No intersection between base surface and body.";
        Status.Status = FeatureStatusEnum.OK;
    }

    /// <summary>
    /// Every strategy in the tree that derives from ASlicerFillStrategy receives the layer's wrap,
    /// normal, circumference, seam, hatch and rotation callbacks; other strategies are skipped.
    /// </summary>
    private static void InstallWrapping( SlicerOperationSlice slice, MultiAxisSliceLayer layer )
    {
        if( slice.RootStrategy is null )
            return;

        foreach( ISlicerFillStrategy strategy in slice.RootStrategy.EnumerateStrategies() )
        {
            if( strategy is not ASlicerFillStrategy camStrategy )
                continue;

            camStrategy.WrapPathFunc = layer.WrapPath;
            camStrategy.NormalProvider = layer.NormalProvider;
            camStrategy.WrapCircumferenceFunc = layer.CircumferenceAtV;
            camStrategy.SeamClipFunc = layer.ClipAtSeam;
            camStrategy.RotationalHatch = layer.RotationalHatch;
            camStrategy.LayerRotationFunc = layer.RotationAboutAxis;
            camStrategy.LayerIndex = layer.LayerIndex;
        }
    }

    /// <summary>
    /// Pitch/tolerance adapter for freeform regions from the strategy tree.
    /// </summary>
    private FreeformFillSettings BuildFreeformFillSettings()
    {
        FreeformFillSettings settings = new();

        foreach( ISlicerFillStrategy strategy in RootStrategy?.EnumerateStrategies() ?? Enumerable.Empty<ISlicerFillStrategy>() )
        {
            if( strategy is ContourFillStrategy contour )
            {
                settings.BoundaryDistance = contour.Settings.BoundaryDistance;
                settings.Stepover = contour.Settings.Stepover;

                if( contour.Settings.Tolerance > 0.0 )
                    settings.PathTolerance = contour.Settings.Tolerance;

                return settings;
            }

            if( strategy is HatchFillStrategy hatch )
            {
                settings.BoundaryDistance = hatch.Settings.BoundaryDistance;
                settings.Stepover = hatch.Settings.Stepover;
                return settings;
            }

            if( strategy is HelixFillStrategy helix )
            {
                settings.BoundaryDistance = helix.Settings.BoundaryDistance;
                settings.Stepover = helix.Settings.Pitch;
                return settings;
            }
        }

        return settings; // defaults if no fill strategy exists
    }

    /// <summary>
    /// The layer's direct paths (3D point chains the engine gives in the slice's frame, the part frame) as paths of
    /// linear moves appended to the slice, the tool along the layer's normal provider (the frame's Z without one).
    /// </summary>
    private void BuildDirectMoves( SlicerOperationSlice slice, MultiAxisSliceLayer layer )
    {
        // Path numbering continues from the current element count, so direct paths are numbered
        // after the strategy output.
        int pathIndex = slice.CAMGroup.Count;

        foreach( Point3D[] points in layer.DirectPaths )
        {
            List<ACAMNode> moves = [];

            // A chain with fewer than two points produces no moves, and then no path is added.
            for( int i = 1; i < points.Length; i++ )
            {
                // Repeated points give no move.
                if( points[i - 1].DistanceTo( points[i] ) <= 1e-9 )
                    continue;

                moves.Add( new LinearMove( Project, points[i - 1], points[i], DirectNormal( layer, points[i - 1] ), DirectNormal( layer, points[i] ) ) );
            }

            if( moves.Count > 0 )
                slice.CAMGroup.Add( new Path( "Direct", pathIndex++, Project, moves.ToArray() ) );
        }
    }

    private static Vector3D DirectNormal( MultiAxisSliceLayer layer, Point3D p )
    {
        // Without a normal provider the tool points along the frame's Z axis.
        return layer.NormalProvider?.GetNormalForPoint( p.ToVector3d(), double.MaxValue ).ToEyeshotVector() ?? Vector3D.AxisZ;
    }

    private void BuildInterSliceConnections( List<SlicerOperationSlice> slices )
    {
        ConnectionMoveBuilder connectionBuilder = new( Project, ConnectionSettings, null );

        ACAMMove? previousEnd = null;
        ACAMMove? nextStart = null;

        // The loop pairs each slice with the one below, from the top down. An insertion at index i
        // shifts only entries at i or above, and those pairs are already handled. With slices 0 to
        // 3 and slice 2 empty: at i = 3 the end of slice 2 is null, so nothing is built; at i = 2
        // the start of slice 3 is kept, and slice 1 is joined to slice 3 at index 2.
        for( int i = slices.Count - 1; i > 0; i-- )
        {
            ACAMMove? topMove = slices[ i ].CAMGroup.GetElements<ACAMMove>( true ).FirstOrDefault();

            if( topMove is not null )
                nextStart = topMove;

            ACAMMove? bottomMove = slices[ i - 1 ].CAMGroup.GetElements<ACAMMove>( true ).LastOrDefault();

            previousEnd = bottomMove;

            // An empty slice keeps the last known start (the end is always the slice just below's
            // own), so a gap of empty layers is bridged by one connection between the nearest
            // slices that have moves. Ends closer than 0.01 are treated as already joined.
            if( nextStart is null || previousEnd is null || previousEnd.GlobalEndFrame.Root.DistanceTo( nextStart.GlobalStartFrame.Root ) <= 0.01 )
                continue;

            var connectionMoves = connectionBuilder.BuildRegionConnectionMoves( previousEnd.GlobalEndFrame, nextStart.GlobalStartFrame, CAMGroup.GlobalFrame );
            ConnectionPath connection = new( i, Project, connectionMoves );
            CAMGroup.Insert( idx: i, elmt: connection );

            // Both ends are reset after a connection, so the next pair starts fresh.
            nextStart = null;
            previousEnd = null;
        }
    }

    /// <summary>
    /// Base faces on the replaced part are rebuilt from the same face index on the mapped body. A
    /// face with no mapping or an index out of range is kept as it was and logged. The operation is
    /// marked dirty, but Features are not cleared.
    /// </summary>
    public override void HandlePartReplacement( PartReplacement replacement )
    {
        base.HandlePartReplacement( replacement );

        if( m_FirstLayerStrategy is not null )
        {
            foreach( ISlicerFillStrategy strategy in m_FirstLayerStrategy.EnumerateStrategies() )
                strategy.HandlePartReplacement( replacement );
        }

        for( int i = 0; i < m_BaseFaces.Count; i++ )
        {
            CAMGeometryFace face = m_BaseFaces[ i ];

            if( !ReferenceEquals( face.SourceFeature, replacement.OldPart ) )
                continue;

            if( !replacement.BodyMapping.TryGetValue( face.Body, out Brep? newBody ) || face.FaceIndex >= newBody.Faces.Length )
            {
                Log.Warning( "Multi-axis slicer: base face {Face} could not be remapped.", face.FaceIndex );
                continue;
            }

            int faceIndex = face.FaceIndex;

            face.Dispose();
            m_BaseFaces[ i ] = new CAMGeometryFace( newBody.Faces[ faceIndex ], newBody, replacement.NewPart );
        }

        Dirty.Value = true;
    }

    /// <summary>
    /// Stored faces that resolve to the same feature, entity index and face index as a face already
    /// loaded are disposed and skipped. A face that cannot be resolved is logged and dropped, and
    /// loading continues.
    /// </summary>
    public MultiAxisSlicerOperation( XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData ) : base( elmt, ctx, camDefData )
    {
        XElement? facesElement = elmt.Element( "BaseFaces" );

        if( facesElement is not null )
        {
            foreach( var faceElement in facesElement.Elements( "Face" ) )
            {
                try
                {
                    var face = new CAMGeometryFace( faceElement, ctx );

                    if( m_BaseFaces.Any( f => ReferenceEquals( f.SourceFeature, face.SourceFeature ) && f.FeatureEntityIndex == face.FeatureEntityIndex && f.FaceIndex == face.FaceIndex ) )
                    {
                        face.Dispose();
                        continue;
                    }

                    m_BaseFaces.Add( face );
                }
                catch( Exception ex )
                {
                    Log.Warning( ex, "Multi-axis slicer: stored base face could not be resolved." );
                }
            }
        }
    }

    internal override void RebuildConnectionJoints( Machine machine )
    {
        base.RebuildConnectionJoints( machine );
        // Joints of the first-layer strategy are rebuilt as well, and the field is passed on even
        // when it is still null.
        RebuildConnectionJoints( m_FirstLayerStrategy, machine );
    }

    /// <summary>
    /// Missing attributes fall back to the same values the fields start with.
    /// </summary>
    protected override void ReadPropertiesFromXElement( XElement elmt, FeatureSerializationContext ctx )
    {
        base.ReadPropertiesFromXElement( elmt, ctx );

        m_SeamAngleDeg = elmt.DoubleAttribute( "SeamAngleDeg", 180.0 );
        m_SeamAngleIncrementDeg = elmt.DoubleAttribute( "SeamAngleIncrementDeg", 0.0 );
        m_ConnectionSeam = elmt.BoolAttribute( "ConnectionSeam", false );
        m_InvertDirection = elmt.BoolAttribute( "InvertDirection", false );
        m_WrapChordTolerance = elmt.DoubleAttribute( "WrapChordTolerance", 0.02 );
        m_NormalSmoothingWindow = elmt.DoubleAttribute( "NormalSmoothingWindow", 0.0 );
        m_UseFirstLayerStrategy = elmt.BoolAttribute( "UseFirstLayerStrategy", false );

        var firstLayerElement = elmt.Element( "FirstLayerRootStrategy" );

        // Without the element the field stays null, and the getter later creates the default
        // contour strategy.
        if( firstLayerElement is not null )
            m_FirstLayerStrategy = new FillStrategyNode( firstLayerElement, ctx as CAMOperationSerializationContext );
    }

    protected override void WritePropertiesToXElement( XElement elmt, FeatureSerializationContext ctx )
    {
        base.WritePropertiesToXElement( elmt, ctx );

        elmt.SetAttributeValue( "SeamAngleDeg", m_SeamAngleDeg );
        elmt.SetAttributeValue( "SeamAngleIncrementDeg", m_SeamAngleIncrementDeg );
        elmt.SetAttributeValue( "ConnectionSeam", m_ConnectionSeam );
        elmt.SetAttributeValue( "InvertDirection", m_InvertDirection );
        elmt.SetAttributeValue( "WrapChordTolerance", m_WrapChordTolerance );
        elmt.SetAttributeValue( "NormalSmoothingWindow", m_NormalSmoothingWindow );
        elmt.SetAttributeValue( "UseFirstLayerStrategy", m_UseFirstLayerStrategy );

        // The first-layer strategy is written only if it was ever created or loaded.
        if( m_FirstLayerStrategy is not null )
            elmt.Add( m_FirstLayerStrategy.ConvertToXElement( "FirstLayerRootStrategy", ctx as CAMOperationSerializationContext ) );
    }

    public override XElement ConvertToXElement( FeatureSerializationContext? ctx )
    {
        XElement elmt = base.ConvertToXElement( ctx );

        // Base faces are written only when a context is given; without one, the output has no
        // BaseFaces element.
        if( ctx is not null && m_BaseFaces.Count > 0 )
        {
            XElement facesElement = new( "BaseFaces" );

            foreach( var face in m_BaseFaces )
                facesElement.Add( face.ConvertToXElement( "Face", ctx ) );

            elmt.Add( facesElement );
        }

        return elmt;
    }
}

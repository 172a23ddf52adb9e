using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.Components;

/// <summary>
/// Base class for plane components.
/// </summary>
public abstract class APlaneComponent : ComponentContainer
{
    #region Constructors

    protected APlaneComponent() { }

    protected APlaneComponent(APlaneComponent other)
        : base(other)
    {
    }

    #endregion

    public abstract APlaneComponent Copy();

    /// <summary>
    /// Multiply this value with the planes Z direction to offset the plane.
    /// </summary>
    public DoubleComponent Offset { get; } = new();

    /// <summary>
    /// Specifies if the plane must be inverted.
    /// </summary>
    public BoolComponent Invert { get; } = new();

    public Plane GetPlane(ModelState ms)
    {
        // The plane from ComputePlane is modified in place below.
        var plane = ComputePlane(ms);

        // Apply the offset.
        if (Math.Abs(Offset) > 0.001)
        {
            // The offset is applied before inversion, so a positive value moves along the computed
            // normal, not the inverted one.
            plane.Translate(plane.AxisZ * Offset);
        }

        // Invert the normal if necessary.
        if (Invert)
        {
            // Negating Y while keeping X flips Z (X cross Y) and keeps the origin, so only the
            // facing side changes.
            plane = new Plane(plane.Origin, plane.AxisX, plane.AxisY * -1);
        }

        return plane;
    }

    protected abstract Plane ComputePlane(ModelState state);
}

/// <summary>
/// Computes the plane based on a point and a normal direction.
/// </summary>
public class PlaneByPointAndNormalComponent : APlaneComponent
{
    #region Constructors

    public PlaneByPointAndNormalComponent() { }

    public PlaneByPointAndNormalComponent(PlaneByPointAndNormalComponent other)
        : base(other)
    {
        Root = other.Root.Copy();
        Normal = other.Normal.Copy();
    }

    #endregion

    #region Public Properties

    private APointComponent m_Root;

    /// <summary>
    /// Gets or sets the root point facing the normal direction.
    /// </summary>
    public APointComponent Root
    {
        get => m_Root;
        set
        {
            if (m_Root == value)
            {
                return;
            }

            m_Root = value;

            NotifyPropertyChanged(nameof(Root));
        }
    }

    private ADirectionComponent m_Normal;

    /// <summary>
    /// Gets or sets the normal direction of the plane.
    /// </summary>
    public ADirectionComponent Normal
    {
        get => m_Normal;
        set
        {
            if (m_Normal == value)
            {
                return;
            }

            m_Normal = value;

            NotifyPropertyChanged(nameof(Normal));
        }
    }

    #endregion

    protected override Plane ComputePlane(ModelState state)
    {
        var root = Root.GetPosition(state);
        var normal = Normal.GetDirection(state);

        return new Plane(root, normal);
    }

    public override APlaneComponent Copy() => new PlaneByPointAndNormalComponent(this);

}

/// <summary>
/// Computes the plane based on a point and two axes.
/// </summary>
public class PlaneByPointAndAxesComponent : APlaneComponent
{
    #region Constructors

    public PlaneByPointAndAxesComponent() { }

    public PlaneByPointAndAxesComponent(PlaneByPointAndAxesComponent other)
        : base(other)
    {
        Root = other.Root.Copy();
        XAxis = other.XAxis.Copy();
        YAxis = other.YAxis.Copy();
        InvertXAxis.Value = other.InvertXAxis.Value;
        InvertYAxis.Value = other.InvertYAxis.Value;
    }

    #endregion

    #region Public Properties

    private APointComponent m_Root;

    /// <summary>
    /// Gets or sets the root point of the plane.
    /// </summary>
    public APointComponent Root
    {
        get => m_Root;
        set
        {
            if (m_Root == value)
            {
                return;
            }

            m_Root = value;

            NotifyPropertyChanged(nameof(Root));
        }
    }

    private ADirectionComponent m_XAxis;

    /// <summary>
    /// Gets or sets the X-axis of the plane.
    /// </summary>
    public ADirectionComponent XAxis
    {
        get => m_XAxis;
        set
        {
            if (m_XAxis == value)
            {
                return;
            }

            m_XAxis = value;

            NotifyPropertyChanged(nameof(XAxis));
        }
    }

    private ADirectionComponent m_YAxis;

    /// <summary>
    /// Gets or sets the Y-axis of the plane.
    /// </summary>
    public ADirectionComponent YAxis
    {
        get => m_YAxis;
        set
        {
            if (m_YAxis == value)
            {
                return;
            }

            m_YAxis = value;

            NotifyPropertyChanged(nameof(YAxis));
        }
    }

    /// <summary>
    /// Specifies if the X-axis should be inverted.
    /// </summary>
    public BoolComponent InvertXAxis { get; } = new();

    /// <summary>
    /// Specifies if the Y-axis should be inverted.
    /// </summary>
    public BoolComponent InvertYAxis { get; } = new();

    #endregion

    protected override Plane ComputePlane(ModelState state)
    {
        var root = Root.GetPosition(state);
        var xAxis = XAxis.GetDirection(state);
        var yAxis = YAxis.GetDirection(state);

        if (InvertXAxis)
        {
            xAxis.Scale(-1);
        }

        if (InvertYAxis)
        {
            yAxis.Scale(-1);
        }

        // Inverting exactly one of the two axes also flips the plane's normal; inverting both
        // leaves the normal unchanged.
        return new Plane(root, xAxis, yAxis);
    }

    public override APlaneComponent Copy() => new PlaneByPointAndAxesComponent(this);
}

/// <summary>
/// Computes a plane by using an offset to an existing plane.
/// </summary>
public class PlaneByOffsetComponent : APlaneComponent
{
    #region Constructors

    public PlaneByOffsetComponent() { }

    public PlaneByOffsetComponent(PlaneByOffsetComponent other)
        : base(other)
    {
        Plane = other.Plane.Copy();
    }

    #endregion

    #region Public Properties

    private APlaneComponent m_Plane;

    /// <summary>
    /// Gets or sets the base plane.
    /// </summary>
    public APlaneComponent Plane
    {
        get => m_Plane;
        set
        {
            if (m_Plane == value)
            {
                return;
            }

            m_Plane = value;

            NotifyPropertyChanged(nameof(Plane));
        }
    }

    #endregion

    /// <summary>
    /// The base plane's own offset and inversion are applied inside its GetPlane, then this
    /// component's offset and inversion are applied on top.
    /// </summary>
    protected override Plane ComputePlane(ModelState state) => Plane.GetPlane(state);

    public override APlaneComponent Copy() => new PlaneByOffsetComponent(this);
}

/// <summary>
/// Computes a plane by referencing a workplane from the CAD compiler.
/// </summary>
public class PlaneByWorkPlaneComponent : APlaneComponent
{
    #region Constructors

    public PlaneByWorkPlaneComponent() { }

    public PlaneByWorkPlaneComponent(PlaneByWorkPlaneComponent other)
        : base(other)
    {
        // The copy refers to the same feature instance; the feature itself is not duplicated.
        WorkPlane.Feature = other.WorkPlane.Feature;
    }

    #endregion

    #region Public Properties

    public FeatureReferenceComponent<WorkPlaneFeature> WorkPlane { get; } = new();

    #endregion

    #region Methods

    protected override Plane ComputePlane(ModelState state)
    {
        // The plane is recomputed from the feature's definition for this state instead of read
        // from stored geometry.
        return WorkPlane.Feature.Definition.Compute(state);
    }

    public override APlaneComponent Copy() => new PlaneByWorkPlaneComponent(this);

    #endregion
}

/// <summary>
/// Defines a plane by three points.
/// </summary>
public class PlaneByThreePointsComponent : APlaneComponent
{
    #region Constructors

    public PlaneByThreePointsComponent() { }

    public PlaneByThreePointsComponent(PlaneByThreePointsComponent other)
        : base(other)
    {
        PointA = other.PointA.Copy();
        PointB = other.PointB.Copy();
        PointC = other.PointC.Copy();
    }

    #endregion

    #region Public Properties

    private APointComponent m_PointA;

    /// <summary>
    /// Gets or sets the first point.
    /// </summary>
    public APointComponent PointA
    {
        get => m_PointA;
        set
        {
            if (m_PointA == value)
            {
                return;
            }

            m_PointA = value;

            NotifyPropertyChanged(nameof(PointA));
        }
    }

    private APointComponent m_PointB;

    /// <summary>
    /// Gets or sets the second point.
    /// </summary>
    public APointComponent PointB
    {
        get => m_PointB;
        set
        {
            if (m_PointB == value)
            {
                return;
            }

            m_PointB = value;

            NotifyPropertyChanged(nameof(PointB));
        }
    }

    private APointComponent m_PointC;

    /// <summary>
    /// Gets or sets the third point.
    /// </summary>
    public APointComponent PointC
    {
        get => m_PointC;
        set
        {
            if (m_PointC == value)
            {
                return;
            }

            m_PointC = value;

            NotifyPropertyChanged(nameof(PointC));
        }
    }

    #endregion

    public override APlaneComponent Copy() => new PlaneByThreePointsComponent(this);

    protected override Plane ComputePlane(ModelState state)
    {
        var a = PointA.GetPosition(state);
        var b = PointB.GetPosition(state);
        var c = PointC.GetPosition(state);

        // The order of the three points sets the winding and so the side the normal faces.
        return new Plane(a, b, c);
    }
}

/// <summary>
/// Defines a plane by vertices in a point cloud.
/// </summary>
public class PlaneByPointcloudComponent : APlaneComponent
{
    #region Constructors

    public PlaneByPointcloudComponent() { }

    public PlaneByPointcloudComponent(PlaneByPointcloudComponent other)
        : base(other)
    {
        // The body reference is shared with the source, not duplicated.
        PointCloud.Body = other.PointCloud.Body;
        AutoMode.Value = other.AutoMode.Value;
        MinPointsToUse.Value = other.MinPointsToUse.Value;
        Tolerance.Value = other.Tolerance.Value;

        foreach (var v in other.VertexIndices)
        {
            VertexIndices.Add(new IntComponent(v));
        }
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the point cloud component.
    /// </summary>
    public BodyReferenceComponent PointCloud { get; } = new();

    /// <summary>
    /// Gets or sets the indices of vertices used for plane definition.
    /// </summary>
    public ComponentList<IntComponent> VertexIndices { get; } = [];

    /// <summary>
    /// If true, the plane is automatically fit to the point cloud using robust statistics.
    /// Otherwise, the plane is fit using only specified vertex indices.
    /// </summary>
    public BoolComponent AutoMode { get; } = new(true);

    /// <summary>
    /// Minimum ratio of total points (default: 50%) that must remain after filtering.
    /// </summary>
    public DoubleComponent MinPointsToUse { get; } = new(0.50);

    /// <summary>
    /// Tolerance for maximum point-to-plane distance (default: 0.1).
    /// Filtering stops when max residual is below this value.
    /// </summary>
    public DoubleComponent Tolerance { get; } = new(0.1);

    #endregion

    public override APlaneComponent Copy() => new PlaneByPointcloudComponent(this);

    protected override Plane ComputePlane(ModelState state)
    {
        if (PointCloud.Body == null)
        {
            throw new InvalidOperationException("Point cloud body is not set.");
        }

        if (state.GetBodyState(PointCloud.Body) is not Core.Entities.PointCloudWithIDs fpc)
        {
            throw new InvalidOperationException("Point cloud body not found.");
        }

        Plane plane = null;

        if (AutoMode.Value)
        {
            var vertices = fpc.Vertices.ToList();

            var maxResidual = double.MaxValue;

            // Both counts are fixed from the initial size. Example: 1000 vertices with
            // MinPointsToUse 0.5 give minPts 500 and removeCount 100 on every pass.
            var minPts = (int)(vertices.Count * MinPointsToUse.Value);
            var removeCount = (int)(vertices.Count * 0.10);

            // The first pass always fits. Further passes run while the residual exceeds Tolerance,
            // enough vertices remain and removeCount is positive. Fewer than ten vertices make
            // removeCount zero, so only one fit is made. With 1000 vertices, fits use 1000, 900
            // and so on down to 500 at most.
            while (plane == null || maxResidual > Tolerance.Value && vertices.Count >= minPts && removeCount > 0)
            {
                // The returned plane is the fit made before the last removal, so it fits the set
                // that includes the points just dropped.
                plane = Utility.FitPlane(vertices);

                // Compute residuals
                vertices.Sort((a, b) => plane.DistanceTo(a).CompareTo(plane.DistanceTo(b)));

                // The residual is measured on the full set just fitted, before any removal.
                maxResidual = vertices.Max(p => plane.DistanceTo(p));

                vertices.RemoveRange(vertices.Count - removeCount, removeCount);
            }
        }
        else
        {
            if (VertexIndices.Count < 3)
            {
                throw new InvalidOperationException("At least 3 vertex indices are required to define a plane.");
            }

            // Stored values index the cloud's vertices directly; an index outside the vertex range
            // throws.
            var v = VertexIndices.Select(i => fpc.Vertices[i.Value]).ToList();

            if (v.Count < 3)
            {
                throw new InvalidOperationException("At least 3 points are required to define a plane.");
            }
            else
            {
                plane = Utility.FitPlane(v);
            }
        }

        // The normal is flipped toward the positive world Z, then X, then Y whenever it lies
        // within 60 degrees of that axis's negative direction (dot below -0.5). This gives
        // repeatable orientation regardless of fit sign. Each flip keeps X and negates Y, as in
        // GetPlane.
        var dot = Vector3D.Dot(plane.AxisZ, Vector3D.AxisZ);
        if (Math.Abs(dot) > 0.5 && dot < 0)
        {
            plane = new Plane(plane.Origin, plane.AxisX, plane.AxisY * -1);
        }

        dot = Vector3D.Dot(plane.AxisZ, Vector3D.AxisX);
        if (Math.Abs(dot) > 0.5 && dot < 0)
        {
            plane = new Plane(plane.Origin, plane.AxisX, plane.AxisY * -1);
        }

        dot = Vector3D.Dot(plane.AxisZ, Vector3D.AxisY);
        if (Math.Abs(dot) > 0.5 && dot < 0)
        {
            plane = new Plane(plane.Origin, plane.AxisX, plane.AxisY * -1);
        }

        return plane;
    }
}

/*
 * Axis components turn a ModelState into a Line. GetLine on the abstract base rejects a null
 * state, asks the subclass's ComputeLine for the raw line, and reverses that line in place when
 * Invert is set. The subclasses build the line in different ways: from a root point plus a
 * direction, from two points, from the intersection of two referenced work planes, from a list of
 * selected geometry items, or from a clone of a referenced work axis. Each Copy method goes
 * through the matching copy constructor. Property setters ignore a value equal to the current one
 * and send a change notification only on a real change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Components;

/// <summary>
/// Base class for axis components.
/// </summary>
public abstract class AAxisComponent : ComponentContainer
{
    #region Constructors

    public AAxisComponent() { }

    public AAxisComponent(AAxisComponent other)
        : base(other)
    {
    }

    #endregion

    /// <summary>
    /// Each override returns a new instance of its own concrete type, built by that type's copy
    /// constructor.
    /// </summary>
    public abstract AAxisComponent Copy();

    /// <summary>
    /// Specifies if the direction of the axis must be inverted.
    /// </summary>
    public BoolComponent Invert { get; } = new(false);

    /// <summary>
    /// Computes the line of the axis.
    /// </summary>
    public Line GetLine(ModelState state)
    {
        // Because of this guard, ComputeLine implementations never receive a null state.
        if (state == null)
        {
            throw new ArgumentNullException(nameof(state));
        }

        var line = ComputeLine(state);

        // Invert the line if necessary.
        if (Invert)
        {
            line.Reverse();
        }

        return line;
    }

    /// <summary>
    /// GetLine may reverse the returned line in place. If an implementation returned a Line that is
    /// stored elsewhere, that stored geometry would be flipped too.
    /// </summary>
    protected abstract Line ComputeLine(ModelState state);
}

/// <summary>
/// Define an axis using a point and a direction.
/// </summary>
public class AxisByPointAndDirComponent : AAxisComponent
{
    #region Constructors

    public AxisByPointAndDirComponent() { }

    public AxisByPointAndDirComponent(AxisByPointAndDirComponent other)
        : base(other)
    {
        // The null-conditional copies let an axis whose root or direction is still unset be copied
        // without throwing; the copy keeps null there.
        Root = other.Root?.Copy();
        Dir = other.Dir?.Copy();
    }

    #endregion

    #region Public Properties

    private APointComponent m_Root;

    /// <summary>
    /// Gets or sets the root point.
    /// </summary>
    public APointComponent Root
    {
        get => m_Root;
        set
        {
            // Assigning the same component again returns early, so listeners get no notification
            // for a change that did not happen.
            if (m_Root == value)
            {
                return;
            }

            m_Root = value;

            NotifyPropertyChanged(nameof(Root));
        }
    }

    private ADirectionComponent m_Dir;

    /// <summary>
    /// Gets or sets the direction.
    /// </summary>
    public ADirectionComponent Dir
    {
        get => m_Dir;
        set
        {
            if (m_Dir == value)
            {
                return;
            }

            m_Dir = value;

            NotifyPropertyChanged(nameof(Dir));
        }
    }

    #endregion

    protected override Line ComputeLine(ModelState state)
    {
        var root = Root.GetPosition(state);
        // The line runs from root to root plus the direction vector, so its length equals that
        // vector's length. For example, root (1,0,0) and direction (0,0,2) give a line from
        // (1,0,0) to (1,0,2).
        return new Line(root, root + Dir.GetDirection(state));
    }

    public override AAxisComponent Copy() => new AxisByPointAndDirComponent(this);
}

/// <summary>
/// Defines an axis using two points.
/// </summary>
public class AxisByTwoPointsComponent : AAxisComponent
{
    #region Constructors

    public AxisByTwoPointsComponent() { }

    public AxisByTwoPointsComponent(AxisByTwoPointsComponent other)
        : base(other)
    {
        PointA = other.PointA?.Copy();
        PointB = other.PointB?.Copy();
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

            NotifyChanged();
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

            NotifyChanged();
        }
    }

    #endregion

    protected override Line ComputeLine(ModelState state)
    {
        // Both points must be set. The line then goes from A to B, and its length is the distance
        // between the two points.
        if (PointA == null || PointB == null)
        {
            throw new System.Exception("Invalid axis component. Missing one or both points.");
        }

        var a = PointA.GetPosition(state);
        var b = PointB.GetPosition(state);
        return new Line(a, b);
    }

    public override AAxisComponent Copy() => new AxisByTwoPointsComponent(this);
}

public class AxisByPlaneIntersectionComponent : AAxisComponent
{
    #region Constructors

    public AxisByPlaneIntersectionComponent() { }

    public AxisByPlaneIntersectionComponent(AxisByPlaneIntersectionComponent other)
        : base(other)
    {
    }

    #endregion

    #region Public Properties

    public FeatureReferenceComponent<WorkPlaneFeature> PlaneA { get; } = new();

    public FeatureReferenceComponent<WorkPlaneFeature> PlaneB { get; } = new();

    #endregion

    protected override Line ComputeLine(ModelState state)
    {
        // Both plane references must point to a feature before any geometry is read.
        if (PlaneA.Feature == null || PlaneB.Feature == null)
        {
            throw new Core.Exceptions.DefinitionException("Missing plane selection");
        }

        var a = PlaneA.Feature.Geometry;
        var b = PlaneB.Feature.Geometry;

        // When Plane.Intersection returns false, no line is produced and the method falls through
        // to the exception below.
        if (Plane.Intersection(a, b, out var line))
        {
            // The line is rebuilt with unit length from P0, so its length does not depend on the
            // intersection segment. For example, P0 (0,0,0) and P1 (0,0,5) give a line ending at
            // (0,0,1).
            var dir = new Vector3D(line.P0, line.P1);
            dir.Normalize();
            return new Line(line.P0, line.P0 + dir);
        }

        throw new System.Exception("Selected planes do not intersect.");
    }

    public override AAxisComponent Copy() => new AxisByPlaneIntersectionComponent(this);
}

public class AxisByGeometrySelectionComponent : AAxisComponent
{
    /// <summary>
    /// Each entry is resolved against a ModelState through GetSelectedItem in GetSelectedItems.
    /// </summary>
    public ComponentList<AComponent> SelectionComponents { get; } = [];

    #region Constructors

    public AxisByGeometrySelectionComponent() { }

    public AxisByGeometrySelectionComponent(AxisByGeometrySelectionComponent other)
            : base(other)
    {
    }

    #endregion

    /// <summary>
    /// Entries that resolve to null are left out, so the result can hold fewer items than
    /// SelectionComponents.
    /// </summary>
    public List<global::devDept.Eyeshot.SelectedItem> GetSelectedItems(ModelState ms)
    {
        var list = new List<global::devDept.Eyeshot.SelectedItem>();

        foreach (var component in SelectionComponents)
        {
            var item = component.GetSelectedItem(ms);

            if (item != null)
                list.Add(item);
        }

        return list;
    }

    /// <summary>
    /// Sets the model item components from the global selection object.
    /// </summary>
    public void SetData(List<AComponent> components)
    {
        // The list is cleared first. An exception raised while adding is swallowed and leaves the
        // list only partly filled. NotifyChanged in the finally block runs in every case.
        try
        {
            // Reset
            SelectionComponents.Clear();

            foreach (var entry in components)
            {
                SelectionComponents.Add(entry);
            }
        }
        catch
        {

        }
        finally
        {
            NotifyChanged();
        }
    }

    /// <summary>
    /// Each item is counted once, with the checks tried in the order plane, then line, then point.
    /// With one plane selected, planes and points stay allowed but lines are not. With two points
    /// selected, nothing more is allowed.
    /// </summary>
    public void GetFilterSettings(List<global::devDept.Eyeshot.SelectedItem> selection, out bool planesAllowed, out bool linesAllowed, out bool pointsAllowed)
    {
        int pointCount = 0;
        int lineCount = 0;
        int planeCount = 0;

        foreach (var item in selection)
        {
            if (SelectionUtil.GetPlane(item) != null)
                planeCount++;
            else if (SelectionUtil.GetLine(item) != null)
                lineCount++;
            else if (SelectionUtil.GetPoint(item) != null)
                pointCount++;
        }

        planesAllowed = (planeCount < 2) && (lineCount == 0);

        linesAllowed = (planeCount == 0) && (lineCount == 0);

        pointsAllowed = (selection.Count < 2);
    }

    protected override Line ComputeLine(ModelState state)
    {
        var selection = GetSelectedItems(state);
        if (selection.Count == 0)
        {
            throw new Core.Exceptions.DefinitionException("No geometry selected for axis definition.");
        }

        // Unlike GetFilterSettings, these three queries are independent, so a single item can
        // appear in more than one list.
        var plane = selection.Select(it => SelectionUtil.GetPlane(it)).Where(p => p != null).ToList();
        var lines = selection.Select(it => SelectionUtil.GetLine(it)).Where(p => p != null).ToList();
        var points = selection.Select(it => SelectionUtil.GetPoint(it)).Where(p => p != null).ToList();

        // Axis via geometry. If two planes are selected the intersection line is used.
        // Otherwise the first line or point is used to define the axis.
        // A single plane will define an axis that is normal to the plane.

        Point3D pt = new(0, 0, 0);
        // These defaults remain when there is no plane, no line and at most one point: the axis
        // runs along world Z, through the single point if there is one, otherwise through the
        // origin.
        Vector3D dir = new(0, 0, 1);

        // Planes take priority over lines, and lines over point pairs, for choosing the direction.
        // Planes beyond the second are ignored.
        if (plane.Count > 0)
        {
            if (plane.Count == 2)
            {
                // Two planes: intersect to get the axis.
                if (PlaneUtil.IntersectPlanes(plane[0], plane[1], out Point3D intPt, out Vector3D intDir))
                {
                    pt = intPt;
                    dir = intDir;
                }
                else
                {
                    // Fallback to first plane.
                    var p = plane.First();
                    pt = p.Origin;
                    dir = p.AxisZ;
                }
            }
            else
            {
                // Use first plane.
                var p = plane.First();
                pt = p.Origin;
                dir = p.AxisZ;
            }
        }
        else if (lines.Count > 0)
        {
            // Use first line.
            var l = lines.First();
            pt = l.StartPoint;
            dir = l.Direction;
        }
        else if (points.Count > 1)
        {
            // Use first two points to define direction.
            dir = new Vector3D(points[0], points[1]);
        }

        // Any selected point overrides the root, even when the direction came from a plane or a
        // line. For example, a plane plus a point gives the plane's normal passing through that
        // point.
        if (points.Count > 0)
        {
            pt = points.First();
        }

        // Normalizing gives the resulting line unit length in every branch.
        dir = dir.NormalizedCopy();

        // Copying pt keeps the line's start point a separate object from the point held by the
        // selected geometry.
        var l1 = new Line(pt.Copy(), pt + dir);

        return l1;
    }

    public override AAxisComponent Copy() => new AxisByGeometrySelectionComponent(this);
}

public class AxisByWorkAxisComponent : AAxisComponent
{
    #region Constructors

    public AxisByWorkAxisComponent() { }

    public AxisByWorkAxisComponent(AxisByWorkAxisComponent other)
        : base(other)
    {
    }

    #endregion

    #region Public Properties

    public FeatureReferenceComponent<WorkAxisFeature> Axis { get; } = new();

    #endregion

    public override AAxisComponent Copy() => new AxisByWorkAxisComponent(this);

    protected override Line ComputeLine(ModelState state)
    {
        // Without a referenced axis feature there is no geometry to return.
        if (Axis.Feature == null)
        {
            throw new Core.Exceptions.DefinitionException("Missing axis selection");
        }

        // The clone keeps the in-place Reverse in GetLine from flipping the referenced feature's
        // own geometry.
        var axis = Axis.Feature.Geometry.Clone() as Line;
        return axis;
    }
}

using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Geometry.CM2;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Geodesics;

namespace MiteVex.LaserTools.CAM.Operations.ConstantOffsets
{
  /// <summary>
  /// Medial axis (skeleton of the free curve region) used as the start curve of a constant
  /// distance offset. Works on a flat brep or directly on a mesh (stl / dxf). The first
  /// tool path is the medial curve itself, every following one is an equidistant offset.
  /// </summary>
  public class MedialPathOperation : ConstantOffsetGeodesicOperation
  {
    private const string c_MedialTag = "MEDIAL_AXIS";

    /// <summary>
    /// Boundary curves of the region picked by the user. Kept apart from the start curve,
    /// because the start curve gets replaced by the computed medial axis after computation.
    /// </summary>
    public List<AFeature> BoundaryCurveFeatures { get; private set; } = new List<AFeature>();
    public List<ICurve> BoundaryCurveEntities { get; private set; } = new List<ICurve>();

    public double MedialSeparationAngle { get; set; } = 25.0;      // deg
    public double MedialMinBranchLength { get; set; } = 0.0;       // mm
    public double MedialMinInscribedRadius { get; set; } = 0.0;    // mm
    public int    MedialSmoothIterations { get; set; } = 2;
    public bool   MedialLongestPathOnly { get; set; } = true;      // keep only the longest path
    public MedialRegionSide MedialRegion { get; set; }

    /// <summary>
    /// Longest feed move allowed in the finished path, in mm: longer feed moves get split into
    /// collinear pieces. 0 disables the split.
    /// </summary>
    public double MaxSegmentLength { get; set; } = 0.0;

    /// <summary>Last run, for the UI: branch count / lengths / warnings.</summary>
    public string LastMedialInfo { get; private set; } = string.Empty;

    public MedialPathOperation(string name, Project p) : base(name, p)
    {
      // Starts with no offsets, so only the medial curve itself is cut.
      if (OffsetOptions != null)
        OffsetOptions.OffsetCount = 0; // only the medial curve itself, no offsets behind it
    }

    public MedialPathOperation(MedialPathOperation other) : base(other)
    {
      // New lists, so changes to the copy's lists do not touch the original; the curve and feature
      // objects are shared.
      BoundaryCurveFeatures = new List<AFeature>(other.BoundaryCurveFeatures);
      BoundaryCurveEntities = new List<ICurve>(other.BoundaryCurveEntities);
      MedialSeparationAngle = other.MedialSeparationAngle;
      MedialMinBranchLength = other.MedialMinBranchLength;
      MedialMinInscribedRadius = other.MedialMinInscribedRadius;
      MedialSmoothIterations = other.MedialSmoothIterations;
      MedialLongestPathOnly = other.MedialLongestPathOnly;
      MedialRegion = other.MedialRegion;
      MaxSegmentLength = other.MaxSegmentLength;
    }

    public MedialPathOperation(XElement elmt, CAMOperationSerializationContext ctx,
      CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData)
    {
    }

    /// <summary>True when something can be computed: explicit contours, or remembered boundary curves plus a mesh.</summary>
    public bool HasMedialInputs
    {
      get
      {
        // Contours alone are enough; remembered boundary curves also need a mesh source to mesh.
        return Contours.Count > 0 || (BoundaryCurveEntities.Count > 0 && MeshSourceEntity != null);
      }
    }

    public override void Compute()
    {
      if (Dirty || NeedsCompleteReCalculation || GeometryIsDirty || OffsetOptions.Dirty)
      {
        // Must run before the medial axis replaces the base curves, otherwise the picked boundary
        // is gone.
        CaptureBoundaryFromPicks();
        if (HasMedialInputs)
          InstallMedialBaseCurve();
      }

      // The base computation runs on the medial branches installed just above as base curves.
      base.Compute();

      // Runs after the base computation because it works on the finished tool path moves in
      // CAMGroup.
      SplitLongFeedMoves();
      GeometryIsDirty = false;
    }

    /// <summary>
    /// Splits the feed moves of the finished path into pieces no longer than MaxSegmentLength.
    /// </summary>
    private void SplitLongFeedMoves()
    {
      double maxLength = MaxSegmentLength;
      // A limit at or near zero switches splitting off, which also keeps the division below away
      // from zero.
      if (maxLength <= 1e-6 || CAMGroup == null)
        return;

      // NB: ToList before the loop - splitting replaces nodes of the same collection
      var moves = CAMGroup.GetElements<ACAMMove>(true, false).OfType<LinearMove>()
        .Where(m => !m.Rapid && m.Parent != null && m.MoveCurve != null && m.Info != null).ToList();

      foreach (LinearMove move in moves)
      {
        double length = move.MoveCurve.Length();
        // The tolerance keeps moves that are only a rounding error over the limit from being
        // split.
        if (length <= maxLength + 1e-6)
          continue;

        // Rounds up so every piece is at most maxLength; the small epsilon keeps an exact multiple
        // from gaining an extra piece. Example: length 10.0, maxLength 2.5 gives 4 parts, length
        // 10.1 gives 5.
        int parts = (int)Math.Ceiling(length / maxLength - 1e-9);
        // Caps the piece count so no piece gets shorter than 0.002 mm; a move under 0.004 mm long
        // ends up with fewer than 2 parts and stays whole.
        int maxSensible = (int)Math.Floor(length / 0.002);
        if (parts > maxSensible)
          parts = maxSensible;
        if (parts < 2)
          continue;

        var positions = new List<double>();
        // Split positions are the inner cut points by length from the move start, parts - 1 of
        // them. Example: length 9, 3 parts gives 3 and 6.
        for (int i = 1; i < parts; i++)
          positions.Add(length * i / (double)parts);

        try
        {
          List<ACAMMove> pieces = ToolPathUtil.SplitMoveAt(move, positions);
          if (pieces != null && pieces.Count > 1)
            move.Parent.Replace(move, pieces);
        }
        catch (Exception ex)
        {
          Log.Warning(ex, "Could not split a feed move to the maximum segment length.");
        }
      }
    }

    /// <summary>
    /// Stores the picked boundary curves before the medial axis takes the place of the start
    /// curve, so re-computation and serialization keep working on the original curves.
    /// A base curve that is already the computed medial axis is never captured.
    /// </summary>
    private void CaptureBoundaryFromPicks()
    {
      bool hasPickedCurve = false;
      for (int i = 0; i < BaseCurveEntities.Count; i++)
      {
        var entity = BaseCurveEntities[i] as Entity;
        // Any base curve that is not tagged as a computed medial axis counts as a fresh pick, and
        // all base curves are then taken over as the boundary.
        if (entity == null || !c_MedialTag.Equals(entity.EntityData as string))
        {
          hasPickedCurve = true;
          break;
        }
      }

      // When every base curve carries the medial tag, the base curves hold the last result, so
      // overwriting the boundary with them would lose the picked curves.
      if (!hasPickedCurve)
        return; // the remembered boundary curves stay as they are

      BoundaryCurveEntities = new List<ICurve>(BaseCurveEntities);
      BoundaryCurveFeatures = new List<AFeature>(BaseCurveFeatures);
    }

    /// <summary>
    /// Computes the medial axis from the boundary and installs its branches as the base
    /// curves of the offset.
    /// </summary>
    private void InstallMedialBaseCurve()
    {
      AFeature surface = SurfaceFeature();
      // Floor of 0.001 keeps the meshing size positive when the element size is zero or negative.
      double elementSize = Math.Max(0.001, GeodesicElementSize);

      Mesh mesh = BuildWorldSurfaceMesh(elementSize);
      if (mesh == null || mesh.Vertices == null || mesh.Vertices.Length == 0)
      {
        LastMedialInfo = "No surface mesh: pick brep faces or a mesh.";
        return;
      }

      double step = BaseCurveSampleStep();
      List<Point3D[]> boundary = BoundaryCurvesWorld(step);
      if (boundary.Count == 0)
      {
        LastMedialInfo = "No boundary curve.";
        return;
      }

      // automatic coarse-to-fine: when the mesh is coarser than about a third of the largest
      // inscribed radius, the mesh is rebuilt with that element size (but not finer than an
      // eighth of the requested size) and the medial axis computed again (at most twice).
      // A real mesh keeps the size it has.
      GeodesicMedialAxisParameters parameters = MedialParameters();
      GeodesicMedialAxisResult result = GeodesicMedialAxisService.Compute(mesh, boundary, parameters);
      // Only a mesh built here from the brep can be rebuilt finer; a mesh source is used as it is.
      for (int refine = 0; refine < 2 && !UsesMeshSurface; refine++)
      {
        double radius = result.MaxInscribedRadius / 3.0; // ~3 elements across the widest fit
        // Stops when nothing was inscribed or the mesh is already within 5 % of a third of the
        // widest radius.
        if (radius <= 1e-6 || elementSize <= radius * 1.05)
          break;

        // Example: requested size 2.0 and largest radius 1.5 give radius/3 = 0.5, above the floor
        // 2.0/8 = 0.25, so the new size is 0.5.
        double newElementSize = Math.Max(radius, GeodesicElementSize / 8.0);
        // Requires at least a 5 % smaller size, so a refinement step always makes real progress.
        if (newElementSize >= elementSize * 0.95)
          break;

        elementSize = newElementSize;
        Mesh finer = BuildWorldSurfaceMesh(elementSize);
        // A rebuilt mesh without more vertices than before brings no gain, so the earlier result
        // is kept.
        if (finer == null || finer.Vertices == null || finer.Vertices.Length <= mesh.Vertices.Length)
          break;

        mesh = finer;
        result = GeodesicMedialAxisService.Compute(mesh, boundary, parameters);
        // Marks the refinement in the diagnostics that the dump writes out.
        result.Diagnostics.Add(string.Format(
          "AUTO_REFINE mesh re-built at elementSize={0:F3} (region too narrow for the requested {1:F3})",
          elementSize, GeodesicElementSize));
      }
      LastMedialInfo = DescribeResult(result);

      WriteDump(result, mesh, boundary);

      // Branches come back in world space; they are stored in the local frame of the surface
      // feature, the same way the picked curves are kept.
      Frame frame = surface != null ? surface.GlobalFrame : null;

      // drop previous medial parts, keep only the current ones
      BaseCurveEntities.Clear();
      BaseCurveFeatures.Clear();
      BaseCurvePointsLocal.Clear();

      if (result.Branches.Count == 0)
        return;

      foreach (MedialBranch branch in result.Branches)
      {
        if (branch.Points == null || branch.Points.Length < 2)
          continue;

        Point3D[] local = new Point3D[branch.Points.Length];
        for (int i = 0; i < local.Length; i++)
          local[i] = frame != null ? frame.ToLocalPoint(branch.Points[i]) : branch.Points[i];

        var curve = new LinearPath(local);
        // This tag is what lets CaptureBoundaryFromPicks tell computed curves apart from picked
        // ones.
        curve.EntityData = c_MedialTag;
        BaseCurveEntities.Add(curve);
        // Keeps BaseCurveFeatures index-aligned with BaseCurveEntities.
        BaseCurveFeatures.Add(surface);
      }

      // Switches to a mode that reads the brep together with the base curves, so the installed
      // medial curves are used.
      if (GeometrySource == GeometrySourceMode.BrepContour)
        GeometrySource = GeometrySourceMode.BrepAndCurve;
    }

    public override void UpdateStartCurve()
    {
      // With a single base curve the base behaviour already applies; this only chooses among
      // several medial parts.
      if (UsesSketchBaseCurve && BaseCurveEntities.Count > 1)
      {
        // the longest medial part becomes the offset start curve
        Point3D[] longest = null;
        double longestLength = -1.0;
        foreach (Point3D[] points in GetPartLocalSourceBaseCurves(BaseCurveSampleStep()))
        {
          if (points == null || points.Length < 2)
            continue;

          double length = 0.0;
          for (int k = 0; k + 1 < points.Length; k++)
            length += points[k].DistanceTo(points[k + 1]);

          // Curve length is taken as the polyline length of the sampled points.
          if (length > longestLength)
          {
            longestLength = length;
            longest = points;
          }
        }

        if (longest != null)
        {
          OffsetStartCurve = new LinearPath(longest).GetNurbsForm();
          return;
        }
      }

      base.UpdateStartCurve();
    }

    public GeodesicMedialAxisParameters MedialParameters()
    {
      return new GeodesicMedialAxisParameters
      {
        SeparationAngleDeg = MedialSeparationAngle,
        MinBranchLength = MedialMinBranchLength,
        MinInscribedRadius = MedialMinInscribedRadius,
        SmoothIterations = Math.Max(0, MedialSmoothIterations),
        LongestPathOnly = MedialLongestPathOnly,
        Side = MedialRegion
      };
    }

    private AFeature SurfaceFeature()
    {
      // A mesh source feature takes precedence over the feature of the first contour.
      if (MeshSourceFeature != null)
        return MeshSourceFeature;

      Contour contour = Contours.FirstOrDefault();
      return contour?.SourceFeature;
    }

    /// <summary>
    /// Mesh of the free part surface in world space. A mesh source (stl / dxf) is returned as it
    /// is. For breps and sketches the contour faces are built and meshed with the requested
    /// element size.
    /// </summary>
    private Mesh BuildWorldSurfaceMesh(double elementSize)
    {
      // A mesh source is returned unchanged, so the elementSize argument has no effect on it.
      Mesh source = GetSourceWorldMesh();
      if (source != null)
        return source;

      Contour contour = Contours.FirstOrDefault();
      if (contour == null)
        return null;

      Brep brep = contour.BuildContourFacesBRep(null, null, true);
      if (brep == null)
        return null;

      // Moves the brep into world space so it matches the world boundary points.
      if (contour.SourceFeature != null)
        brep.TransformBy(contour.SourceFeature.GlobalFrame.GetTransform());

      double size = Math.Max(0.001, elementSize);
      double deviation = Math.Max(0.0001, OffsetOptions.TriangulationDeviation);

      // CM2 meshing first; Eyeshot's tessellation stays as a fallback for breps CM2 cannot mesh.
      try
      {
        Mesh cm2Mesh = brep.ConvertToCM2Mesh(size, -deviation, Math.Max(0.001, size * 0.25), -size * 0.1,
          0.5, ChordalShapeControl.None, 1, 0, true);
        if (cm2Mesh != null && cm2Mesh.Vertices != null && cm2Mesh.Vertices.Length > 0)
        {
          // Welding joins coincident vertices so the mesh is connected across its faces.
          cm2Mesh.Weld();
          return cm2Mesh;
        }
      }
      catch (Exception ex)
      {
        Log.Warning(ex, "CM2 meshing failed for the medial path; falling back to tessellation.");
      }

      // Fallback when CM2 throws or returns an empty mesh.
      return brep.ConvertToMesh(deviation, 0.0, Mesh.natureType.MulticolorSmooth, true);
    }

    /// <summary>The boundary curves in world space, sampled by length.</summary>
    private List<Point3D[]> BoundaryCurvesWorld(double step)
    {
      var result = new List<Point3D[]>();

      for (int i = 0; i < BoundaryCurveEntities.Count; i++)
      {
        Point3D[] local = SampleCurveByLength(BoundaryCurveEntities[i], step);
        if (local == null || local.Length < 2)
          continue;

        // BoundaryCurveFeatures may be shorter than the curve list; a curve without a feature is
        // taken as already in world space.
        AFeature feature = i < BoundaryCurveFeatures.Count ? BoundaryCurveFeatures[i] : null;
        Frame frame = feature?.GlobalFrame;

        Point3D[] world = new Point3D[local.Length];
        for (int k = 0; k < local.Length; k++)
          world[k] = frame != null ? frame.ToGlobalPoint(local[k]) : local[k];

        result.Add(world);
      }

      // Picked boundary curves always win over the contour outline.
      if (result.Count > 0)
        return result;

      // without picked boundary curves the outline of the first contour is the boundary
      Contour contour = Contours.FirstOrDefault();
      if (contour == null)
        return result;

      Frame contourFrame = contour.SourceFeature != null ? contour.SourceFeature.GlobalFrame : null;
      foreach (ICurve curve in contour.GetCurves())
      {
        Point3D[] sampled = SampleCurveByLength(curve, step);
        if (sampled == null || sampled.Length < 2)
          continue;

        var world = new Point3D[sampled.Length];
        for (int k = 0; k < sampled.Length; k++)
          world[k] = contourFrame != null ? contourFrame.ToGlobalPoint(sampled[k]) : sampled[k];

        result.Add(world);
      }

      return result;
    }

    /// <summary>Evenly spaced points along a local-space curve.</summary>
    private static Point3D[] SampleCurveByLength(ICurve curve, double step)
    {
      if (curve == null)
        return null;

      Point3D[] sampled = null;
      try
      {
        sampled = curve.GetPointsByLength(step);
      }
      catch
      {
        sampled = null;
      }

      var pts = new List<Point3D>();

      // The exact start and end points are added around the samples so the ends are always kept;
      // this can double up the first and last points.
      if (curve.StartPoint != null)
        pts.Add(curve.StartPoint);

      // Samples fewer than two are dropped, leaving only the end points.
      if (sampled != null && sampled.Length >= 2)
        pts.AddRange(sampled);

      if (curve.EndPoint != null)
        pts.Add(curve.EndPoint);

      if (pts.Count < 2)
        return null;

      return pts.ToArray();
    }

    /// <summary>
    /// Writes a full dump of the last run to a temp file (path shown in the log).
    /// </summary>
    private void WriteDump(GeodesicMedialAxisResult result, Mesh worldMesh, List<Point3D[]> boundaryWorld)
    {
      // The dump is diagnostic only, so any failure is logged and the computation goes on.
      try
      {
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MedialPath");
        Directory.CreateDirectory(dir);
        // Names have one-second resolution, so two runs in the same second write to the same file.
        string file = System.IO.Path.Combine(dir, "dump_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");

        var sb = new StringBuilder();
        // Invariant culture keeps decimal points in the dump the same on every machine locale.
        var inv = CultureInfo.InvariantCulture;

        sb.AppendLine("=== MEDIAL PATH DUMP ===");
        sb.AppendLine("GEOMETRY_SOURCE " + GeometrySource + "  contours=" + Contours.Count +
          "  meshSource=" + (MeshSourceEntity != null ? "set" : "-") + "  pickedBoundaryCurves=" + BoundaryCurveEntities.Count);

        if (worldMesh != null && worldMesh.Vertices != null && worldMesh.Vertices.Length > 0)
        {
          // clone: the mesh vertex itself must not be changed
          Point3D min = worldMesh.Vertices[0].Clone() as Point3D;
          Point3D max = worldMesh.Vertices[0].Clone() as Point3D;
          foreach (Point3D v in worldMesh.Vertices)
          {
            min.X = Math.Min(min.X, v.X);
            min.Y = Math.Min(min.Y, v.Y);
            min.Z = Math.Min(min.Z, v.Z);
            max.X = Math.Max(max.X, v.X);
            max.Y = Math.Max(max.Y, v.Y);
            max.Z = Math.Max(max.Z, v.Z);
          }
          sb.AppendLine(string.Format(inv, "MESH_BBOX min=({0:F3} {1:F3} {2:F3}) max=({3:F3} {4:F3} {5:F3})",
            min.X, min.Y, min.Z, max.X, max.Y, max.Z));
        }

        for (int i = 0; i < boundaryWorld.Count; i++)
        {
          Point3D[] b = boundaryWorld[i];
          double chord = 0.0;
          for (int j = 0; j + 1 < b.Length; j++)
            chord += b[j].DistanceTo(b[j + 1]);
          // A gap near zero means the boundary curve is closed.
          double gap = b[0].DistanceTo(b[b.Length - 1]);
          sb.AppendLine(string.Format(inv,
            "BOUNDARY_CURVE {0} pts={1} length={2:F2} startEndGap={3:F3}  start=({4:F3} {5:F3} {6:F3}) end=({7:F3} {8:F3} {9:F3})",
            i, b.Length, chord, gap, b[0].X, b[0].Y, b[0].Z, b[b.Length - 1].X, b[b.Length - 1].Y, b[b.Length - 1].Z));
        }

        sb.AppendLine("--- stages ---");
        foreach (string line in result.Diagnostics)
          sb.AppendLine("  " + line);
        foreach (string warning in result.Warnings)
          sb.AppendLine("  WARNING " + warning);

        sb.AppendLine("--- result ---");
        for (int i = 0; i < result.Branches.Count; i++)
        {
          MedialBranch b = result.Branches[i];
          double minRadius = double.MaxValue, maxRadius = 0.0;
          foreach (double r in b.Clearance)
          {
            minRadius = Math.Min(minRadius, r);
            maxRadius = Math.Max(maxRadius, r);
          }
          sb.AppendLine(string.Format(inv,
            "  BRANCH {0} pts={1} length={2:F2} clearance {3:F2}..{4:F2}  start=({5:F3} {6:F3} {7:F3}) end=({8:F3} {9:F3} {10:F3})",
            i, b.Points.Length, b.Length(), minRadius, maxRadius,
            b.Points[0].X, b.Points[0].Y, b.Points[0].Z,
            b.Points[b.Points.Length - 1].X, b.Points[b.Points.Length - 1].Y, b.Points[b.Points.Length - 1].Z));
        }

        File.WriteAllText(file, sb.ToString());
        Log.Information("Medial path dump written to {0}", file);
      }
      catch (Exception ex)
      {
        Log.Warning(ex, "Medial path dump could not be written.");
      }
    }

    private static string DescribeResult(GeodesicMedialAxisResult result)
    {
      double total = 0.0;
      foreach (MedialBranch b in result.Branches)
        total += b.Length();

      string info = result.Branches.Count + " branch(es), total length " + total.ToString("F1") +
                    " mm, largest inscribed radius " + result.MaxInscribedRadius.ToString("F2") + " mm";

      if (result.Warnings.Count > 0)
        info += " | " + string.Join(" | ", result.Warnings);

      return info;
    }

    #region XML

    public override void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
    {
      base.WritePropertiesToXElement(elmt, ctx);

      elmt.SetAttributeValue("MedialSeparationAngle", MedialSeparationAngle);
      elmt.SetAttributeValue("MedialMinBranchLength", MedialMinBranchLength);
      elmt.SetAttributeValue("MedialMinInscribedRadius", MedialMinInscribedRadius);
      elmt.SetAttributeValue("MedialSmoothIterations", MedialSmoothIterations);
      elmt.SetAttributeValue("MedialLongestPathOnly", MedialLongestPathOnly);
      elmt.SetAttributeValue("MedialRegion", MedialRegion.ToString());
      elmt.SetAttributeValue("MaxSegmentLength", MaxSegmentLength);

      var camCtx = ctx as CAMOperationSerializationContext;
      // Boundary references need feature IDs from a CAM context; other contexts store only the
      // settings.
      if (camCtx == null)
        return;

      var refs = new XElement("BoundaryCurveSources");

      for (int i = 0; i < BoundaryCurveEntities.Count; i++)
      {
        AFeature feature = i < BoundaryCurveFeatures.Count ? BoundaryCurveFeatures[i] : null;
        if (feature == null || BoundaryCurveEntities[i] == null)
          continue;

        // A curve is stored by feature ID and its index in the feature's entities; curves not
        // found there are skipped.
        int index = feature.Entities.IndexOf(BoundaryCurveEntities[i] as Entity);
        if (index < 0)
          continue;

        refs.Add(new XElement("Curve",
          new XAttribute("FeatureID", camCtx.Features[feature]),
          new XAttribute("Index", index)));
      }

      // The element is left out when no reference could be resolved.
      if (refs.HasElements)
        elmt.Add(refs);
    }

    public override void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
    {
      base.ReadPropertiesFromXElement(elmt, ctx);

      // The defaults match the property initialisers, so older files without these attributes read
      // the same values.
      MedialSeparationAngle = elmt.DoubleAttribute("MedialSeparationAngle", 25.0);
      MedialMinBranchLength = elmt.DoubleAttribute("MedialMinBranchLength", 0.0);
      MedialMinInscribedRadius = elmt.DoubleAttribute("MedialMinInscribedRadius", 0.0);
      MedialSmoothIterations = elmt.IntAttribute("MedialSmoothIterations", 2);
      MedialLongestPathOnly = elmt.BoolAttribute("MedialLongestPathOnly", true);
      MedialRegion = elmt.EnumAttribute("MedialRegion", MedialRegionSide.Auto);
      MaxSegmentLength = elmt.DoubleAttribute("MaxSegmentLength", 0.0);

      // Reset before reading, so a file without references leaves no boundary curves from an
      // earlier state.
      BoundaryCurveFeatures = new List<AFeature>();
      BoundaryCurveEntities = new List<ICurve>();

      var camCtx = ctx as CAMOperationSerializationContext;
      if (camCtx == null)
        return;

      XElement refs = elmt.Element("BoundaryCurveSources");
      if (refs == null)
        return;

      foreach (XElement el in refs.Elements("Curve"))
      {
        try
        {
          ulong id = el.Attribute("FeatureID").AsULong();
          int index = el.Attribute("Index") != null ? el.Attribute("Index").AsInt() : -1;
          // An ID of 0 or a missing index is treated as no reference.
          if (id == 0UL || index < 0)
            continue;

          AFeature feature = camCtx.Features[id];
          ICurve curve = feature?.Entities.GetEntityByIndex(index) as ICurve;
          if (curve == null)
            continue;

          BoundaryCurveEntities.Add(curve);
          BoundaryCurveFeatures.Add(feature);
        }
        catch
        {
        }
      }
    }

    #endregion XML
  }
}

/*
 * Builds the wall contour paths of one layer. GenerateLayerPaths groups the slices by part, and
 * BuildPartSorting orders the parts by the lower-left corner of their slice bounds. BuildWallPaths
 * then turns each part's slices into contour rings that start from the holes, the outer boundaries
 * or an offset reference line, as StartContour chooses. The rings go to GenerateContourPaths
 * tagged as a support region, which adds paths to a shared list.
 */
using System.Collections.Generic;
using System.Linq;
using g3;
using cornerType = devDept.Eyeshot.Entities.cornerType;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
  class WallBuildProcessor : ABuildProcessor
  {
    public StartContour StartContour { get; set; }
    /// <summary>
    /// MiddleReferenceContour and MiddleOffset are read only when StartContour is neither Inner nor
    /// Outer.
    /// </summary>
    public StartContour MiddleReferenceContour { get; set; }
    public double MiddleOffset { get; set; }

    /// <summary>
    /// Any exception propagates, so a layer is never returned with only the paths built so far.
    /// </summary>
    public override List<Path> GenerateLayerPaths(int layerIndex, double z, List<SliceData> partSlices, List<UpDownSkinSliceData> upskinSlices,
                                                  List<UpDownSkinSliceData> downskinSlices)
    {
      List<Path> paths = new List<Path>();
      try
      {
        IEnumerable<IGrouping<Part, SliceData>> partSlicesByPartID = partSlices.GroupBy(ps => ps.Part);
        var sortedParts = BuildPartSorting(partSlicesByPartID);
        foreach (Part part in sortedParts)
        {
          // BuildPartSorting returns exactly the keys of these groups, so First always finds a
          // match.
          IGrouping<Part, SliceData> partSliceData = partSlicesByPartID.First(group => group.Key == part);
          paths.AddRange(BuildWallPaths(partSliceData, StartContour));
        }

        return paths;
      }
      catch
      {
        throw;
      }
    }

    private IEnumerable<Path> BuildWallPaths(IGrouping<Part, SliceData> g, StartContour startContour)
    {
      List<Path> paths = new List<Path>();
      foreach (SliceData sd in g)
      {
        ContourParameters cs = sd.Params.InSkinSettings.ContourSettings;

        float distance = cs.Distance;
        int count = cs.Count;

        List<GeneralPolygon2d> children;
        List<List<List<Polygon2d>>> allContourPolys = new List<List<List<Polygon2d>>>();
        switch (startContour)
        {
          // Each hole becomes its own polygon and is reversed. Its rings start 0.001 from it and
          // step by -distance, the opposite sign from the Outer case.
          case StartContour.Inner:
            children = sd.Slice.Solids.SelectMany(gp => gp.Holes.Select(p => new GeneralPolygon2d(p))).ToList();
            children.ForEach(sc => sc.Reverse());
            foreach (GeneralPolygon2d child in children)
            {
              allContourPolys.Add(BuildUtil.BuildContourPolys(child, count, -0.001f, -distance, cs.ScanInsideOut, false, cs.AlternateDirectionPerContour, cs.RandomStartPoint));
            }

            break;

          case StartContour.Outer:
            children = sd.Slice.Solids.Select(gp => new GeneralPolygon2d(gp.Outer)).ToList();
            foreach (GeneralPolygon2d child in children)
            {
              allContourPolys.Add(BuildUtil.BuildContourPolys(child, count, 0.001f, distance, cs.ScanInsideOut, false, cs.AlternateDirectionPerContour, cs.RandomStartPoint));
            }

            break;

          // The reference lines are offset by MiddleOffset with sharp corners, and rings are built
          // on both sides with no start offset. The first outer ring is taken once, and then outer
          // and inner rings alternate: a count of 3 gives outer0, outer1, inner1, outer2, inner2.
          default:
            List<Polygon2d> originalPolys;
            double offset = MiddleOffset;
            if (MiddleReferenceContour == StartContour.Inner)
            {
              // Inner Reference Contour
              originalPolys = sd.Slice.Solids.SelectMany(gp => gp.Holes).ToList();
            }
            else
            {
              // Outer Reference Contour
              originalPolys = sd.Slice.Solids.Select(gp => gp.Outer).ToList();
            }

            children = GeometryUtil.Offset(originalPolys, offset, cornerType.Sharp, -1);
            foreach (GeneralPolygon2d child in children)
            {
              // Build external outer contour just to extract first path
              List<List<Polygon2d>> externalOuter = BuildUtil.BuildContourPolys(child, count, 0, distance, false, false, cs.AlternateDirectionPerContour, cs.RandomStartPoint);
              List<List<Polygon2d>> externalInner = BuildUtil.BuildContourPolys(child, count, 0, -distance, false, cs.AlternateDirectionPerContour, cs.AlternateDirectionPerContour, cs.RandomStartPoint);

              // Get paths from both polys
              var allWallSeries = new List<List<Polygon2d>> { externalOuter[0] };
              for (int p = 1; p < count; p++)
              {
                allWallSeries.Add(externalOuter[p]);
                allWallSeries.Add(externalInner[p]);
              }

              allContourPolys.Add(allWallSeries);
            }

            break;
        }

        // A slice with no holes or boundaries for the chosen mode adds no paths.
        if (children.Count != 0)
        {
          GenerateContourPaths(sd.Params, sd.Params.InSkinSettings.ContourSettings, allContourPolys, null, RegionType.Support, -1, ref paths);
        }
      }

      return paths;
    }

    /// <summary>
    /// Sorts the parts by the minimum x and minimum y taken over all of their slice bounds.
    /// </summary>
    private List<Part> BuildPartSorting(IEnumerable<IGrouping<Part, SliceData>> partSlicesByPartID)
    {
      List<KeyValuePair<Part, Vector2d>> minimumCoords = new List<KeyValuePair<Part, Vector2d>>();
      foreach (IGrouping<Part, SliceData> g in partSlicesByPartID)
      {
        double minX = double.MaxValue;
        double minY = double.MaxValue;
        foreach (SliceData sd in g)
        {
          minX = System.Math.Min(minX, sd.Slice.Bounds.Min.x);
          minY = System.Math.Min(minY, sd.Slice.Bounds.Min.y);
        }

        minimumCoords.Add(new KeyValuePair<Part, Vector2d>(g.Key, new Vector2d(minX, minY)));
      }

      // y values less than 5 apart count as one row, which is then ordered by x. Parts at (20, 0)
      // and (0, 3) share a row, so the second comes first, while a part at (0, 10) follows both.
      minimumCoords.Sort((a, b) =>
      {
        var cmp = a.Value.y.CompareTo(b.Value.y);
        if (System.Math.Abs(a.Value.y - b.Value.y) < 1 * 5)
        {
          cmp = 0;
        }

        return cmp != 0 ? cmp : a.Value.x.CompareTo(b.Value.x);
      });
      return minimumCoords.ConvertAll(kvp => kvp.Key);
    }
  }
}

using System;
using System.Collections.Generic;
using System.Linq;

using g3;

using MiteVex.LaserTools.CAM.Parameters;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
  /// <summary>
  /// The regions of one slice plane, held back until the whole plate is sliced - the zones are
  /// only known afterwards (see <see cref="SliceZoning.OrderByZone"/>).
  /// </summary>
  internal class SliceZoneLayer
  {
    public int LayerIndex { get; set; }
    public double Height { get; set; }
    public List<GeneralPolygon2d> Regions { get; set; }
  }

  /// <summary>
  /// A slice region of one plane with its detected zone.
  /// </summary>
  internal class SliceZoneRegion
  {
    public int LayerIndex { get; set; }
    public double Height { get; set; }
    public GeneralPolygon2d Region { get; set; }
    public int ZoneIndex { get; set; } = -1;
  }

  /// <summary>
  /// Geometric ordering of sliced plane regions: Overlapping regions of consecutive planes form
  /// stacks, and the stacks are ordered zone by zone.
  /// </summary>
  internal static class SliceZoning
  {
    /// <summary>
    /// The closed void areas of sliced solid regions: Every hole of a region becomes an island.
    /// Outlines of other solid regions lying in the hole are cut out of the island, unless they
    /// are nested inside another such outline.
    /// </summary>
    public static List<GeneralPolygon2d> ExtractIslands(IList<GeneralPolygon2d> solids)
    {
      List<GeneralPolygon2d> islands = new List<GeneralPolygon2d>();
      foreach (GeneralPolygon2d region in solids)
      {
        foreach (Polygon2d hole in region.Holes)
        {
          // Holes with fewer than three vertices enclose no area and are skipped.
          if (hole.VertexCount < 3)
          {
            continue;
          }

          Polygon2d voidHole = new Polygon2d(hole);
          // The island outer is made counter-clockwise and the cutouts clockwise below, matching
          // the orientation used for outer and hole loops.
          if (voidHole.IsClockwise)
          {
            voidHole.Reverse();
          }

          List<Polygon2d> column = new List<Polygon2d>();
          foreach (GeneralPolygon2d other in solids)
          {
            if (!ReferenceEquals(other, region) && other.Outer != null && other.Outer.VertexCount >= 3 &&
                voidHole.Contains(other.Outer[0]))
            {
              column.Add(other.Outer);
            }
          }

          GeneralPolygon2d island = new GeneralPolygon2d(voidHole);
          foreach (Polygon2d candidate in column)
          {
            // An outline inside another outline of the same hole lies inside that solid, which is
            // already cut out, so cutting it again would add a second hole.
            if (column.Any(o => !ReferenceEquals(o, candidate) && o.Contains(candidate[0])))
            {
              continue; // nested inside another column - a cutout of that column
            }

            Polygon2d cut = new Polygon2d(candidate);
            if (!cut.IsClockwise)
            {
              cut.Reverse();
            }

            // Holes are added without the containment and orientation checks, which is why the
            // orientation was set above.
            island.AddHole(cut, false, false);
          }

          islands.Add(island);
        }
      }

      return islands;
    }

    /// <summary>
    /// Order the slice regions in stacks: Regions of consecutive layers that overlap are connected;
    /// a region continues the stack below if it has exactly one region below it which has no other
    /// region above it, otherwise it starts a new stack. Stacks are served once all their supporting
    /// stacks are done, preferring a stack resting on the last one, then the nearest one. Zone
    /// indices are assigned stack by stack.
    /// </summary>
    public static List<SliceZoneRegion> OrderByZone(IList<SliceZoneLayer> layers)
    {
      List<List<ZoneNode>> levels = new List<List<ZoneNode>>();
      foreach (SliceZoneLayer layer in layers)
      {
        levels.Add(layer.Regions.Select(r => new ZoneNode {
          Region = new SliceZoneRegion { LayerIndex = layer.LayerIndex, Height = layer.Height, Region = r },
          Bounds = r.Bounds }).ToList());
      }

      // Bridging between consecutive planes.
      for (int level = 0; level + 1 < layers.Count; level++)
      {
        // Layers are only bridged if their indices are consecutive; a skipped index (an empty
        // layer) starts new stacks above it.
        if (layers[level + 1].LayerIndex != layers[level].LayerIndex + 1)
        {
          continue; // no connections across a layer gap
        }

        foreach (ZoneNode lower in levels[level])
        {
          foreach (ZoneNode upper in levels[level + 1])
          {
            if (Overlaps(lower.Region.Region, lower.Bounds, upper.Region.Region, upper.Bounds))
            {
              lower.Upper.Add(upper);
              upper.Lower.Add(lower);
            }
          }
        }
      }

      // Stacks.
      List<List<ZoneNode>> stacks = new List<List<ZoneNode>>();
      foreach (List<ZoneNode> level in levels)
      {
        foreach (ZoneNode node in level)
        {
          // A one-to-one link continues the stack; a merge, split or base starts a new one. Levels
          // run bottom up, so the lower node's stack is already assigned.
          if (node.Lower.Count == 1 && node.Lower[0].Upper.Count == 1)
          {
            node.Stack = node.Lower[0].Stack; // continues without a bridge - same stack
            stacks[node.Stack].Add(node);
          }
          else
          {
            node.Stack = stacks.Count; // solid base or a bridge
            stacks.Add(new List<ZoneNode> { node });
          }
        }
      }

      // Zone order: only stacks whose supporting stacks are done are candidates; a stack resting on
      // the last served one comes first, otherwise the nearest remaining stack.
      List<SliceZoneRegion> regions = new List<SliceZoneRegion>();
      bool[] done = new bool[stacks.Count];
      ZoneNode end = null;

      for (int zone = 0; zone < stacks.Count; zone++)
      {
        int bestStack = -1;
        double bestDist = double.MaxValue;
        for (int stack = 0; stack < stacks.Count; stack++)
        {
          if (done[stack])
          {
            continue;
          }

          // Only the first node of a stack can have several lower nodes, so checking it is enough
          // to know all supports are done.
          if (stacks[stack][0].Lower.Any(l => !done[l.Stack]))
          {
            continue; // a bridge is still missing a supporting stack
          }

          // Scores: the first zone takes the lowest starting layer; -1 prefers a stack standing
          // directly on the last served top; otherwise the nearest bounds center wins.
          double d = end == null ? stacks[stack][0].Region.LayerIndex :
            (end.Upper.Contains(stacks[stack][0]) ? -1 : end.Bounds.Center.Distance(stacks[stack][0].Bounds.Center));
          if (d < bestDist)
          {
            bestDist = d;
            bestStack = stack;
          }
        }

        // No candidate left would mean unserved stacks remain unreachable; the loop stops and
        // their regions get no zone.
        if (bestStack < 0)
        {
          break;
        }

        done[bestStack] = true;
        foreach (ZoneNode node in stacks[bestStack])
        {
          node.Region.ZoneIndex = zone;
          regions.Add(node.Region);
        }

        // The top node of the served stack is the reference for choosing the next stack.
        end = stacks[bestStack][stacks[bestStack].Count - 1];
      }

      return regions;
    }

    /// <summary>
    /// Two regions overlap when their spans on a common scanline (horizontal, then vertical
    /// scanlines) overlap by more than the tolerance - not just touch - so features sharing an
    /// edge are not merged into one zone.
    /// </summary>
    private static bool Overlaps(GeneralPolygon2d a, AxisAlignedBox2d aBounds, GeneralPolygon2d b, AxisAlignedBox2d bBounds)
    {
      if (!aBounds.Intersects(bBounds))
      {
        return false;
      }

      // Horizontal scanlines are tried first and vertical ones only if they find no overlap, so a
      // thin overlap along one axis is still found.
      return SpansOverlap(a, b, Math.Max(aBounds.Min.y, bBounds.Min.y), Math.Min(aBounds.Max.y, bBounds.Max.y), false) ||
        SpansOverlap(a, b, Math.Max(aBounds.Min.x, bBounds.Min.x), Math.Min(aBounds.Max.x, bBounds.Max.x), true);
    }

    /// <summary>The interior spans of two regions overlap on at least one scanline.</summary>
    private static bool SpansOverlap(GeneralPolygon2d a, GeneralPolygon2d b, double min, double max, bool vertical)
    {
      const int count = 31;

      List<double> aCrossings = new List<double>();
      List<double> bCrossings = new List<double>();
      for (int i = 1; i <= count; i++)
      {
        // The 31 scanlines split the common range into 32 equal steps and leave out both ends,
        // e.g. a range of 0 to 32 is sampled at 1, 2, ... 31.
        double c = min + (max - min) * i / (double) (count + 1);
        CollectCrossings(a, c, vertical, aCrossings);
        CollectCrossings(b, c, vertical, bCrossings);
        // Sorted crossings pair up as interior spans (enter, leave); an odd last crossing is
        // ignored.
        for (int ai = 0; ai + 1 < aCrossings.Count; ai += 2)
        {
          for (int bi = 0; bi + 1 < bCrossings.Count; bi += 2)
          {
            if (Math.Min(aCrossings[ai + 1], bCrossings[bi + 1]) - Math.Max(aCrossings[ai], bCrossings[bi]) > s_OverlapTolerance)
            {
              return true; // an overlap - not just a shared edge
            }
          }
        }
      }

      return false;
    }

    /// <summary>The scanline crossings of a region (outer and holes) - sorted into interior spans.</summary>
    private static void CollectCrossings(GeneralPolygon2d region, double c, bool vertical, List<double> crossings)
    {
      crossings.Clear();
      CollectCrossings(region.Outer, c, vertical, crossings);
      foreach (Polygon2d hole in region.Holes)
      {
        CollectCrossings(hole, c, vertical, crossings);
      }

      crossings.Sort();
    }

    /// <summary>The scanline crossings of one polygon.</summary>
    private static void CollectCrossings(Polygon2d polygon, double c, bool vertical, List<double> crossings)
    {
      int count = polygon.VertexCount;
      for (int i = 0; i < count; i++)
      {
        Vector2d p0 = polygon[i];
        Vector2d p1 = polygon[(i + 1) % count];
        double a0 = vertical ? p0.x : p0.y;
        double t0 = vertical ? p0.y : p0.x;
        double a1 = vertical ? p1.x : p1.y;
        double t1 = vertical ? p1.y : p1.x;
        // Comparing both ends with <= counts an edge once per crossing and never counts an edge
        // lying on the scanline, so a shared vertex is not counted twice.
        if ((a0 <= c) == (a1 <= c))
        {
          continue;
        }

        // Not a division by zero: a1 and a0 are on different sides of c, so they differ.
        crossings.Add(t0 + (c - a0) / (a1 - a0) * (t1 - t0));
      }
    }

    /// <summary>A slice region node during bridging.</summary>
    private class ZoneNode
    {
      public SliceZoneRegion Region;
      public AxisAlignedBox2d Bounds;
      public List<ZoneNode> Lower = new List<ZoneNode>();
      public List<ZoneNode> Upper = new List<ZoneNode>();
      /// <summary>
      /// Stays -1 until the stack pass, which reaches lower levels first.
      /// </summary>
      public int Stack = -1;
    }

    /// <summary>
    /// A span overlap not longer than this is just a shared edge - not an overlap connecting two regions.
    /// </summary>
    private static readonly double s_OverlapTolerance = 0.0001;
  }
}

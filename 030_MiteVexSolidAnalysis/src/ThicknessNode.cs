/*
 * Spatial tree over thickness measurements, used to find the measurements near a query point
 * quickly. Each node takes the bounding box of both endpoints of its records. Until it reaches
 * maxDepth or a box flat in two axes, it splits into octants, or into quadrants if one axis is
 * flat. Each child gets the records with an endpoint inside its box. Only leaves keep records, and
 * one record may reach several leaves. GatherRelevantThicknessInfos descends only into boxes that
 * contain the point once grown by a tolerance, and AddToViewport draws the leaf boxes and their
 * records' lines.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MiteVex.SolidAnalysis
{
  class ThicknessNode
  {
    public Point3D BoxMin { get; set; }

    public Point3D BoxMax { get; set; }

    /// <summary>
    /// Set only on leaves; null on nodes that split.
    /// </summary>
    public List<MaterialThicknessInfo> ThicknessData { get; set; }

    /// <summary>
    /// Empty on leaves; a node that splits holds only the children that received at least one
    /// record.
    /// </summary>
    public List<ThicknessNode> Children { get; set; }

    public ThicknessNode(List<MaterialThicknessInfo> data, int depth, int maxDepth)
    {
      double minx = double.PositiveInfinity;
      double miny = double.PositiveInfinity;
      double minz = double.PositiveInfinity;
      double maxx = double.NegativeInfinity;
      double maxy = double.NegativeInfinity;
      double maxz = double.NegativeInfinity;

      foreach (MaterialThicknessInfo info in data)
      {
        minx = Math.Min(Math.Min(info.Root.X, info.Other.X), minx);
        miny = Math.Min(Math.Min(info.Root.Y, info.Other.Y), miny);
        minz = Math.Min(Math.Min(info.Root.Z, info.Other.Z), minz);
        maxx = Math.Max(Math.Max(info.Root.X, info.Other.X), maxx);
        maxy = Math.Max(Math.Max(info.Root.Y, info.Other.Y), maxy);
        maxz = Math.Max(Math.Max(info.Root.Z, info.Other.Z), maxz);
      }
      BoxMin = new Point3D(minx, miny, minz);
      BoxMax = new Point3D(maxx, maxy, maxz);
      Vector3D boxVec = new Vector3D(BoxMin, BoxMax);
      // Axes with an extent under 0.001 count as flat. Two or more flat axes mean the records lie
      // along a line or at a point, so the node stays a leaf.
      int degenerateDirections = 0;
      if (boxVec.X < 0.001)
      {
        degenerateDirections++;
      }

      if (boxVec.Y < 0.001)
      {
        degenerateDirections++;
      }

      if (boxVec.Z < 0.001)
      {
        degenerateDirections++;
      }

      this.Children = new List<ThicknessNode>();

      if (depth == maxDepth || degenerateDirections > 1)
      {
        ThicknessData = data;
      }
      else
      {
        // Octant order: bit 1 of the index selects the upper X half, bit 2 the upper Z half and
        // bit 4 the upper Y half. Index 0 is the octant at the minimum corner and index 7 the one
        // at the maximum corner.
        Point3D center = BoxMin + (new Vector3D(BoxMin, BoxMax) * 0.5);
        List<Point3D[]> subboxes = new List<Point3D[]>();

        subboxes.Add(new Point3D[] { BoxMin, center });
        subboxes.Add(new Point3D[] { new Point3D(center.X, BoxMin.Y, BoxMin.Z), new Point3D(BoxMax.X, center.Y, center.Z) }); // F
        subboxes.Add(new Point3D[] { new Point3D(BoxMin.X, BoxMin.Y, center.Z), new Point3D(center.X, center.Y, BoxMax.Z) }); // U
        subboxes.Add(new Point3D[] { new Point3D(center.X, BoxMin.Y, center.Z), new Point3D(BoxMax.X, center.Y, BoxMax.Z) }); // UF
        subboxes.Add(new Point3D[] { new Point3D(BoxMin.X, center.Y, BoxMin.Z), new Point3D(center.X, BoxMax.Y, center.Z) }); // R
        subboxes.Add(new Point3D[] { new Point3D(center.X, center.Y, BoxMin.Z), new Point3D(BoxMax.X, BoxMax.Y, center.Z) }); // RF
        subboxes.Add(new Point3D[] { new Point3D(BoxMin.X, center.Y, center.Z), new Point3D(center.X, BoxMax.Y, BoxMax.Z) }); // RU
        subboxes.Add(new Point3D[] { center, BoxMax});

        // With one flat axis, the center sits at that axis's minimum, so the upper-half octants
        // would repeat the lower ones. Removing them leaves four quadrants, highest index first so
        // the remaining indices stay valid. For example, a flat X axis drops 7, 5, 3 and 1, the
        // octants with bit 1 set.
        if (boxVec.X < 0.001)
        {
          subboxes.RemoveAt(7);
          subboxes.RemoveAt(5);
          subboxes.RemoveAt(3);
          subboxes.RemoveAt(1);
        }
        else if (boxVec.Y < 0.001)
        {
          subboxes.RemoveAt(7);
          subboxes.RemoveAt(6);
          subboxes.RemoveAt(5);
          subboxes.RemoveAt(4);
        }
        else if (boxVec.Z < 0.001)
        {
          subboxes.RemoveAt(7);
          subboxes.RemoveAt(6);
          subboxes.RemoveAt(3);
          subboxes.RemoveAt(2);
        }

        foreach (Point3D[] corners in subboxes)
        {
          // Box tests are inclusive, so a record with an endpoint on a shared face, or with
          // endpoints in different octants, goes to each matching child.
          List<MaterialThicknessInfo> subdata = data.Where(mti => Util.BoxContainsPoint(corners[0], corners[1], mti.Root) || Util.BoxContainsPoint(corners[0], corners[1], mti.Other)).ToList();
          if (subdata.Count > 0)
          {
            Children.Add(new ThicknessNode(subdata, depth + 1, maxDepth));
          }
        }
      }
    }

    /// <summary>
    /// Adds each leaf's box faces and thickness lines to vpl's entities and returns everything
    /// added, including what the children add.
    /// </summary>
    public List<Entity> AddToViewport(Design vpl)
    {
      List<Entity> entities = new List<Entity>();
      if (this.Children.Count == 0)
      {
        Point3D[] corners = new Point3D[8];
        Point3D bb = BoxMin;
        Point3D bt = BoxMax;
        for (int i = 0; i < 8; i++)
        {
          // Each bit of the corner index picks the max coordinate over the min: bit 1 for X, bit 2
          // for Y, bit 4 for Z. For example, corner 5 is (max X, min Y, max Z).
          corners[i] = new Point3D(
            ((i & 1) == 0) ? bb.X : bt.X,
            ((i & 2) == 0) ? bb.Y : bt.Y,
            ((i & 4) == 0) ? bb.Z : bt.Z);
        }
        List<LinearPath> boxes = new List<LinearPath>();
        try
        {
          // Six closed rectangles, one per face; a face whose construction throws is left out.
          boxes.Add(new LinearPath(new Point3D[] { corners[0], corners[2], corners[6], corners[4], corners[0] }));
        }
        catch
        { }
        try
        {
          boxes.Add(new LinearPath(new Point3D[] { corners[1], corners[3], corners[7], corners[5], corners[1] }));
        }
        catch
        { }
        try
        {
          boxes.Add(new LinearPath(new Point3D[] { corners[0], corners[1], corners[5], corners[4], corners[0] }));
        }
        catch
        { }
        try
        {
          boxes.Add(new LinearPath(new Point3D[] { corners[2], corners[3], corners[7], corners[6], corners[2] }));
        }
        catch
        { }
        try
        {
          boxes.Add(new LinearPath(new Point3D[] { corners[0], corners[1], corners[3], corners[2], corners[0] }));
        }
        catch
        { }
        try
        {
          boxes.Add(new LinearPath(new Point3D[] { corners[4], corners[5], corners[7], corners[6], corners[4] }));
        }
        catch
        { }

        foreach (LinearPath box in boxes)
        {
          bool degen = false;
          for (int i = 1; i < box.Vertices.Length; i++)
          {
            // Faces with an edge shorter than 0.001 are skipped, so a flat leaf box draws only its
            // faces that have not collapsed.
            if (box.Vertices[i].DistanceTo(box.Vertices[i - 1]) < 0.001)
            {
              degen = true;
              break;
            }
          }
          if (!degen)
          {
            entities.Add(box);
            vpl.Entities.Add(box);
          }
        }

        if (ThicknessData != null && ThicknessData.Count > 0)
        {
          foreach (MaterialThicknessInfo info in ThicknessData)
          {
            vpl.Entities.Add(info.ThicknessLine);
            entities.Add(info.ThicknessLine);
          }
        }
      }
      foreach (ThicknessNode node in Children)
      {
        entities.AddRange(node.AddToViewport(vpl));
      }
      return entities;
    }

    /// <summary>
    /// Appends the records of every leaf whose box, grown by upperBound on each side, contains p. A
    /// node whose grown box misses p prunes its whole subtree. The same record may arrive from
    /// several leaves.
    /// </summary>
    public void GatherRelevantThicknessInfos(Point3D p, double upperBound, ref List<MaterialThicknessInfo> resultList)
    {
      if (!Util.BoxContainsPoint(this.BoxMin, this.BoxMax, p, upperBound))
      {
        return;
      }
      else if (this.Children.Count > 0)
      {
        foreach (ThicknessNode child in Children)
        {
          child.GatherRelevantThicknessInfos(p, upperBound, ref resultList);
        }
      }
      else
      {
        if (this.ThicknessData != null)
        {
          resultList.AddRange(this.ThicknessData);
        }
      }
    }
  }
}

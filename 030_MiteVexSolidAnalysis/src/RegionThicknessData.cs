/*
 * Estimates local material thickness inside a region described by polyline contours. The
 * constructor measures each distinct contour vertex against the other contours and, for the first
 * contour only, against the opposite side of that same contour, keeping the shortest distance
 * found. It then hands these measurements to a ThicknessNode tree for spatial lookup. GetThickness
 * asks the tree for measurements near a point and blends the two whose lines pass closest to it,
 * capped by an upper bound. AddToViewport draws the tree's leaf boxes and measurement lines.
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
  public class RegionThicknessData
  {
    #region Data Members

    private Region m_Region;
    private int m_MaxTreeDepth;
    /// <summary>
    /// Contour polylines; the first one is also measured against itself, the rest only against
    /// other contours.
    /// </summary>
    private List<LinearPath> m_Approximations;
    /// <summary>
    /// One record per distinct vertex position, holding the smallest distance found for that
    /// vertex.
    /// </summary>
    private List<MaterialThicknessInfo> m_ThicknessData;
    private ThicknessNode m_Root;

    #endregion

    #region Constructors

    public RegionThicknessData(Region region, List<LinearPath> approximations, int maxTreeDepth)
    {
      m_Region = region;
      m_MaxTreeDepth = maxTreeDepth;
      m_Approximations = approximations;

      // Must run before the tree is built, because the root node partitions this list.
      m_ThicknessData = BuildThicknessData();

      m_Root = new ThicknessNode(m_ThicknessData, 0, maxTreeDepth);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Returns the thickness at p, never above upperBound. upperBound is also the search radius:
    /// only leaves whose box, grown by that amount, contains p contribute records.
    /// </summary>
    public double GetThickness(Point3D p, double upperBound)
    {
      List<MaterialThicknessInfo> conts = new List<MaterialThicknessInfo>();
      m_Root.GatherRelevantThicknessInfos(p, upperBound, ref conts);
      // A record can reach several leaves, because a record with endpoints in more than one child
      // box is passed to each of them. Duplicates are dropped here by default equality.
      conts = conts.Distinct().ToList();

      if (conts.Count == 0)
      {
        // No measurement is within reach, so the cap itself is the answer.
        return upperBound;
      }
      else
      {
        if (conts.Count == 1)
        {
          return Math.Min(conts[0].Thickness, upperBound);
        }
        else
        {
          // Tracks the nearest (d1, mti1) and second-nearest (d2, mti2) records by the distance
          // from p to each record's thickness line.
          double d1 = double.PositiveInfinity;
          double d2 = double.PositiveInfinity;
          MaterialThicknessInfo mti1 = null;
          MaterialThicknessInfo mti2 = null;
          foreach (MaterialThicknessInfo mti in conts)
          {
            double d = Util.GetDistanceFromLine(mti.ThicknessLine, p);
            if (d < d1)
            {
              mti2 = mti1;
              d2 = d1;
              mti1 = mti;
              d1 = d;
            }
            else if (d < d2)
            {
              mti2 = mti;
              d2 = d;
            }
          }
          double sum = d1 + d2;
          // Inverse-distance blend: with d1 = 1 and d2 = 3, interp = 0.25, which gives 0.75 of the
          // nearest thickness plus 0.25 of the second.
          double interp = d1 / sum;
          return Math.Min(upperBound, mti1.Thickness * (1 - interp) + mti2.Thickness * interp);
        }
      }
    }

    public List<Entity> AddToViewport(Design vpl)
    {
      return m_Root.AddToViewport(vpl);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// For each distinct vertex, keeps the thinnest measurement: the opposite side of its own
    /// contour (first contour only) or the closest point on any other contour. The dictionary is
    /// keyed by Point3D, so a vertex shared by several contours is measured only for the first
    /// contour that has it.
    /// </summary>
    private List<MaterialThicknessInfo> BuildThicknessData()
    {
      Dictionary<Point3D, MaterialThicknessInfo> thicknessDict = new Dictionary<Point3D, MaterialThicknessInfo>();
      for (int i = 0; i < m_Approximations.Count; i++)
      {
        List<MaterialThicknessInfo> vtis;
        if (i == 0)
        {
          vtis = GetVertexThicknessInfo(m_Approximations[i]);
        }
        else
        {
          vtis = new List<MaterialThicknessInfo>();
        }

        for (int vIdx = 0; vIdx < m_Approximations[i].Vertices.Length; vIdx++)
        {
          if (!thicknessDict.ContainsKey(m_Approximations[i].Vertices[vIdx]))
          {
            // The starting candidate is this vertex's self-measurement, or null when there is
            // none, which is always the case for contours after the first.
            MaterialThicknessInfo most = vtis.FirstOrDefault(mti => mti.Root == m_Approximations[i].Vertices[vIdx]);
            for (int j = 0; j < m_Approximations.Count; j++)
            {
              if (j != i)
              {
                MaterialThicknessInfo thicknessInfo = GetThicknessInfo(m_Approximations[i].Vertices[vIdx], m_Approximations[j]);
                if (most == null || thicknessInfo.Thickness < most.Thickness)
                {
                  most = thicknessInfo;
                }
              }              
            }
            thicknessDict.Add(m_Approximations[i].Vertices[vIdx], most);
          }
        }


      }
      return thicknessDict.Values.ToList();
    }

    /// <summary>
    /// Measures from onA to the closest point on contourB and returns null if either argument is
    /// null.
    /// </summary>
    private MaterialThicknessInfo GetThicknessInfo(Point3D onA, LinearPath contourB)
    {
      MaterialThicknessInfo mti = null;
      if (onA == null || contourB == null)
      {
        return mti;
      }

      double invWraping;

      contourB.ClosestPointTo(onA, out invWraping);

      Point3D biOnB = contourB.PointAt(invWraping);

      double d = onA.DistanceTo(biOnB);

      return new MaterialThicknessInfo(onA, biOnB, d);
    }

    /// <summary>
    /// Measures each vertex across the contour to its opposing stretch. Vertices with no opposing
    /// segment get no record, so the list can be shorter than the vertex count.
    /// </summary>
    private List<MaterialThicknessInfo> GetVertexThicknessInfo(LinearPath contour)
    {
      List<MaterialThicknessInfo> vtis = new List<MaterialThicknessInfo>();
      if (contour == null)
      {
        return vtis;
      }

      double invWraping;

      List<InterPoint> interPoints = new List<InterPoint>();

      for (int i = 0; i < contour.Vertices.Length; i++)
      {
        Point3D vertex = contour.Vertices[i];

        contour.ClosestPointTo(vertex, out invWraping);

        LinearPath opposingSeg = GetOpposingSegment(contour, i);
        if (opposingSeg != null)
        {
          double invWrapingOp;
          opposingSeg.ClosestPointTo(vertex, out invWrapingOp);

          Point3D biOnOp = opposingSeg.PointAt(invWrapingOp);

          double d = vertex.DistanceTo(biOnOp);

          vtis.Add(new MaterialThicknessInfo(vertex, biOnOp, d));
        }
      }
      return vtis;
    }

    /// <summary>
    /// Finds the stretch of the contour that faces vertexIndex. Walking forward, the first vertex
    /// whose outgoing edge runs against this vertex's outgoing direction starts it. Walking
    /// backward, the first vertex whose incoming edge runs against that same direction ends it.
    /// Returns null if either walk finds nothing.
    /// </summary>
    private LinearPath GetOpposingSegment(LinearPath input, int vertexIndex)
    {

      int startIndexLeft = -1;
      int startIndexRight = -1;

      Vector3D baseVectorL = GetNextTangent(input, vertexIndex);
      Vector3D baseVectorR = GetPreviousTangent(input, vertexIndex);

      for (int i = 1; i < input.Vertices.Length; i++)
      {
        int tgtIdx = (vertexIndex + i) % input.Vertices.Length;
        Vector3D tgtTangent = GetNextTangent(input, tgtIdx);
        if (Vector3D.Dot(baseVectorL, tgtTangent) < 0)
        {
          startIndexLeft = tgtIdx;
          break;
        }
      }

      if (startIndexLeft == -1)
      {
        return null;
      }

      for (int i = 1; i < input.Vertices.Length; i++)
      {
        int tgtIdx = (vertexIndex + input.Vertices.Length - i) % input.Vertices.Length;
        Vector3D tgtTangent = GetPreviousTangent(input, tgtIdx);
        if (Vector3D.Dot(baseVectorL, tgtTangent) < 0)
        {
          startIndexRight = tgtIdx;
          break;
        }
      }

      if (startIndexRight == -1)
      {
        return null;
      }

      List<Point3D> pts = new List<Point3D>();
      // The range wraps past the end: with 10 vertices, left 7 and right 2 yield vertices 7, 8, 9,
      // then 0, 1, 2.
      if (startIndexRight < startIndexLeft)
      {
        for (int i = startIndexLeft; i < input.Vertices.Length; i++)
        {
          pts.Add(input.Vertices[i]);
        }

        // Vertex 0 is skipped when it coincides with the last vertex added, as in a closed path
        // that repeats its start point, so that point is not added twice.
        for (int i = input.Vertices[0].DistanceTo(pts[pts.Count - 1]) < 0.001 ? 1 : 0; i <= startIndexRight; i++)
        {
          pts.Add(input.Vertices[i]);
        }
      }
      else
      {
        for (int i = startIndexLeft; i <= startIndexRight; i++)
        {
          pts.Add(input.Vertices[i]);
        }
      }

      return new LinearPath(pts);
    }

    /// <summary>
    /// Unit direction of the edge leaving vertexIndex. At the last vertex it wraps to vertex 0, or
    /// to vertex 1 if vertex 0 repeats the last point.
    /// </summary>
    private Vector3D GetNextTangent(LinearPath input, int vertexIndex)
    {
      Vector3D nextVector;
      if (vertexIndex == input.Vertices.Length - 1)
      {
        nextVector = new Vector3D(input.Vertices[vertexIndex], input.Vertices[0]);
        if (nextVector.IsZero)
        {
          nextVector = new Vector3D(input.Vertices[vertexIndex], input.Vertices[1]);
        }
      }
      else
      {
        nextVector = new Vector3D(input.Vertices[vertexIndex], input.Vertices[vertexIndex + 1]);
      }
      nextVector.Normalize();
      return nextVector;
    }

    /// <summary>
    /// Unit direction of the edge entering vertexIndex. At vertex 0 it comes from the last vertex,
    /// or from the one before it when the last vertex repeats vertex 0.
    /// </summary>
    private Vector3D GetPreviousTangent(LinearPath input, int vertexIndex)
    {
      Vector3D prevVector;
      if (vertexIndex == 0)
      {
        prevVector = new Vector3D(input.Vertices[input.Vertices.Length - 1], input.Vertices[0]);

        if (prevVector.IsZero)
        {
          prevVector = new Vector3D(input.Vertices[input.Vertices.Length - 2], input.Vertices[0]);
        }
      }
      else
      {
        prevVector = new Vector3D(input.Vertices[vertexIndex - 1], input.Vertices[vertexIndex]);
      }
      prevVector.Normalize();
      return prevVector;
    }

    #endregion
  }
}

/*
 * Collects vertex coordinates and index lists on the CPU and hands them to an Eyeshot render
 * context as one compiled batch of triangles, lines or points. Subclasses call the protected Add
 * methods, which append XYZ floats and shift each new index by the number of vertices already
 * stored, so one buffer can hold many shapes. Compile copies the lists into a VBOParams snapshot
 * and compiles the graphics data with the draw callback for the primitive type. Draw then replays
 * that compiled data. Data added after Compile only appears after the next Compile, and Clear
 * empties the lists for reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace MiteVex.LaserTools.Core.Entities;

public abstract class AVBOBuffer
{
    /// <summary>
    /// Flat coordinate list with three floats per vertex: vertex k sits at entries 3k, 3k+1 and
    /// 3k+2.
    /// </summary>
    private readonly List<float> m_VertexData = [];
    /// <summary>
    /// Indices here are absolute positions in the vertex list, already shifted by the offset that
    /// was current when they were added.
    /// </summary>
    private readonly List<int> m_IndexData = [];
    /// <summary>
    /// Index that the next appended vertex will get. The Add methods advance it as they store
    /// vertices, so it stays equal to the number of stored vertices.
    /// </summary>
    private int m_IndexOffset;
    private readonly EntityGraphicsData m_GfxData;
    private readonly primitiveType m_PrimitiveType;
    /// <summary>
    /// Stays null until the first Compile and is set back to null when Compile finds nothing to
    /// draw; the draw callbacks do nothing while it is null.
    /// </summary>
    private VBOParams m_VBOParams = null!;

    protected AVBOBuffer(RenderContextBase rcb, Entity parent, primitiveType primitiveType)
    {
        // Created once for the parent entity; every Compile and Draw of this buffer reuses it.
        m_GfxData = rcb.CreateEntityGraphicsData(parent);
        m_PrimitiveType = primitiveType;
    }

    /// <summary>
    /// Tests the index list, not the vertex list, because only indexed vertices are drawn.
    /// </summary>
    public bool Empty => m_IndexData.Count == 0;

    /// <summary>
    /// Retrieves all points currently store by the buffer
    /// </summary>
    /// <returns></returns>
    public Point3D[] GetPoints()
    {
        // Integer division, so one or two trailing floats that do not make a whole vertex are
        // dropped.
        var pts = new Point3D[m_VertexData.Count / 3];
        var j = 0;
        for (var i = 0; i < pts.Length; i++)
        {
            pts[i] = new Point3D(m_VertexData[j], m_VertexData[j + 1], m_VertexData[j + 2]);
            j += 3;
        }
        return pts;
    }

    #region Add Mesh Data
    /// <summary>
    /// For FastMesh
    /// </summary>
    /// <param name="pointCoords"></param>
    /// <param name="indices"></param>
    protected void AddMeshData(IEnumerable<float> pointCoords, IEnumerable<int> indices)
    {
        // Example: with 4 vertices already stored, a mesh of 3 vertices with triangle (0,1,2) is
        // stored as indices 4,5,6, and the offset ends at 7.
        m_IndexOffset = m_VertexData.Count / 3;
        m_VertexData.AddRange(pointCoords);
        foreach (int i in indices) m_IndexData.Add(i + m_IndexOffset);
        m_IndexOffset = m_VertexData.Count / 3;
    }

    /// <summary>
    /// For regular mesh
    /// </summary>
    /// <param name="points"></param>
    /// <param name="tris"></param>
    protected void AddMeshData(IEnumerable<Point3D> points, IEnumerable<IndexTriangle> tris)
    {
        foreach (Point3D p in points)
        {
            m_VertexData.Add((float)p.X);
            m_VertexData.Add((float)p.Y);
            m_VertexData.Add((float)p.Z);
        }
        foreach (IndexTriangle tri in tris)
        {
            // Relies on the offset equalling the vertex count before this call, which every other
            // Add method leaves true.
            m_IndexData.Add(tri.V1 + m_IndexOffset);
            m_IndexData.Add(tri.V2 + m_IndexOffset);
            m_IndexData.Add(tri.V3 + m_IndexOffset);
        }
        m_IndexOffset = m_VertexData.Count / 3;
    }
    #endregion
    #region Add Lines
    protected void AddLineStripData(IEnumerable<Point3D> points)
    {
        // Count() walks the sequence once and the loop walks it again, so a lazy sequence is
        // enumerated twice.
        if (points == null || points.Count() <= 1) throw new ArgumentException("Point list must contain at least two points for line strip.");
        var first = true;
        foreach (var point in points)
        {
            m_VertexData.Add((float)point.X);
            m_VertexData.Add((float)point.Y);
            m_VertexData.Add((float)point.Z);
            if (!first)
            {
                // Each point after the first closes a segment with the point before it. Example:
                // three points with offset 0 give (0,1) and (1,2), the offset ends at 2, and the
                // increment after the loop moves it to 3.
                m_IndexData.Add(m_IndexOffset++);
                m_IndexData.Add(m_IndexOffset);
            }
            first = false;
        }
        m_IndexOffset++;
    }
    protected void AddLineListData(IEnumerable<Point3D> points)
    {
        // An empty list passes the even check and adds nothing.
        if (points == null || points.Count() % 2 != 0) throw new ArgumentException("Point list must contain an even number of points for line list.");
        var atTwo = false;
        foreach (var point in points)
        {
            m_VertexData.Add((float)point.X);
            m_VertexData.Add((float)point.Y);
            m_VertexData.Add((float)point.Z);
            // The flag is true on every second point and emits the pair just stored. With offset
            // 0, four points give (0,1) and (2,3) and leave the offset at 4.
            if (atTwo)
            {
                m_IndexData.Add(m_IndexOffset++);
                m_IndexData.Add(m_IndexOffset++);
            }
            atTwo = !atTwo;
        }
    }
    #endregion
    #region Add Point Data
    /// <summary>
    /// Add Data Points To Buffer
    /// </summary>
    /// <param name="point"></param>
    protected void AddPointData(Point3D point)
    {
        m_VertexData.Add((float)point.X);
        m_VertexData.Add((float)point.Y);
        m_VertexData.Add((float)point.Z);
        // A point primitive indexes only itself, so each call adds exactly one index.
        m_IndexData.Add(m_IndexOffset++);
    }
    /// <summary>
    /// Add Data Points To Buffer
    /// </summary>
    /// <param name="points"></param>
    /// <exception cref="ArgumentNullException"></exception>
    protected void AddPointData(IEnumerable<Point3D> points)
    {
        if (points == null) { throw new ArgumentNullException(nameof(points)); }
        foreach (var point in points)
        {
            AddPointData(point);
        }
    }

    // Add FastPointBuffer
    protected void AddPointData(IEnumerable<float> pointCoords)
    {
        var customCount = pointCoords?.Count();
        // The null check must come before the modulo test; a null count would make the test false
        // and let null through. Seven floats are rejected, and six are stored as two vertices with
        // two indices.
        if (pointCoords == null || customCount % 3 != 0) throw new ArgumentException("Point coordinates must contain exactly three values (X, Y, Z).");
        m_VertexData.AddRange(pointCoords);
        customCount /= 3;
        for (var i = 0; i < customCount; i++) m_IndexData.Add(m_IndexOffset++);
    }
    #endregion

    /// <summary>
    /// Compile the buffered data for the buffer's primitive type
    /// </summary>
    /// <param name="ctx"></param>
    public void Compile(RenderContextBase ctx)
    {
        if (!Empty)
        {
            // ToArray snapshots the lists. Later Add calls change only the lists and do not affect
            // this compiled data.
            m_VBOParams = new VBOParams { vertices = m_VertexData.ToArray(), indices = m_IndexData.ToArray(), primitiveMode = m_PrimitiveType };
            m_GfxData.PrimitiveType = m_PrimitiveType;
            // The draw callback is picked by primitive type; for any other type no VBO is
            // compiled.
            if (m_PrimitiveType == primitiveType.Triangles) ctx.CompileVBO(m_GfxData, DrawTriangles, m_VBOParams);
            else if (m_PrimitiveType == primitiveType.Lines) ctx.CompileVBO(m_GfxData, DrawLines, m_VBOParams);
            else if (m_PrimitiveType == primitiveType.Points) ctx.CompileVBO(m_GfxData, DrawPoints, m_VBOParams);
        }
        else
        {
            m_VBOParams = null;
        }
    }
    public void Clear()
    {
        // The offset is reset together with the lists so new data indexes from 0 again. The last
        // compiled parameters and graphics stay as they are until Compile runs again.
        m_VertexData.Clear();
        m_IndexData.Clear();
        m_IndexOffset = 0;
    }

    internal void Draw(RenderContextBase renderContext)
    {
        // Replays whatever the last Compile stored in the graphics data.
        renderContext.Draw(m_GfxData, m_PrimitiveType);
    }

    private void DrawTriangles(RenderContextBase ctx, object myParams)
    {
        if (m_VBOParams != null) ctx.DrawIndexedTriangles(m_VBOParams);
    }
    private void DrawLines(RenderContextBase ctx, object myParams)
    {
        // Lines are expanded through the indices into segment pairs; points are drawn from the vertex array.
        if (m_VBOParams == null) return;
        var idx = m_VBOParams.indices;
        var lineVerts = new float[idx.Length * 3];
        // Each index pulls its three floats into a flat array, so consecutive index pairs become
        // segments. Indices [0,1,1,2] give 4 vertices, 12 floats and two segments.
        for (var i = 0; i < idx.Length; i++) Array.Copy(m_VBOParams.vertices, idx[i] * 3, lineVerts, i * 3, 3);
        ctx.DrawLines(lineVerts);
    }
    private void DrawPoints(RenderContextBase ctx, object myParams)
    {
        // Point mode draws the vertex array directly and ignores the indices, which for points run
        // in the same order as the vertices.
        if (m_VBOParams != null) ctx.DrawPoints(m_VBOParams.vertices);
    }
}

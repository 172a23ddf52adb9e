/*
 * A fixed-capacity Eyeshot point-cloud entity that treats its vertex array as a ring buffer for
 * streamed points. AddPoint writes into the slot at the running count modulo capacity, widens a
 * cached bounding box and marks the entity for recompilation. Compile and Draw then render the
 * first min(count, capacity) slots as RGB points. Cloning and surrogate conversion are not
 * supported. Reset clears only the count, so the stored slots and the cached box keep their old
 * values.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using Serilog;

namespace MiteVex.LaserTools.Core.Entities;

/// <summary>
/// A point cloud whose points are updated iteratively/dynamically
/// </summary>
public class DynamicPointCloud : Entity
{
    /// <summary>
    /// Bounding Box Minimum
    /// </summary>
    private Point3D m_BoxMin;
    /// <summary>
    /// Bounding box maximum
    /// </summary>
    private Point3D? m_BoxMax;
    /// <summary>
    /// Created on first Compile or InitGraphicsData and released in Dispose.
    /// </summary>
    private EntityGraphicsData m_WireGraphicsData;
    /// <summary>
    /// Allocated once at the capacity given to the constructor and never resized; slots are
    /// overwritten in place.
    /// </summary>
    private PointRGB[] m_Vertices;
    /// <summary>
    /// Number of used Points
    /// </summary>
    private int m_UsedCount;

    #region Constructor

    /// <summary>
    /// Construct point cloud
    /// </summary>
    /// <param name="pointCount"></param>
    public DynamicPointCloud(int pointCount) : base(entityNatureType.Mesh2D)
    {
        // Capacity must be positive, because with zero slots the modulo in AddPoint throws
        // DivideByZeroException.
        m_Vertices = new PointRGB[pointCount];

        for (var i = 0; i < pointCount; i++)
            m_Vertices[i] = new PointRGB(0, 0, 0, 0, 0, 0);

        // The box fields start null, which EstimateBoundingBox and ComputeBoundingBox read as no
        // box computed yet.
        m_UsedCount = 0;
        m_BoxMin = null!;
        m_BoxMax = null!;
    }

    #endregion
    #region Properties
    /// <summary>
    /// Get Cloud Points
    /// </summary>
    public override Point3D[] Vertices => m_Vertices;
    #endregion

    /// <summary>
    /// Add a point to the cloud
    /// </summary>
    /// <param name="a"></param>
    /// <returns></returns>
    public int AddPoint(Point3D a)
    {
        // Cycle through acquired data
        var newIndex = m_UsedCount % m_Vertices.Length;

        // Store to vertex array
        SetVertex(newIndex, a);

        // Update used count
        m_UsedCount++;

        // Tell Eyeshot to recompute static buffer
        RegenMode = regenType.CompileOnly;

        // Return index of added point
        return newIndex;
    }

    #region Overrides
    public override object Clone()
    {
        throw new NotSupportedException();
    }

    public override object CloneWithTessellation()
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Creates the graphics data if needed and compiles a callback that draws the used slots.
    /// Example: capacity 4 after 6 adds has a count of 6 but draws 4 points, and the last two
    /// writes went to slots 0 and 1.
    /// </summary>
    public override void Compile(CompileParams data)
    {
        Compiling = true;

        if (m_WireGraphicsData == null)
        {
            InitGraphicsData(data.RenderContext);
        }

        data.RenderContext.Compile(m_WireGraphicsData, (context, @params) =>
        {
            if (m_UsedCount > 0)
            {
                context.DrawPointsRGB(m_Vertices, 0, Math.Min(m_Vertices.Length, m_UsedCount));
            }
        });

        Compiling = false;
        base.Compile(data);
    }

    public override EntitySurrogate ConvertToSurrogate()
    {
        throw new NotSupportedException();
    }

    public override void Dispose()
    {
        m_WireGraphicsData?.Dispose();
        base.Dispose();
    }

    /// <summary>
    /// Before any point has been set it returns two origin points instead of null.
    /// </summary>
    public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
    {
        if (m_BoxMin == null)
        {
            return new[] { new Point3D(), new Point3D() };
        }
        return new[] { m_BoxMin, m_BoxMax! };
    }
    /// <summary>
    /// Copy only the used Points from the point cloud entity
    /// </summary>
    /// <returns></returns>
    public PointRGB[] GetUsedPoints()
    {
        // The array holds the filled slots. After the buffer wraps, it holds all of them.
        var usedCount = Math.Min(m_UsedCount, m_Vertices.Length);
        // Returns slots in array order, not in order of arrival. After wrapping, the oldest
        // surviving point is not at index 0.
        var usedPoints = new PointRGB[usedCount];

        if (usedCount == 0) return usedPoints;

        // Copy points from this to the output
        Array.Copy(m_Vertices, 0, usedPoints, 0, usedCount);

        return usedPoints;
    }

    public override void Regen(RegenParams data)
    {
        // Base regeneration always sees the Mesh2D nature set in the constructor, and the caller's
        // nature is restored afterwards.
        var backupND = entityNature;
        entityNature = entityNatureType.Mesh2D;
        base.Regen(data);
        entityNature = backupND;
    }

    public void Reset()
    {
        // Only the count is reset. Old vertex values stay until overwritten, and the cached box
        // still covers them.
        m_UsedCount = 0;
    }

    private void SetVertex(int idx, Point3D p)
    {
        SetVertex(idx, p.X, p.Y, p.Z, 0, 0, 0);
    }
    private void SetVertex(int idx, double x, double y, double z, byte r, byte g, byte b)
    {
        // Set Vertex 
        if (m_Vertices[idx] == null)
        {
            // Create a new vertex
            m_Vertices[idx] = new PointRGB(x, y, z, r, g, b);
        }
        else
        {
            // Update the existing vertex
            m_Vertices[idx].X = x;
            m_Vertices[idx].Y = y;
            m_Vertices[idx].Z = z;
            m_Vertices[idx].R = r;
            m_Vertices[idx].G = g;
            m_Vertices[idx].B = b;
        }
        // The first point seeds both corners. Later points only widen the box, so overwritten
        // points never shrink it.
        if (m_BoxMin == null)
        {
            m_BoxMin = new Point3D(x, y, z);
            m_BoxMax = new Point3D(x, y, z);
        }
        else
        {
            m_BoxMin.X = Math.Min(x, m_BoxMin.X);
            m_BoxMin.Y = Math.Min(y, m_BoxMin.Y);
            m_BoxMin.Z = Math.Min(z, m_BoxMin.Z);
            m_BoxMax.X = Math.Max(x, m_BoxMax.X);
            m_BoxMax.Y = Math.Max(y, m_BoxMax.Y);
            m_BoxMax.Z = Math.Max(z, m_BoxMax.Z);
        }
        // Any change to a vertex marks the entity for recompile, so the next Compile redraws the
        // changed points.
        RegenMode = regenType.CompileOnly;
    }
    
    protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
    {
        if (m_UsedCount > 0)
        {
            // Without a cached box it scans the used slots under the traversal transformation and
            // caches the result. With a cached box it returns clones, so callers cannot change the
            // cached points.
            if (m_BoxMin == null)
            {
                boxMin = new Point3D(m_Vertices[0].X, m_Vertices[0].Y, m_Vertices[0].Z);
                boxMin.TransformBy(data.Transformation);
                boxMax = new Point3D(boxMin.X, boxMin.Y, boxMin.Z);
                var pt = new Point3D();
                var max = Math.Min(m_UsedCount, m_Vertices.Length);
                for (var i = 1; i < max; i++)
                {
                    pt.X = m_Vertices[i].X;
                    pt.Y = m_Vertices[i].Y;
                    pt.Z = m_Vertices[i].Z;
                    pt.TransformBy(data.Transformation);

                    // The else-if is enough because both corners start at the first point; a
                    // coordinate below the minimum cannot also be above the maximum.
                    if (boxMin.X > pt.X) { boxMin.X = pt.X; }
                    else if (boxMax.X < pt.X) { boxMax.X = pt.X; }
                    if (boxMin.Y > pt.Y) { boxMin.Y = pt.Y; }
                    else if (boxMax.Y < pt.Y) { boxMax.Y = pt.Y; }
                    if (boxMin.Z > pt.Z) { boxMin.Z = pt.Z; }
                    else if (boxMax.Z < pt.Z) { boxMax.Z = pt.Z; }
                }
                m_BoxMin = (Point3D)boxMin.Clone();
                m_BoxMax = (Point3D)boxMax.Clone();
            }
            else
            {
                boxMin = (Point3D)m_BoxMin.Clone();
                boxMax = (Point3D) m_BoxMax.Clone();
            }
            return true;
        }
        // With no points it reports an empty box at the origin and returns false.
        boxMin = new Point3D();
        boxMax = new Point3D();
        return false;
    }

    protected override void Draw(DrawParams data)
    {
        if (m_UsedCount > 0)
        {
            // Draws only the filled slots, so unused slots created in the constructor are never
            // drawn.
            data.RenderContext.DrawPointsRGB(m_Vertices, 0, Math.Min(m_UsedCount, m_Vertices.Length));
        }
    }

    protected override void InitGraphicsData(RenderContextBase renderContext)
    {
        base.InitGraphicsData(renderContext);

        if (m_WireGraphicsData == null)
        {
            m_WireGraphicsData = renderContext.CreateEntityGraphicsData(this);
        }
    }

    protected override void SetShader(DrawParams data)
    {
        // Stores previous state
        var prev = data.ShaderParams.Multicolor;

        // Per-vertex colors are turned on only for an unselected cloud whose colors are not
        // modulated by intensity. The previous flag is restored after the base call so later
        // entities are not affected.
        if (!data.Selected && data.ShaderParams.ColorsModulatedByIntensity == false)
        {
            data.ShaderParams.Multicolor = true;
        }

        base.SetShader(data);

        data.ShaderParams.Multicolor = prev;
    }
    #endregion
}

/*
 * Holds a fixed number of line-segment slots as one Eyeshot entity. Slot i owns vertices 2i and
 * 2i+1 plus an IndexLineWithVis, and a slot whose two indices are equal counts as empty. The Add
 * methods reserve a contiguous run of free slots and return it as an IndexRange, which callers
 * later pass to SetColor, SetVisibility or Remove. Compile gathers the visible, non-empty lines
 * into a VBO that Draw renders. A LineOctree is built lazily for picking and box queries and is
 * dropped whenever vertices or slots change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using devDept.Serialization;

namespace MiteVex.LaserTools.Core.Entities
{
    public class LineListPointCloud : Entity
    {
        /// <summary>
        /// Set by Compile when no visible non-empty line exists; Draw skips drawing while it is
        /// true.
        /// </summary>
        bool m_Empty = true;

        /// <summary>
        /// Tracks which line slots are free; its capacity is the lineCount passed to the
        /// constructor.
        /// </summary>
        private IntegerSet m_FreeIndices;

        /// <summary>
        /// Running bounds, null until the first vertex is written; grown by SetVertex and
        /// overwritten by ComputeBoundingBox.
        /// </summary>
        private Point3D m_BoxMin;
        private Point3D m_BoxMax;

        private EntityGraphicsData m_WireGraphicsData;
        VBOParams m_VBOParams;
        private PointRGB[] m_Vertices;
        private IndexLineWithVis[] m_IndexLines;

        public LineOctree Octree
        {
            get;
            private set;
        }

        private bool m_DisposedValue;

        /// <summary>
        /// Preallocates every slot: each vertex starts at the origin with colour components 255, 0,
        /// 0, and each line is (0, 0), so all slots start empty.
        /// </summary>
        public LineListPointCloud(int lineCount) : base(entityNatureType.Point)
        {
            m_FreeIndices = new IntegerSet(lineCount);
            m_Vertices = new PointRGB[lineCount * 2];
            m_IndexLines = new IndexLineWithVis[lineCount];

            for (int i = 0; i < m_Vertices.Length; i++)
            {
                m_Vertices[i] = new PointRGB(0, 0, 0, 255, 0, 0);
            }
            for (int i = 0; i < lineCount; i++)
            {
                m_IndexLines[i] = new IndexLineWithVis(0, 0);
            }

            m_BoxMin = null;
            m_BoxMax = null;
        }

        public override Point3D[] Vertices => m_Vertices;

        public bool AddLine(Point3D a, Point3D b, Color color, out IndexRange lineRange)
        {
            if (m_DisposedValue)
            {
                throw new Exception("Already disposed.");
            }

            // GetRange fails when no run of the requested length is free, and the cloud is then
            // left unchanged.
            if(!m_FreeIndices.GetRange(1, out lineRange))
            {
                return false;
            }

            // Slot 5, for example, writes vertices 10 and 11.
            int vIdx = lineRange.StartIndex * 2;
            int vIdx2 = vIdx + 1;

            SetVertex(vIdx, a, color);
            SetVertex(vIdx2, b, color);
            SetIndex(lineRange.StartIndex, vIdx, vIdx2);

            return true;
        }

        public bool AddLineList(Point3D[] points, Color color, out IndexRange lineRange)
        {
            if (m_DisposedValue)
            {
                throw new Exception("Already disposed.");
            }

            // Points are taken in pairs, so an odd trailing point is ignored: 7 points give 3
            // lines.
            int nLines = points.Length / 2;
            lineRange = null;
            try
            {
                if (!m_FreeIndices.GetRange(nLines, out lineRange))
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            int loopIdx = 0; int pointIdx = 0; int vIdx = lineRange.StartIndex * 2;

            while (loopIdx < nLines)
            {
                SetVertex(vIdx, points[pointIdx], color);
                SetVertex(vIdx + 1, points[pointIdx + 1], color);
                SetIndex(lineRange.StartIndex + loopIdx, vIdx, vIdx + 1);
                loopIdx++; vIdx += 2; pointIdx += 2;
            }
            return true;
        }

        public bool AddLineStrip(Point3D[] points, Color color, out IndexRange lineRange)
        {
            if(m_DisposedValue)
            {
                throw new Exception("Already disposed.");
            }

            // Consecutive points form segments, but each segment gets its own two vertices, so
            // shared points are stored twice: 4 points give 3 lines and 6 vertices.
            int nLines = points.Length - 1;
            if (!m_FreeIndices.GetRange(nLines, out lineRange))
            {
                return false;
            }

            int loopIdx = 0;
            int vIdx = lineRange.StartIndex * 2;

            while (loopIdx < nLines)
            {
                SetVertex(vIdx, points[loopIdx], color);
                SetVertex(vIdx + 1, points[loopIdx + 1], color);
                SetIndex(lineRange.StartIndex + loopIdx, vIdx, vIdx + 1);
                loopIdx++; vIdx += 2;
            }
            return true;
        }

        public bool AddLineStrip(Point3D[] points, Color[] colors, out IndexRange lineRange)
        {
            if (m_DisposedValue)
            {
                throw new Exception("Already disposed.");
            }

            // Colours are per point, so colors must hold at least as many entries as points;
            // segment k uses colors[k] and colors[k + 1].
            int nLines = points.Length - 1;

            if (!m_FreeIndices.GetRange(nLines, out lineRange))
            {
                return false;
            }

            int loopIdx = 0;
            int vIdx = lineRange.StartIndex * 2;

            while (loopIdx < nLines)
            {
                SetVertex(vIdx, points[loopIdx], colors[loopIdx]);
                SetVertex(vIdx + 1, points[loopIdx + 1], colors[loopIdx + 1]);
                SetIndex(lineRange.StartIndex + loopIdx, vIdx, vIdx + 1);
                loopIdx++; vIdx += 2;
            }

            return true;
        }

        public void BuildOctree()
        {
            // These array casts are reference conversions, so the octree sees the live vertex and
            // line arrays, including empty slots, rather than copies.
            Point3D[] vertices = (Point3D[])m_Vertices;
            var v = vertices;
            var l = (IndexLine[])m_IndexLines;
            Octree = new LineOctree(v, l, 16);
        }

        public void Clear()
        {
            // Every slot becomes free again and each line collapses to (0, 0); vertex data and the
            // stored bounds are left as they are.
            m_FreeIndices.Reset();

            for (int i = 0; i < m_IndexLines.Length; i++)
            {
                m_IndexLines[i].V1 = 0;
                m_IndexLines[i].V2 = 0;
            }

            Octree = null;
            RegenMode = regenType.CompileOnly;
        }

        public override object Clone()
        {
            // Builds a cloud of the same capacity and deep-copies lines, free slots, bounds and
            // vertices; the octree is left null and is rebuilt on first query.
            LineListPointCloud llpc = new LineListPointCloud(m_IndexLines.Length);

            for (int i = 0; i < m_IndexLines.Length; i++)
            {
                llpc.m_IndexLines[i] = m_IndexLines[i].Clone() as IndexLineWithVis;
            }

            llpc.m_FreeIndices = m_FreeIndices.Clone() as IntegerSet;
            llpc.m_BoxMin = m_BoxMin?.Clone() as Point3D;
            llpc.m_BoxMax = m_BoxMax?.Clone() as Point3D;

            for (int i = 0; i < m_Vertices.Length; i++)
            {
                llpc.m_Vertices[i] = m_Vertices[i].Clone() as PointRGB;
            }

            llpc.m_Empty = m_Empty;

            return llpc;
        }

        public override object CloneWithTessellation()
        {
            return Clone();
        }

        public override void Compile(CompileParams data)
        {
            base.Compile(data);
            if (m_DisposedValue)
            {
                return;
            }

            Compiling = true;

            // Keeps only visible, non-empty slots and flattens them into vertex pairs: lines (0,1)
            // visible, (2,3) hidden and (4,4) empty yield just v0 and v1.
            var points = m_IndexLines.Where((il) => il.Visible && il.V1 != il.V2).SelectMany<IndexLineWithVis, PointRGB>((il) => new[] { m_Vertices[il.V1], m_Vertices[il.V2] }).ToArray();
            if (points.Length != 0)
            {
                m_Empty = false;
                // Graphics data and the VBO are created on the first compile that has points;
                // later compiles refill the same VBO.
                if (m_WireGraphicsData is null)
                {
                    InitGraphicsData(data.RenderContext);
                }

                if (m_VBOParams is null)
                {
                    m_VBOParams = new VBOParams();
                    m_VBOParams.vertices = points.ToFloatArray();
                    m_VBOParams.colors = points.ToColorByteArray();
                    m_VBOParams.primitiveMode = primitiveType.LineStrip;
                    data.RenderContext.CompileVBO(m_WireGraphicsData, (context, fake_params) =>
                    {
                        CompileLines(context, fake_params, points);
                    }, m_VBOParams, true);
                }
                else
                {
                    m_VBOParams.vertices = points.ToFloatArray();
                    m_VBOParams.colors = points.ToColorByteArray();
                    m_VBOParams.primitiveMode = primitiveType.LineStrip;
                    data.RenderContext.UpdateVBO(m_WireGraphicsData, (context, fake_params) =>
                    {
                        CompileLines(context, fake_params, points);
                    }, m_VBOParams);
                }
            }
            else
            {
                // The existing VBO is kept but not drawn, because Draw checks m_Empty.
                m_Empty = true;
            }

            Compiling = false;
        }

        public override EntitySurrogate ConvertToSurrogate()
        {
            return new LineListPointCloudSurrogate(this);
        }

        internal void GetData(LineListPointCloudSurrogate llpcs)
        {
            // Lines are flattened to V1,V2 pairs in slot order, and the vertex array is handed
            // over by reference.
            int[] indexData = new int[m_IndexLines.Length * 2];
            bool[] visibilityData = new bool[m_IndexLines.Length];
            for(int i = 0, j = 0; i < m_IndexLines.Length; i++, j+=2)
            {
                indexData[j] = m_IndexLines[i].V1;
                indexData[j + 1] = m_IndexLines[i].V2;
                visibilityData[i] = m_IndexLines[i].Visible;
            }
            llpcs.VertexData = m_Vertices;
            llpcs.IndexData = indexData;
            llpcs.Visibility = visibilityData;
            llpcs.FreeIndices = m_FreeIndices.GetSerializationData();
        }

        internal void SetData(LineListPointCloudSurrogate llpcs)
        {
            m_Vertices = llpcs.VertexData;
            // Capacity is taken from the length of Visibility, so IndexData must hold twice that
            // many entries; bounds, octree and m_Empty are not updated here.
            m_IndexLines = new IndexLineWithVis[llpcs.Visibility.Length];
            for(int i = 0, j = 0; i < llpcs.Visibility.Length; ++i, j += 2)
            {
                m_IndexLines[i] = new IndexLineWithVis(llpcs.IndexData[j], llpcs.IndexData[j + 1])
                {
                    Visible = llpcs.Visibility[i]
                };
            }
            m_FreeIndices = IntegerSet.FromSerializationData(llpcs.FreeIndices);
        }

        public override void Dispose()
        {
            Dispose(disposing: true);
        }

        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers)
        {
            // Before any vertex is written, or after disposal, a degenerate box at the origin is
            // returned.
            if (m_BoxMin is null || m_DisposedValue)
            {
                return new[] { new Point3D(), new Point3D() };
            }

            return new[] { m_BoxMin, m_BoxMax };
        }

        public void ExpandBoundingBox(ref Point3D min, ref Point3D max)
        {
            if (m_DisposedValue)
            {
                return;
            }
            // Hidden lines still count toward the bounds, because only empty slots are skipped.
            foreach (int v in GetUsedVertIndices())
            {
                PointRGB p = m_Vertices[v];
                min.X = Math.Min(min.X, p.X);
                min.Y = Math.Min(min.Y, p.Y);
                min.Z = Math.Min(min.Z, p.Z);
                max.X = Math.Max(max.X, p.X);
                max.Y = Math.Max(max.Y, p.Y);
                max.Z = Math.Max(max.Z, p.Z);
            }
        }

        public IndexLine[] GetLinesInBox(Point3D aabbMin, Point3D aabbMax, out int[] lineIndices)
        {
            if (m_DisposedValue)
            {
                lineIndices = new int[0];
                return new IndexLine[0];
            }

            if(Octree is null)
            {
                // Octree is built on demand here and in PickLine, after any change has cleared it.
                BuildOctree();
            }

            return Octree.GetLinesInAABB(aabbMin, aabbMax, out lineIndices);
        }

        public IndexLine PickLine(Point3D pickRayStart, Vector3D pickRayDir, double maxDist, out double rayParam, out int lineIndex)
        {
            // Stay NaN and -1 when the cloud is disposed.
            rayParam = double.NaN;
            lineIndex = -1;

            if (m_DisposedValue)
            {
                return null;
            }

            if (Octree is null)
            {
                BuildOctree();
            }

            var pickRes = Octree.GetClosestLine(pickRayStart, pickRayDir, maxDist);
            rayParam = pickRes.RayParam;
            lineIndex = pickRes.LineIndex;
            return pickRes.Line;
        }

        public override void Regen(RegenParams data)
        {
            if (m_DisposedValue)
            {
                return;
            }

            // The base regeneration always runs with Point nature, whatever the current value, and
            // the previous value is restored afterwards.
            var type = entityNature;
            entityNature = entityNatureType.Point;
            base.Regen(data);
            entityNature = type;
        }

        public void SetColor(Color color, IndexRange range)
        {
            // Only RGB changes, so bounds and octree stay valid. Range start 3 with count 2
            // recolours vertices 6 through 9.
            for (int i = 0, vIdx = range.StartIndex * 2; i < range.Count; i++, vIdx += 2)
            {
                m_Vertices[vIdx].R = color.R;
                m_Vertices[vIdx].G = color.G;
                m_Vertices[vIdx].B = color.B;
                m_Vertices[vIdx + 1].R = color.R;
                m_Vertices[vIdx + 1].G = color.G;
                m_Vertices[vIdx + 1].B = color.B;
            }
            RegenMode = regenType.RegenAndCompile;
        }

        public void SetVisibility(bool v, IndexRange range)
        {
            for (int i = 0; i < range.Count; i++)
            {
                m_IndexLines[i + range.StartIndex].Visible = v;
            }
            RegenMode = regenType.RegenAndCompile;
        }

        private void CompileLines(RenderContextBase context, object myParams, PointRGB[] points)
        {
            // Line size is set to LineWeight for the strip and then reset to 1 so later drawing is
            // unaffected.
            context.SetLineSize(LineWeight, smooth: true, checkHardware: false);
            context.DrawLineStrip(points);
            context.SetLineSize(1f, smooth: true, checkHardware: false);
        }

        private HashSet<int> GetUsedVertIndices()
        {
            // A set is used so that a vertex index shared by several lines is reported only once.
            HashSet<int> hs = new HashSet<int>();
            foreach (var v in m_IndexLines)
            {
                if (v.V1 == v.V2)
                {
                    continue;
                }
                hs.Add(v.V1);
                hs.Add(v.V2);
            }
            return hs;
        }

        private void SetIndex(int line, int startIdx, int endIdx)
        {
            m_IndexLines[line].V1 = startIdx;
            m_IndexLines[line].V2 = endIdx;
            RegenMode = regenType.CompileOnly;
        }

        private void SetVertex(int idx, Point3D p, Color c)
        {
            SetVertex(idx, p.X, p.Y, p.Z, c.R, c.G, c.B);
        }

        private void SetVertex(int idx, double x, double y, double z, byte r, byte g, byte b)
        {
            m_Vertices[idx].X = x;
            m_Vertices[idx].Y = y;
            m_Vertices[idx].Z = z;
            m_Vertices[idx].R = r;
            m_Vertices[idx].G = g;
            m_Vertices[idx].B = b;

            // The first vertex written seeds both corners; later ones only widen them, so Remove
            // never shrinks these bounds.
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

            // Any vertex change makes the octree stale, and the next query rebuilds it.
            Octree = null;
            RegenMode = regenType.CompileOnly;
        }

        protected override bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            try
            {
                // The box starts inverted at infinity, so with no used vertices it stays min +∞
                // and max −∞.
                boxMin = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
                boxMax = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
                ExpandBoundingBox(ref boxMin, ref boxMax);

                if (data.Transformation != null)
                {
                    boxMin.TransformBy(data.Transformation);
                    boxMax.TransformBy(data.Transformation);
                }

                // The result, after transformation, is cached so that EstimateBoundingBox returns
                // it.
                m_BoxMin = boxMin.Clone() as Point3D;
                m_BoxMax = boxMax.Clone() as Point3D;


                return true;
            }
            catch
            {
                {
                    throw;
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (m_DisposedValue)
            {
                return;
            }

            // GPU data and arrays are released; after this the Add methods throw and most other
            // members return early.
            if (disposing)
            {
                m_WireGraphicsData?.Dispose();

                m_IndexLines = null;
                m_Vertices = null;
                Octree = null;
            }

            m_DisposedValue = true;
            base.Dispose();
        }

        protected override void Draw(DrawParams data)
        {
            if (m_DisposedValue)
            {
                return;
            }

            if (!m_Empty)
            {
                data.RenderContext.SetLineSize(LineWeight, smooth: true, checkHardware: false);
                data.RenderContext.PushProjection();
                // A copy of the current projection is nudged by a small amount in one term, which
                // shifts the lines' depth slightly; PopProjection then restores the unmodified
                // projection.
                Transformation adjust = new Transformation(data.RenderContext.CurrentProjectionMatrix(), true);
                adjust[3, 2] -= 0.0001;
                data.RenderContext.SetProjectionMatrix(adjust.MatrixAsVectorByRow);
                data.RenderContext.DrawIndeterminateAsLineList(m_WireGraphicsData);
                data.RenderContext.PopProjection();
                data.RenderContext.SetLineSize(1f, smooth: true, checkHardware: false);
            }
        }

        protected override void InitGraphicsData(RenderContextBase renderContext)
        {
            base.InitGraphicsData(renderContext);

            if (m_DisposedValue)
            {
                return;
            }
            if (m_WireGraphicsData is null)
            {
                m_WireGraphicsData = renderContext.CreateEntityGraphicsData(this);
            }
        }

        protected override void SetShader(DrawParams data)
        {
            if (m_DisposedValue)
            {
                return;
            }

            bool m = data.ShaderParams.Multicolor;
            // Multicolor is forced on, unless the entity is selected or colours are modulated by
            // intensity, so per-vertex colours are shown; the caller's setting is restored after
            // the base call.
            if (!data.Selected && !data.ShaderParams.ColorsModulatedByIntensity)
            {
                data.ShaderParams.Multicolor = true;
            }
            base.SetShader(data);
            data.ShaderParams.Multicolor = m;
        }

        public void HideAll()
        {
            bool anyVis = false;
            // The flag is only ever set to true from the parallel workers, so concurrent writes
            // agree; regeneration is requested only if something was visible.
            m_IndexLines.AsParallel().ForAll((il) => { if (il.Visible) { anyVis = true; } il.Visible = false; });
            if (anyVis)
            {
                RegenMode = regenType.RegenAndCompile;
            }
        }

        public void UnhideAll()
        {
            bool allVis = true;
            // Regeneration is requested only if at least one line was hidden.
            m_IndexLines.AsParallel().ForAll((il) => { if (!il.Visible) { allVis = false; } il.Visible = true; });
            if (!allVis)
            {
                RegenMode = regenType.RegenAndCompile;
            }
        }

        public void Remove(IndexRange range)
        {
            for (int i = range.StartIndex, cnt = 0; cnt < range.Count; cnt++, i++)
            {
                // Setting V2 to V1 marks the slot as empty, so it is skipped by Compile and the
                // bounds code; its vertices keep their old data until the slot is reused.
                m_IndexLines[i].V2 = m_IndexLines[i].V1;
            }
            m_FreeIndices.FreeRange(range);
            Octree = null;
            RegenMode = regenType.RegenAndCompile;
        }
    }
}

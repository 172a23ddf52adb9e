/*
 * Keeps a fixed-capacity pool of quads, each stored as four colored vertices and two indexed
 * triangles, for drawing bands that run along a polyline and are pushed out along its normals. Add
 * reserves triangle slots from an IntegerSet of free slots and SetQuad writes them. Remove
 * collapses the triangles and returns their slots, while SetVisibility hides or shows them without
 * freeing. Every change sets RegenMode to CompileOnly, and Compile then draws only triangles that
 * are visible and not collapsed. QuadMeshSurrogate flattens the arrays for protobuf-net and
 * rebuilds them through GetData and SetData.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.Core.Entities {
    /// <summary>
    /// An entity made up of a list of quads.
    /// Unused quads are marked with equal vertices (V1 == V2, V2 == V3).
    /// Triangles can also be marked as invisible, in which case they are 
    /// not drawn and is completely ignored.
    /// </summary>
    public class QuadMesh : devDept.Eyeshot.Entities.Entity {

        // 4 vtx per quad, 2 tri per quad
        private EntityGraphicsData m_GfxData;
        /// <summary>
        /// Running bounds of every vertex written by SetVertex; both stay null until the first
        /// vertex is set, which the bounding-box methods test for.
        /// </summary>
        private Point3D m_BoxMin;
        private Point3D m_BoxMax;
        /// <summary>
        /// Triangle slots that Add may hand out, sized at two per quad; reservations are counted in
        /// triangles, not quads.
        /// </summary>
        private IntegerSet m_FreeTriangles;
        /// <summary>
        /// Four entries per quad: triangle slot k uses vertices 2k to 2k+3, so the quad on
        /// triangles 6 and 7 owns vertices 12 to 15.
        /// </summary>
        private PointRGB[] m_Vertices;
        /// <summary>
        /// One face normal per triangle slot, recomputed by SetTriangle.
        /// </summary>
        private Vector3D[] m_Normals;
        /// <summary>
        /// An unused slot has V2 and V3 equal to V1; Visible hides a slot without freeing it.
        /// </summary>
        private IndexTriangleWithVis[] m_IndexTris;
        /// <summary>
        /// Set once by Dispose(bool); after that Compile skips its own work.
        /// </summary>
        private bool m_DisposedValue;

        /// <summary>
        /// Allocates every array at full size up front: a quadCount of 10 gives 40 vertices, 20
        /// triangles and 20 normals, and Add only fills these slots.
        /// </summary>
        public QuadMesh(int quadCount) : base(devDept.Eyeshot.Entities.entityNatureType.MeshBased) {
            m_FreeTriangles = new IntegerSet(quadCount * 2);
            m_Vertices = new PointRGB[quadCount * 4];
            m_IndexTris = new IndexTriangleWithVis[quadCount * 2];
            m_Normals = new Vector3D[quadCount * 2];

            // Placeholder vertices at the origin; real positions and colors arrive through
            // SetVertex.
            for (int i = 0; i < m_Vertices.Length; i++) {
                m_Vertices[i] = new PointRGB(0, 0, 0, 255, 0, 0);
            }
            for (int i = 0; i < m_IndexTris.Length; i++) {
                m_IndexTris[i] = new IndexTriangleWithVis();
                m_Normals[i] = new Vector3D(1, 0, 0);
            }
            m_BoxMin = null;
            m_BoxMax = null;
            Color = Color.FromArgb(80, Color.Black);
            ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
        }


        /// <summary>
        /// Returns the live PointRGB array itself, so callers see later SetVertex changes.
        /// </summary>
        public override Point3D[] Vertices {
            get { return m_Vertices; }
        }


        /// <summary>
        /// Determines a slot of free quads
        /// </summary>
        public bool Add(Point3D[] points, Vector3D[] normals, double normalLength, 
            Color color, out IndexRange targetRange) {
            // Each segment between consecutive points becomes one quad of two triangles, so 3
            // points ask for (3-1)*2 = 4 slots; if the free set cannot supply them, nothing is
            // written and false is returned.
            if (!m_FreeTriangles.GetRange((points.Length - 1) * 2, out targetRange)) 
                return false;

            // j walks segment ends and k is the first triangle of the current quad; with
            // StartIndex 6 the two quads land on triangles 6-7 and 8-9.
            int j = 1;
            int k = targetRange.StartIndex;
            int l = targetRange.StartIndex * 2;
            while (j < points.Length) {
                Point3D a = points[j - 1];
                Point3D b = points[j];
                Vector3D nA = normals[j - 1];
                Vector3D nB = normals[j];
                // Corners go a, b, then b and a moved along their own normals times normalLength,
                // so normals needs at least as many entries as points.
                SetQuad(k, a, b, b + nB * normalLength, a + nA * normalLength, color);
                j++;
                k += 2;
                l += 4;
            }
            return true;
        }


        /// <summary>
        /// Determines a slot of free quads
        /// </summary>
        public bool Add(Point3D nodeA, Vector3D nA, Point3D nodeB, Vector3D nB, double normalLength,
            Color color, out IndexRange targetRange) {
            // Single-segment form: reserves exactly two triangle slots and builds the same band
            // from one pair of nodes.
            if (!m_FreeTriangles.GetRange(2, out targetRange)) return false;

            SetQuad(targetRange.StartIndex, nodeA, nodeB, nodeB + nB * normalLength, nodeA + nA * normalLength, color);
            return true;
        }


        public override object Clone() {
            // The copy gets the same capacity; triangles, free slots, bounds and vertices are then
            // cloned element by element.
            QuadMesh qm = new QuadMesh(m_IndexTris.Length/2);
            for (int i = 0; i < m_IndexTris.Length; i++) {
                qm.m_IndexTris[i] = m_IndexTris[i].Clone() as IndexTriangleWithVis;
            }
            qm.m_FreeTriangles = m_FreeTriangles.Clone() as IntegerSet;
            // The null-conditional keeps an empty box empty in the copy.
            qm.m_BoxMin = m_BoxMin?.Clone() as Point3D;
            qm.m_BoxMax = m_BoxMax?.Clone() as Point3D;
            for (int i = 0; i < m_Vertices.Length; i++) {
                qm.m_Vertices[i] = m_Vertices[i].Clone() as PointRGB;
            }
            return qm;
        }


        /// <summary>
        /// No separate tessellation is kept, so this is the same as Clone.
        /// </summary>
        public override object CloneWithTessellation() {
            return Clone();
        }


        public override void Compile(devDept.Eyeshot.CompileParams data) {
            base.Compile(data);
            // base.Compile still runs for a disposed mesh; only the work below is skipped, because
            // Dispose has dropped the arrays.
            if (m_DisposedValue) return;

            base.Compiling = true;

            // Graphics data is created on the first compile and reused after that.
            if (m_GfxData == null) {
                InitGraphicsData(data.RenderContext);
            }
            m_GfxData.PrimitiveType = primitiveType.Triangles;

            // Snapshot of the drawable triangles: a slot counts only when its three indices all
            // differ, which drops slots collapsed by Remove, and when it is Visible.
            var activeTris = m_IndexTris
                .Where(t => t.V1 != t.V2 && t.V2 != t.V3 && t.V1 != t.V3 && t.Visible)
                .ToArray();

            VBOParams args = new VBOParams();
            args.normals = m_Normals.ToFloatArray();
            args.vertices = m_Vertices.ToFloatArray();
            args.colors = m_Vertices.ToColorByteArray();
            args.numberOfCoordPerVertex = 3;
            args.indices = activeTris.SelectMany(t => new int[] { t.V1, t.V2, t.V3 }).ToArray();
            args.primitiveMode = primitiveType.Triangles;

            // The delegate captures this snapshot, so later edits show only after another compile;
            // this is why every setter switches RegenMode to CompileOnly.
            data.RenderContext.Compile(m_GfxData,
                (RenderContextBase context, object @params) => DrawTriangles(context, @params, activeTris),
                null);

            base.Compiling = false;
        }


        private void DrawTriangles(RenderContextBase ctx, object @params, IndexTriangleWithVis[] tris) {
            ctx.DrawMulticolorPlainTriangles(tris, m_Vertices, m_Normals, 80);
        }


        public override EntitySurrogate ConvertToSurrogate() {
            QuadMeshSurrogate surrogate = new QuadMeshSurrogate(this);
            GetData(surrogate);
            return surrogate;
        }


        internal void GetData(QuadMeshSurrogate qms) {
            // Each triangle becomes three consecutive ints, so triangle 2 fills indexData[6..8]
            // and its flag goes in showdata[2].
            int[] indexData = new int[m_IndexTris.Length * 3];
            bool[] showdata = new bool[m_IndexTris.Length];
            int i = 0; int j = 0;
            while (i < m_IndexTris.Length) {
                indexData[j] = m_IndexTris[i].V1;
                indexData[j + 1] = m_IndexTris[i].V2;
                indexData[j + 2] = m_IndexTris[i].V3;
                showdata[i] = m_IndexTris[i].Visible;
                i++;
                j += 3;
            }

            // The vertex and normal arrays are handed over by reference, not copied.
            qms.VertexData = m_Vertices;
            qms.NormalData = m_Normals;
            qms.IndexData = indexData;
            qms.Visibility = showdata;
            qms.FreeIndices = m_FreeTriangles.GetSerializationData();
        }


        internal void SetData(QuadMeshSurrogate qms) {
            // Takes the surrogate's arrays as its own; IndexData must hold three entries per
            // Visibility flag, or the loop reads past its end.
            m_Vertices = qms.VertexData;
            m_Normals = qms.NormalData;
            m_IndexTris = new IndexTriangleWithVis[qms.Visibility.Length];
            
            int i = 0; int j = 0;
            while (i < qms.Visibility.Length) {
                m_IndexTris[i] = new IndexTriangleWithVis(qms.IndexData[j], qms.IndexData[j + 1], qms.IndexData[j + 2]) { 
                    Visible = qms.Visibility[i] };
                i++;
                j += 3;
            }
            // The free-slot state comes from the stored data, so later Add calls continue from the
            // saved reservations.
            m_FreeTriangles = IntegerSet.FromSerializationData(qms.FreeIndices);
        }
        


        #region IDisposable Support
        public override void Dispose() {
                Dispose(true);
            }

        /// <summary>
        /// Guarded by m_DisposedValue, so a second call does nothing and base.Dispose runs once.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!m_DisposedValue) {
                if (disposing) {
                    m_GfxData?.Dispose();
                    m_IndexTris = null;
                    m_Vertices = null;
                }
                m_DisposedValue = true;
                base.Dispose();
            }
        }
        #endregion


        /// <summary>
        /// If no vertex has been written yet, returns two default points instead of null.
        /// </summary>
        public override Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks, LayerKeyedCollection layers) {
            if (m_BoxMin == null)
                return new Point3D[] { new Point3D(), new Point3D() };
            return new Point3D[] { m_BoxMin, m_BoxMax};
        }


        /// <summary>
        /// base.Regen runs with the nature forced to MeshBased whatever it is now, and the previous
        /// value is put back afterwards.
        /// </summary>
        public override void Regen(RegenParams data) {
            devDept.Eyeshot.Entities.entityNatureType orig = entityNature;
            entityNature = devDept.Eyeshot.Entities.entityNatureType.MeshBased;
            base.Regen(data);
            entityNature = orig;
        }


        /// <param name="range">Range indexing triangles (!)</param>
        public void SetVisibility(bool visibility, IndexRange range) {
            // Steps one quad at a time: Count/2 passes each set two triangles, so StartIndex 4
            // with Count 4 sets triangles 4 to 7, and Count 3 sets only 4 and 5.
            for (int i = 0, tIdx = range.StartIndex; i < range.Count / 2; i++, tIdx += 2) { 
                m_IndexTris[tIdx].Visible = visibility;
                m_IndexTris[tIdx + 1].Visible = visibility;
            }
            RegenMode = devDept.Eyeshot.Entities.regenType.CompileOnly;
        }


        private void SetQuad(int triIdx, Point3D p, Point3D q, Point3D r, Point3D s, Color color) {
            // The vertex index is twice the triangle index, since each quad owns two triangles and
            // four vertices.
            int vrtIdx = triIdx * 2;
            SetVertex(vrtIdx, p, color);
            SetVertex(vrtIdx+1, q, color);
            SetVertex(vrtIdx+2, r, color);
            SetVertex(vrtIdx+3, s, color);
            // Splits quad p,q,r,s along the p-r diagonal into (p,q,r) and (p,r,s); both keep the
            // same winding, so a flat quad gets two matching normals.
            SetTriangle(triIdx, vrtIdx, vrtIdx + 1, vrtIdx + 2);
            SetTriangle(triIdx + 1, vrtIdx, vrtIdx + 2, vrtIdx + 3);
        }


        private void SetTriangle(int idx, int vA, int vB, int vC) {
            m_IndexTris[idx].V1 = vA;
            m_IndexTris[idx].V2 = vB;
            m_IndexTris[idx].V3 = vC;
            // The normal is the cross product of the edges from vA to vB and from vA to vC, so it
            // follows the winding: (0,0,0), (1,0,0), (0,1,0) gives +Z.
            Vector3D v1 = new Vector3D(m_Vertices[vA], m_Vertices[vB]);
            Vector3D v2 = new Vector3D(m_Vertices[vA], m_Vertices[vC]);
            m_Normals[idx] = Vector3D.Cross(v1, v2);
            m_Normals[idx].Normalize();
            RegenMode = devDept.Eyeshot.Entities.regenType.CompileOnly;
        }


        private void SetVertex(int idx, Point3D p, Color c) {
            m_Vertices[idx].X = p.X;
            m_Vertices[idx].Y = p.Y;
            m_Vertices[idx].Z = p.Z;
            m_Vertices[idx].R = c.R;
            m_Vertices[idx].G = c.G;
            m_Vertices[idx].B = c.B;
            RegenMode = devDept.Eyeshot.Entities.regenType.CompileOnly;
            // The box only grows here; the first vertex seeds both corners with separate Point3D
            // objects, so later updates to one corner do not move the other.
            if (m_BoxMin == null) {
                m_BoxMin = new Point3D(p.X, p.Y, p.Z);
                m_BoxMax = new Point3D(p.X, p.Y, p.Z);
            } else {
                m_BoxMin.X = Math.Min(p.X, m_BoxMin.X);
                m_BoxMin.Y = Math.Min(p.Y, m_BoxMin.Y);
                m_BoxMin.Z = Math.Min(p.Z, m_BoxMin.Z);
                m_BoxMax.X = Math.Max(p.X, m_BoxMax.X);
                m_BoxMax.Y = Math.Max(p.Y, m_BoxMax.Y);
                m_BoxMax.Z = Math.Max(p.Z, m_BoxMax.Z);
            }
        }


        /// <summary>
        /// Hands out clones so callers cannot move the stored corners; returns false while no
        /// vertex has been written.
        /// </summary>
        protected override bool ComputeBoundingBox(devDept.Eyeshot.TraversalParams data, out Point3D boxMin, out Point3D boxMax) {
            if (m_BoxMin != null) {
                boxMin = m_BoxMin.Clone() as Point3D;
                boxMax = m_BoxMax.Clone() as Point3D;
                return true;
            }
            boxMin = new Point3D();
            boxMax = new Point3D();
            return false;
        }


        protected override void DrawEntity(RenderContextBase context, object myParams) {
            context.DrawMulticolorPlainTriangles(m_IndexTris, m_Vertices, m_Normals, 80);
        }


        /// <summary>
        /// Creates the graphics data only if none exists, so repeated calls keep the same object.
        /// </summary>
        protected override void InitGraphicsData(RenderContextBase renderContext) {
            base.InitGraphicsData(renderContext);
            if (m_GfxData == null) {
                m_GfxData = renderContext.CreateEntityGraphicsData(this);
            }
        }


        /// <summary>
        /// Collapses each triangle in the range by setting V2 and V3 to V1, which Compile then
        /// filters out; vertices and bounds stay as they are, and the slots go back to the free set
        /// for Add to reuse.
        /// </summary>
        public void Remove(IndexRange range) {
            for (int i = 0, tIdx = range.StartIndex; i < range.Count; i++, tIdx++) {
                m_IndexTris[tIdx].V2 = m_IndexTris[tIdx].V1;
                m_IndexTris[tIdx].V3 = m_IndexTris[tIdx].V1;
            }
            m_FreeTriangles.FreeRange(range);
            RegenMode = devDept.Eyeshot.Entities.regenType.CompileOnly;
        }
    }


    /// <summary>
    /// Index triangle with a visibility flag that QuadMesh checks when it compiles.
    /// </summary>
    public class IndexTriangleWithVis : IndexTriangle {
        public IndexTriangleWithVis() : base() { }

        public IndexTriangleWithVis(int a, int b, int c) : base(a, b, c) { }

        /// <summary>
        /// New triangles start out visible.
        /// </summary>
        public bool Visible { get; set; } = true;

        public override string ToString() {
            // Hidden triangles get a " (H)" suffix.
            return base.ToString() + (!Visible ? " (H)" : String.Empty);
        }
    }



    /// <summary>
    /// Serializable snapshot of a QuadMesh: vertices, normals, indices flattened to three per
    /// triangle, per-triangle visibility and the free-slot data.
    /// </summary>
    public class QuadMeshSurrogate : EntitySurrogate {
        public PointRGB[] VertexData;
        public Vector3D[] NormalData;
        public int[] IndexData;
        public bool[] Visibility;
        public int[] FreeIndices;

        public QuadMeshSurrogate(QuadMesh qm) : base(qm) { }

        /// <summary>
        /// Registers QuadMesh and this surrogate as subtypes under the same index, then lists the
        /// five fields; UseConstructor = false lets protobuf-net create the surrogate without
        /// running its only constructor, which needs a QuadMesh.
        /// </summary>
        public static void FIllModel(ProtoBuf.Meta.RuntimeTypeModel model, int subTypeIdx) {
            model[typeof(devDept.Eyeshot.Entities.Entity)].AddSubType(subTypeIdx, typeof(QuadMesh));
            model[typeof(EntitySurrogate)].AddSubType(subTypeIdx, typeof(QuadMeshSurrogate));

            model[typeof(QuadMeshSurrogate)].Add(new string[] {
                nameof(QuadMeshSurrogate.VertexData),
                nameof(QuadMeshSurrogate.NormalData),
                nameof(QuadMeshSurrogate.IndexData),
                nameof(QuadMeshSurrogate.Visibility),
                nameof(QuadMeshSurrogate.FreeIndices)
            }).UseConstructor = false;
        }

        /// <summary>
        /// Base entity data is copied first, then the mesh arrays through GetData.
        /// </summary>
        protected override void CopyDataFromObject(devDept.Eyeshot.Entities.Entity entity) {
            base.CopyDataFromObject(entity);
            ((QuadMesh)entity).GetData(this);
        }


        /// <summary>
        /// Base entity data is restored first, then the mesh arrays are rebuilt through SetData.
        /// </summary>
        protected override void CopyDataToObject(devDept.Eyeshot.Entities.Entity entity) {
            base.CopyDataToObject(entity);
            ((QuadMesh)entity).SetData(this);
        }
    }
}

/*
 * Draws a chosen set of vertices from a shared Eyeshot mesh as yellow points on top of the normal
 * entity rendering. Callers add or remove vertex indices, and any change to the set raises
 * m_NeedsCompile. CompileSelected rebuilds the cached vertex buffer and draw list only while that
 * flag is set. Positions are read through the Vertices property, which forwards to the mesh, so
 * each index must stay valid for that mesh's vertex array. Draw, DrawFlat and DrawHiddenLines run
 * the base pass and then DrawSelectedVertices.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using EntityGraphicsData = devDept.Graphics.EntityGraphicsData;
using Net = devDept.Eyeshot;
namespace MiteVex.LaserTools.Core.Entities
{
    public class MeshVertexHighlight : Net.Entities.Entity
    {
        #region membervariables

        /// <summary>
        /// Compiled draw list filled by CompileSelectedVertices; CompileSelected uses its null
        /// state to decide whether InitGraphicsData must run first.
        /// </summary>
        private EntityGraphicsData m_SelectedEdgesData;
        /// <summary>
        /// Vertex-buffer target holding the selected positions as packed floats.
        /// </summary>
        private EntityGraphicsData m_SelectedData;
        /// <summary>
        /// Set by the mutators and cleared only after CompileSelected has rebuilt both graphics
        /// objects.
        /// </summary>
        private bool m_NeedsCompile;
        /// <summary>
        /// Indices into the mesh's Vertices array; set semantics make a repeated index a no-op.
        /// </summary>
        private HashSet<int> m_VertIndices = new HashSet<int>();
        /// <summary>
        /// Shared with the caller rather than copied, so vertex edits to that mesh show up on the
        /// next draw.
        /// </summary>
        private Mesh m_Mesh;

        #endregion

        #region constructor

        public MeshVertexHighlight(Mesh m) : base(devDept.Eyeshot.Entities.entityNatureType.Points)
        {
            m_Mesh = m;
        }

        #endregion

        #region properties

        public int VertCount => m_VertIndices.Count;

        /// <summary>
        /// Forwards to the shared mesh, so assigning here replaces the vertices seen by every other
        /// user of that mesh.
        /// </summary>
        public override Point3D[] Vertices
        {
            get => m_Mesh.Vertices;
            set => m_Mesh.Vertices = value;
        }

        #endregion

        #region methods

        /// <summary>
        /// Only a new index marks the graphics stale, so re-adding an existing vertex does not
        /// trigger a recompile.
        /// </summary>
        public void Add(int idx)
        {
            if (!m_VertIndices.Contains(idx))
            {
                m_VertIndices.Add(idx);
                m_NeedsCompile = true;
            }
        }

        /// <summary>
        /// A null sequence is ignored, and each item goes through the single-index Add.
        /// </summary>
        public void Add(IEnumerable<int> indices)
        {
            if (indices == null)
            {
                return;
            }

            foreach (var idx in indices)
            {
                Add(idx);
            }
        }

        /// <summary>
        /// Marks stale even when the set was already empty.
        /// </summary>
        public void Clear()
        {
            m_VertIndices.Clear();
            m_NeedsCompile = true;
        }

        public override object Clone()
        {
            // The clone references the same mesh but gets its own copy of the index set.
            return new MeshVertexHighlight(m_Mesh) { m_VertIndices = new HashSet<int>(m_VertIndices) };
        }

        public override object CloneWithTessellation() { return Clone(); }

        /// <summary>
        /// Does nothing unless the flag is set, and creates the graphics objects lazily. The points
        /// are packed by ConvertToFloatArray for a Points-mode buffer.
        /// </summary>
        public void CompileSelected(RenderContextBase renderContext)
        {
            if (!m_NeedsCompile)
            {
                return;
            }

            if (m_SelectedEdgesData == null)
            {
                InitGraphicsData(renderContext);
            }

            var vboParams = new VBOParams();
            GetSelectedData(out var pts);
            vboParams.vertices = ConvertToFloatArray(pts);
            vboParams.primitiveMode = primitiveType.Points;

            renderContext.CompileVBO(m_SelectedData, CompileSelectedVertices, vboParams);
            // The render context is passed as the callback parameter, although
            // CompileSelectedVertices draws through its first argument.
            renderContext.Compile(m_SelectedEdgesData, CompileSelectedVertices, renderContext);

            // Cleared only after both compiles succeed, so a throw above leaves the flag set for a
            // retry.
            m_NeedsCompile = false;
        }

        /// <summary>
        /// Defers to the mesh, so the estimate covers all of it and not only the highlighted
        /// vertices.
        /// </summary>
        public override Point3D[] EstimateBoundingBox(Net.BlockKeyedCollection blocks, Net.LayerKeyedCollection layers)
        {
            return m_Mesh.EstimateBoundingBox(blocks, layers);
        }

        /// <summary>
        /// Returns a new list on each call; order follows the HashSet enumeration.
        /// </summary>
        public List<int> GetCurrent()
        {
            return m_VertIndices.ToList();
        }

        public List<int> GetCurrentVertices()
        {
            return m_VertIndices.ToList();
        }

        /// <summary>
        /// Marks stale even when idx was not present.
        /// </summary>
        public void Remove(int idx)
        {
            m_VertIndices.Remove(idx);
            m_NeedsCompile = true;
        }

        /// <summary>
        /// Each index is removed directly, and the stale flag is set once after the loop.
        /// </summary>
        public void Remove(IEnumerable<int> indices)
        {
            foreach (var idx in indices)
            {
                m_VertIndices.Remove(idx);
            }

            m_NeedsCompile = true;
        }

        private void CompileSelectedVertices(RenderContextBase RenderContext, object myParams)
        {
            GetSelectedData(out var pts);
            RenderContext.DrawPoints(pts);
        }

        /// <summary>
        /// Packs X, Y, Z for each point, narrowing double to float. For example, two points give 6
        /// floats: x0, y0, z0, x1, y1, z1.
        /// </summary>
        private float[] ConvertToFloatArray(Point3D[] pts)
        {
            var selectedPoints = new float[pts.Length * 3];
            var count = 0;
            for (var i = 0; i < pts.Length; i++)
            {
                selectedPoints[count++] = (float)pts[i].X;
                selectedPoints[count++] = (float)pts[i].Y;
                selectedPoints[count++] = (float)pts[i].Z;
            }
            return selectedPoints;
        }

        /// <summary>
        /// Fills pts with one position per selected index, read through the forwarding Vertices
        /// property. The array holds references to the mesh's own Point3D objects.
        /// </summary>
        private void GetSelectedData( out Point3D[] pts)
        {
            pts = new Point3D[m_VertIndices.Count];
            var count = 0;
            foreach (var idx in m_VertIndices)
            {
                pts[count++] = Vertices[idx];
            }
        }

        /// <summary>
        /// Both corners start as clones of vertex 0 so the mesh's point is never changed. At least
        /// one vertex is required, and the box spans the whole mesh.
        /// </summary>
        protected override bool ComputeBoundingBox(Net.TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            boxMin = (Point3D)m_Mesh.Vertices[0].Clone();
            boxMax = (Point3D)m_Mesh.Vertices[0].Clone();

            for (var i = 1; i < m_Mesh.Vertices.Length; i++)
            {
                var v = m_Mesh.Vertices[i];
                if (boxMin.X > v.X)
                {
                    boxMin.X = v.X;
                }
                else if (boxMax.X < v.X)
                {
                    boxMax.X = v.X;
                }

                if (boxMin.Y > v.Y)
                {
                    boxMin.Y = v.Y;
                }
                else if (boxMax.Y < v.Y)
                {
                    boxMax.Y = v.Y;
                }

                if (boxMin.Z > v.Z)
                {
                    boxMin.Z = v.Z;
                }
                else if (boxMax.Z < v.Z)
                {
                    boxMax.Z = v.Z;
                }
            }

            return true;
        }

        /// <summary>
        /// Draws the base entity first, then overlays the selected points.
        /// </summary>
        protected override void Draw(Net.DrawParams data)
        {
            base.Draw(data);

            DrawSelectedVertices(data);
        }

        protected override void DrawFlat(Net.DrawParams data)
        {
            base.DrawFlat(data);
            DrawSelectedVertices(data);
        }

        /// <summary>
        /// Picking draws the current points directly rather than from compiled data, then sets the
        /// wire colour to white.
        /// </summary>
        protected override void DrawForSelection(Net.DrawForSelectionParams data)
        {
            GetSelectedData( out var pts);
            data.RenderContext.DrawPoints(pts);
            data.RenderContext.SetColorWireframe(Color.White);
        }

        /// <summary>
        /// The shadow pass goes through DrawSelected.
        /// </summary>
        protected override void DrawForShadow(Net.RenderParams data)
        {
            DrawSelected((Net.DrawParams)data);
        }

        protected override void DrawHiddenLines(Net.DrawParams data)
        {
            base.DrawHiddenLines(data);
            DrawSelectedVertices(data);
        }

        protected override void DrawIsocurves(Net.DrawParams data)
        {
            // curve do not have isocurves
            data.RenderContext.Draw(drawData, primitiveType.Undefined);
        }

        //'-- This method gets called when the Entity is Selected and we are rendering selected entities
        protected override void DrawSelected(Net.DrawParams drawParams)
        {
            base.Draw(drawParams);
        }

        /// <summary>
        /// Returns before touching any render state when the set is empty. If the active colour
        /// (the material diffuse when lit, the wire colour otherwise) has A = 255, only the depth
        /// test is turned off and depth writes keep their prior setting. The push is tracked by
        /// disableDepth so the pop matches. The points are then drawn yellow at alpha 120 with
        /// blending, and the saved colours are restored afterwards.
        /// </summary>
        protected override void DrawSelectedVertices(Net.DrawParams data)
        {
            if (m_VertIndices.Count == 0)
            {
                return;
            }

            var disableDepth = false;
            var alpha = 255;
            if (data.RenderContext.LightingEnabled())
            {
                if (data.RenderContext.CurrentMaterial.Diffuse.A == 255)
                {
                    data.RenderContext.PushDepthStencilState();
                    data.RenderContext.SetState(depthStencilStateType.NoZTest );
                    disableDepth = true;
                }
                else
                {
                    alpha = data.RenderContext.CurrentMaterial.Diffuse.A;
                }
            }
            else
            {
                if (data.RenderContext.CurrentWireColor.A == 255)
                {
                    data.RenderContext.PushDepthStencilState();
                    data.RenderContext.SetState(depthStencilStateType.NoZTest);
                    disableDepth = true;
                }
                else
                {
                    alpha = data.RenderContext.CurrentWireColor.A;
                }
            }
            data.RenderContext.SetState(blendStateType.AlphaOnePlusInvSrcAlpha);

            var wireColor = data.RenderContext.CurrentWireColor;
            var diffuse = data.RenderContext.CurrentMaterial.Diffuse;
            var backDiffuse = data.RenderContext.CurrentBackMaterial.Diffuse;

            alpha = 120;
            data.RenderContext.SetMaterialFrontAndBackDiffuse(Color.FromArgb(alpha, Color.Yellow), true);
            data.RenderContext.SetColorWireframe(Color.FromArgb(alpha, Color.Yellow));
            // Paired with the PopShader after drawing; both display-mode branches select the
            // default shader.
            data.RenderContext.PushShader();
            switch (data.Viewport.DisplayMode)
            {
                case Net.displayType.Wireframe:
                case Net.displayType.Flat:
                case Net.displayType.HiddenLines:
                    data.RenderContext.SetShader(shaderType.Default);
                    break;
                default:
                    data.RenderContext.SetShader(shaderType.Default);
                    break;
            }

            GetSelectedData(out var pts);
            data.RenderContext.DrawPoints(pts);
            data.RenderContext.PopShader();
            data.RenderContext.SetColorWireframe(wireColor);
            data.RenderContext.SetMaterialFrontDiffuse(diffuse);
            data.RenderContext.SetMaterialBackDiffuse(backDiffuse);

            // Pops only when a push happened above, which keeps the depth-stencil stack balanced.
            if (disableDepth)
            {
                data.RenderContext.PopDepthStencilState();
            }
        }

        /// <summary>
        /// Each graphics object is created only while it is still null, so repeated calls keep the
        /// existing ones.
        /// </summary>
        protected override void InitGraphicsData(RenderContextBase renderContext)
        {
            base.InitGraphicsData(renderContext);
            if (m_SelectedEdgesData == null)
            {
                m_SelectedEdgesData = renderContext.CreateEntityGraphicsData(this);
            }
            if (m_SelectedData == null)
            {
                m_SelectedData = renderContext.CreateEntityGraphicsData(this);
            }

        }

        protected override void Render(Net.RenderParams data)
        {
            Draw((Net.DrawParams)data);
        }

        #endregion
    }
}

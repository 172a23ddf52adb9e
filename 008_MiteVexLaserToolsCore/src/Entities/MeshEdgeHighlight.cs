/*
 * Draws a chosen set of edges from a shared Eyeshot mesh as yellow lines over the scene. Callers
 * add or remove edge indices, and any change to the set raises m_NeedsCompile. CompileSelected
 * rebuilds the cached vertex buffer and draw list only while that flag is set. No geometry is
 * copied: edge endpoints, vertices and bounds are read from the referenced mesh at draw time, so
 * each index must stay valid for m_Mesh.Edges. Most draw passes end in DrawSelectedEdges, which
 * recomputes points each frame, while DrawWireframe replays the last compiled draw list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using EntityGraphicsData = devDept.Graphics.EntityGraphicsData;
using MiteVex.LaserTools.Core.Geometry;
using Net = devDept.Eyeshot;

namespace MiteVex.LaserTools.Core.Entities
{
    public class MeshEdgeHighlight : Net.Entities.Entity
    {
        #region membervariables

        /// <summary>
        /// Compiled draw list filled by CompileSelectedEdges and replayed by DrawWireframe;
        /// CompileSelected uses its null state to decide whether graphics data must be created
        /// first.
        /// </summary>
        private EntityGraphicsData m_SelectedEdgesData;
        /// <summary>
        /// Vertex-buffer target holding the endpoint pairs from GetSelectedData.
        /// </summary>
        private EntityGraphicsData m_SelectedData;
        /// <summary>
        /// Set whenever the index set may have changed and cleared only after CompileSelected has
        /// rebuilt both graphics objects.
        /// </summary>
        private bool m_NeedsCompile;
        /// <summary>
        /// Indices into m_Mesh.Edges; set semantics make a repeated index a no-op, so each edge is
        /// drawn once.
        /// </summary>
        private HashSet<int> m_EdgeIndices = new HashSet<int>();
        /// <summary>
        /// Shared with the caller rather than copied, so edits to that mesh's vertices or edges
        /// show up on the next draw.
        /// </summary>
        private devDept.Eyeshot.Entities.Mesh m_Mesh;

        #endregion

        #region constructor

        /// <summary>
        /// Uses the Curve nature and triples the inherited line weight, so a weight of 1 becomes 3.
        /// The draw methods pass LineWeight straight to SetLineSize.
        /// </summary>
        public MeshEdgeHighlight(devDept.Eyeshot.Entities.Mesh m) : base(devDept.Eyeshot.Entities.entityNatureType.Curve)
        {
            m_Mesh = m;
            LineWeight = LineWeight * 3;
            LineWeightMethod = Net.Entities.colorMethodType.byLayer;
        }

        #endregion

        #region properties

        public int EdgeCount => m_EdgeIndices.Count;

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
        /// Only an index that is not already present marks the graphics stale, so re-adding an
        /// existing edge does not force a recompile.
        /// </summary>
        public void Add(int idx)
        {
            if (!m_EdgeIndices.Contains(idx))
            {
                m_EdgeIndices.Add(idx);
                m_NeedsCompile = true;
            }
        }

        /// <summary>
        /// A null sequence is ignored. Each item goes through the single-index Add, so duplicates
        /// are skipped.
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
        /// Marks the graphics stale even when the set was already empty.
        /// </summary>
        public void Clear()
        {
            m_EdgeIndices.Clear();
            m_NeedsCompile = true;
        }

        public override object Clone()
        {
            // The clone references the same mesh but gets its own copy of the index set. It is
            // flagged stale so that its first CompileSelected builds its own graphics.
            return new MeshEdgeHighlight(m_Mesh) { m_EdgeIndices = new HashSet<int>(m_EdgeIndices), m_NeedsCompile = true };
        }

        public override object CloneWithTessellation() { return Clone(); }

        /// <summary>
        /// Does nothing unless the flag is set, and creates the graphics objects lazily on the
        /// first real compile. For example, two selected edges give four Point3D values, which are
        /// flattened for a Lines-mode buffer.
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
            vboParams.vertices = GetSelectedData().ToFloatArray();
            vboParams.primitiveMode = primitiveType.Lines;

            // Both calls use CompileSelectedEdges. The second call passes the render context as
            // myParams, and the callback casts it back to issue DrawLines.
            renderContext.CompileVBO(m_SelectedData, CompileSelectedEdges, vboParams);
            renderContext.Compile(m_SelectedEdgesData, CompileSelectedEdges, renderContext);

            // Cleared only after both compiles, so a throw above leaves the flag set and the next
            // call retries.
            m_NeedsCompile = false;
        }

        /// <summary>
        /// Defers to the mesh, so the estimate covers the whole mesh and not just the highlighted
        /// edges.
        /// </summary>
        public override Point3D[] EstimateBoundingBox(Net.BlockKeyedCollection blocks, Net.LayerKeyedCollection layers)
        {
            return m_Mesh.EstimateBoundingBox(blocks, layers);
        }

        /// <summary>
        /// Returns a new list on each call, so the caller can change it without affecting the
        /// highlight. Order follows the HashSet enumeration.
        /// </summary>
        public List<int> GetCurrent()
        {
            return m_EdgeIndices.ToList();
        }

        /// <summary>
        /// Same result as GetCurrent: a fresh copy of the edge indices.
        /// </summary>
        public List<int> GetCurrentEdges()
        {
            return m_EdgeIndices.ToList();
        }

        /// <summary>
        /// Marks stale even when idx was not present.
        /// </summary>
        public void Remove(int idx)
        {
            m_EdgeIndices.Remove(idx);
            m_NeedsCompile = true;
        }

        /// <summary>
        /// Each index is removed directly, and the stale flag is set once after the loop.
        /// </summary>
        public void Remove(IEnumerable<int> indices)
        {
            foreach (var idx in indices)
            {
                m_EdgeIndices.Remove(idx);
            }

            m_NeedsCompile = true;
        }

        /// <summary>
        /// Emits two endpoints per edge, V1 then V2, and draws through myParams rather than the
        /// first argument, so myParams must be a RenderContextBase.
        /// </summary>
        protected void CompileSelectedEdges(RenderContextBase RenderContext, object myParams)
        {
            var selectedEdgePoints = new Point3D[m_EdgeIndices.Count * 2];
            var count = 0;
            foreach (var idx in m_EdgeIndices)
            {
                var l = m_Mesh.Edges[idx];
                selectedEdgePoints[count++] = m_Mesh.Vertices[l.V1];
                selectedEdgePoints[count++] = m_Mesh.Vertices[l.V2];
            }

            ((RenderContextBase)myParams).DrawLines(selectedEdgePoints);
        }

        /// <summary>
        /// Both corners start as clones of vertex 0, so widening them never moves the mesh's own
        /// point. The scan starts at index 1, and at least one vertex is required because index 0
        /// is read unconditionally. The box spans the whole mesh.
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
        /// Sets the line size and draws only the highlight overlay; the base entity is not drawn
        /// here.
        /// </summary>
        protected override void Draw(Net.DrawParams data)
        {
            data.RenderContext.SetLineSize(LineWeight, true);
            DrawSelectedEdges(data);
        }

        /// <summary>
        /// Draws the base pass first, then overlays the highlight on top of it.
        /// </summary>
        protected override void DrawFlat(Net.DrawParams data)
        {
            base.DrawFlat(data);
            DrawSelectedEdges(data);
        }

        /// <summary>
        /// Picking draws each highlighted edge as a direct line rather than from compiled data, so
        /// it always uses the current set. The wire colour is then set to white.
        /// </summary>
        protected override void DrawForSelection(Net.DrawForSelectionParams data)
        {
            foreach (var idx in m_EdgeIndices)
            {
                var l = m_Mesh.Edges[idx];
                var p1 = m_Mesh.Vertices[l.V1];
                var p2 = m_Mesh.Vertices[l.V2];
                data.RenderContext.DrawLine(p1, p2);
            }
            data.RenderContext.SetColorWireframe(Color.White);
        }

        /// <summary>
        /// The shadow pass goes through DrawSelected, which ends in Draw.
        /// </summary>
        protected override void DrawForShadow(Net.RenderParams data)
        {
            DrawSelected((Net.DrawParams)data);
        }

        /// <summary>
        /// Same pattern as DrawFlat: the base pass first, then the overlay.
        /// </summary>
        protected override void DrawHiddenLines(Net.DrawParams data)
        {
            base.DrawHiddenLines(data);
            DrawSelectedEdges(data);
        }

        protected override void DrawIsocurves(Net.DrawParams data)
        {
            // curve do not have isocurves
            data.RenderContext.Draw(drawData, primitiveType.Undefined);
        }

        //'-- This method gets called when the Entity is Selected and we are rendering selected entities
        protected override void DrawSelected(Net.DrawParams drawParams)
        {
            Draw(drawParams);
        }

        /// <summary>
        /// Returns before touching any render state when the set is empty. If the active colour is
        /// fully opaque (the material diffuse when lighting is on, the wire colour otherwise, A =
        /// 255), depth test and depth write are turned off so the lines show through surfaces. The
        /// depth state is pushed only in that case, and disableDepth records this so the pop
        /// matches.
        /// </summary>
        protected void DrawSelectedEdges(Net.DrawParams data)
        {
            if (m_EdgeIndices.Count == 0)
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
                    data.RenderContext.SetState(depthStencilStateType.NoZTest | depthStencilStateType.NoZWrite);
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
                    data.RenderContext.SetState(depthStencilStateType.NoZTest | depthStencilStateType.NoZWrite);
                    disableDepth = true;
                }
                else
                {
                    alpha = data.RenderContext.CurrentWireColor.A;
                }
            }
            data.RenderContext.SetState(blendStateType.AlphaOnePlusInvSrcAlpha);

            // The current colours are captured before the yellow override so they can be restored
            // once the lines are drawn.
            var wireColor = data.RenderContext.CurrentWireColor;
            var diffuse = data.RenderContext.CurrentMaterial.Diffuse;
            var backDiffuse = data.RenderContext.CurrentBackMaterial.Diffuse;

            // Whatever alpha was read above, the overlay is drawn as yellow at alpha 120 with the
            // blend state set just before.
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
            // Points are rebuilt from the mesh on every draw, so this path reflects index changes
            // even before CompileSelected runs.
            var pts = GetSelectedData();

            data.RenderContext.SetLineSize(LineWeight, true);
            data.RenderContext.DrawLines(pts);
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
        /// Replays m_SelectedEdgesData, so wireframe mode shows the set as it was at the last
        /// CompileSelected call. The lines are solid yellow with depth test and depth write turned
        /// off.
        /// </summary>
        protected override void DrawWireframe(Net.DrawParams data)
        {
            if (m_EdgeIndices.Count > 0)
            {
                data.RenderContext.PushDepthStencilState();
                data.RenderContext.SetState(depthStencilStateType.NoZTest | depthStencilStateType.NoZWrite | depthStencilStateType.OnOffLine);
                data.RenderContext.SetColorWireframe(Color.Yellow);
                data.RenderContext.SetLineSize(LineWeight, true);
                data.RenderContext.Draw(m_SelectedEdgesData, primitiveType.Undefined);
                data.RenderContext.PopDepthStencilState();
            }
        }

        /// <summary>
        /// Builds two points per edge. For example, the set {5} with Edges[5] = (V1 = 2, V2 = 7)
        /// gives [Vertices[2], Vertices[7]]. The array holds references to the mesh's own Point3D
        /// objects.
        /// </summary>
        protected Point3D[] GetSelectedData()
        {
            var selectedEdgePoints = new Point3D[m_EdgeIndices.Count * 2];
            var count = 0;
            foreach (var idx in m_EdgeIndices)
            {
                selectedEdgePoints[count++] = m_Mesh.Vertices[m_Mesh.Edges[idx].V1];
                selectedEdgePoints[count++] = m_Mesh.Vertices[m_Mesh.Edges[idx].V2];
            }
            return selectedEdgePoints;
        }

        /// <summary>
        /// Runs the base setup, then creates both graphics objects anew each time it is called.
        /// </summary>
        protected override void InitGraphicsData(RenderContextBase renderContext)
        {
            base.InitGraphicsData(renderContext);
            m_SelectedEdgesData = renderContext.CreateEntityGraphicsData(this);
            m_SelectedData = renderContext.CreateEntityGraphicsData(this);
        }

        /// <summary>
        /// Render casts its parameters to DrawParams and reuses Draw.
        /// </summary>
        protected override void Render(Net.RenderParams data)
        {
            Draw((Net.DrawParams)data);
        }

        #endregion
    }

}

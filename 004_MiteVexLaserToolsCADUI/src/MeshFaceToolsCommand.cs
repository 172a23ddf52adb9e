/*
 * Runs an interactive command in which the user picks one mesh and then selects its triangles,
 * edges or vertices under a circular brush before deleting or splitting off the selected
 * triangles. Picking a mesh through the selection sequence sets Mesh. That puts any earlier
 * original back, puts an editable copy of the new mesh in its place, and calls StartFaceSelection
 * to attach the mesh selection manager and build fresh highlight overlays. The manager's
 * SelectionChanged event goes through one dispatcher to a face, edge or vertex handler, which
 * updates a hover highlight and a selection highlight. Accept writes the edited copy into the
 * feature definition, while Cancel puts the original mesh back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public class MeshFaceToolsCommand : AModelFeatureCommand<MeshFaceToolsFeature, MeshFaceToolsDefinition>
    {
        #region Fields

        /// <summary>
        /// The mode that StartFaceSelection hands to the mesh selection manager. The SelectionMode
        /// setter only accepts MOVED or SELECTED here.
        /// </summary>
        protected Core.SelectionModes m_FaceSelMode;

        /// <summary>
        /// True while the left mouse button is held. In MOVED mode the handlers use it to paint
        /// hovered elements into the selection highlight.
        /// </summary>
        protected bool m_MouseDown;

        protected MeshSelectionManager m_MeshSelMgr;

        /// <summary>
        /// Each element kind has two overlays. The hover highlight shows what is under the cursor
        /// and is rebuilt on every change, while the selection highlight builds up the chosen set
        /// until the mesh is replaced.
        /// </summary>
        protected MeshFaceHighlight m_FaceHoverHighlight;
        protected MeshFaceHighlight m_FaceSelectionHighlight;

        protected MeshEdgeHighlight m_EdgeHoverHighlight;
        protected MeshEdgeHighlight m_EdgeSelectionHighlight;

        protected MeshVertexHighlight m_VertexHoverHighlight;
        protected MeshVertexHighlight m_VertexSelectionHighlight;

        /// <summary>
        /// m_Mesh is the editable copy shown in the document. m_OriginalMesh is the item the user
        /// picked, which is taken out of the document while the copy is edited.
        /// </summary>
        protected SelectedItem m_Mesh;
        protected SelectedItem m_OriginalMesh;
        /// <summary>
        /// Built from the picked item's parent chain and handed to the selection manager in
        /// StartFaceSelection.
        /// </summary>
        protected Transformation m_MeshTransform;

        /// <summary>
        /// These lists are read and written only through the SelectedTris, SelectedEdges and
        /// SelectedVertices properties. The handlers below work from the manager's index lists
        /// instead.
        /// </summary>
        protected List<int> m_SelectedTris;
        protected List<int> m_SelectedEdges;
        protected List<int> m_SelectedVertices;

        #endregion

        #region Properties

        /// <summary>
        /// Forwards to the selection manager, so it may only be used after the constructor has
        /// created m_MeshSelMgr.
        /// </summary>
        public bool AllowBackfaceSelection
        {
            get => m_MeshSelMgr.AllowBackfaces;
            set => m_MeshSelMgr.AllowBackfaces = value;
        }

        public double FaceSelectionRadius
        {
            get => m_MeshSelMgr.SelectionRadius;
            set => m_MeshSelMgr.SelectionRadius = value;
        }

        /// <summary>
        /// Gets or sets the current mesh of the <see cref="MeshFaceToolsCommand"/>.
        /// </summary>
        public SelectedItem Mesh
        {
            get => m_Mesh;
            set
            {
                // Compares against the original and not against m_Mesh, because m_Mesh holds a
                // copy and would never equal the picked item.
                if (m_OriginalMesh == value)
                    return;

                if (m_MeshSelMgr != null)
                {
                    var selMode = SelectionMode;
                }

                // The old highlights index the old mesh, so they are removed before the mesh
                // changes.
                ClearFaceSelection();

                RestoreOriginalMesh();

                m_OriginalMesh = value;

                if (value != null)
                {
                    // The copy is made before the original is removed from the document, so that
                    // only the editable copy stays visible.
                    m_Mesh = m_OriginalMesh.Copy(Viewport.Document);

                    m_OriginalMesh.RemoveFrom(Viewport.Document);

                    Viewport.RootBlock.Entities.Regen();
                }

                // Skipped for a null value, as there is no working copy then.
                if (m_Mesh != null)
                    StartFaceSelection();
            }
        }

        /// <summary>
        /// Gets or sets the current selected edges
        /// </summary>
        public List<int> SelectedEdges
        {
            get => m_SelectedEdges;
            set
            {
                // Assigning the same list instance does nothing. Before StartFaceSelection has
                // created the highlights, the assignment is also ignored and the field keeps its
                // old value.
                if (m_SelectedEdges == value)
                    return;

                if (m_EdgeHoverHighlight == null)
                    return;

                m_SelectedEdges = value;
                m_EdgeHoverHighlight.Clear();

                if(m_SelectedEdges != null)
                {
                    m_EdgeHoverHighlight.Add(SelectedEdges);

                    // The selection highlight only gains edges while the left button is held.
                    // Without a press, the assignment changes only the hover overlay.
                    if (m_MouseDown)
                        m_EdgeSelectionHighlight.Add(SelectedEdges);
                }

                // Both overlays are recompiled even when only the hover one changed, so stale
                // render data is never left in the selection overlay.
                m_EdgeHoverHighlight.CompileSelected(Viewport.RenderContext);
                m_EdgeSelectionHighlight.CompileSelected(Viewport.RenderContext);

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the current selected faces
        /// </summary>
        public List<int> SelectedTris
        {
            get => m_SelectedTris;
            set
            {
                // Same rules as SelectedEdges: the same list or missing highlights cause an early
                // return, and triangles join the selection only while the button is held.
                if (m_SelectedTris == value)
                    return;

                if (m_FaceHoverHighlight == null)
                    return;

                m_SelectedTris = value;
                m_FaceHoverHighlight.Clear();

                if (m_SelectedTris != null)
                {
                    m_FaceHoverHighlight.Add(SelectedTris);

                    if (m_MouseDown)
                        m_FaceSelectionHighlight.Add(SelectedTris);
                }

                m_FaceHoverHighlight.CompileSelected(Viewport.RenderContext);
                m_FaceSelectionHighlight.CompileSelected(Viewport.RenderContext);

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the current selected vertices
        /// </summary>
        public List<int> SelectedVertices
        {
            get => m_SelectedVertices;
            set
            {
                // Same rules as SelectedEdges, applied to vertex indices and the vertex overlays.
                if (m_SelectedVertices == value)
                    return;

                if (m_VertexHoverHighlight == null)
                    return;

                m_SelectedVertices = value;
                m_VertexHoverHighlight.Clear();

                if (m_SelectedVertices != null)
                {
                    m_VertexHoverHighlight.Add(SelectedVertices);

                    if (m_MouseDown)
                        m_VertexSelectionHighlight.Add(SelectedVertices);
                }

                m_VertexHoverHighlight.CompileSelected(Viewport.RenderContext);
                m_VertexSelectionHighlight.CompileSelected(Viewport.RenderContext);

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Core.SelectionModes"/>
        /// </summary>
        public Core.SelectionModes SelectionMode
        {
            get => m_FaceSelMode;
            set
            {
                // Any other value is ignored without a message. The field and the manager are
                // updated together so that StartFaceSelection and the manager agree.
                if (value == Core.SelectionModes.MOVED || value == Core.SelectionModes.SELECTED)
                {
                    m_FaceSelMode = value;
                    m_MeshSelMgr.Mode = value;
                }
            }
        }

        public override CommandUIControl UIProvider { get; protected set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MeshFaceToolsCommand"/> class.
        /// </summary>
        public MeshFaceToolsCommand() : this(null)
        {
        }

        public MeshFaceToolsCommand(object feature) : base(feature, "Delete bodies", typeof(MeshFaceToolsCommand).FullName, "Select bodies")
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(MeshFaceToolsSC)
            };

            // The single step asks for exactly one mesh and uses hover-style MOVED picking. Its
            // selection changes drive the Mesh property through
            // SelectionSequence_OnSelectionChanged.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>
            {
                new AnyEntitySelection(Core.SelectionModes.MOVED,
                SelectionFilterTypes.MC_Mesh, Resources.Resources.sSelectMesh, 1, null)
                {
                    SelectionFilterType = SelectionFilterTypes.MC_Mesh
                }
            });

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
            SelectionSequence.OnSelectionChanged += SelectionSequence_OnSelectionChanged;

            // The manager starts detached, with no viewport, no mesh and mode NONE, and filters on
            // faces. OnStart gives it the viewport, and StartFaceSelection gives it the mesh.
            m_MeshSelMgr = new MeshSelectionManager()
            {
                Viewport = null,
                Mode = Core.SelectionModes.NONE,
                Filter = devDept.Eyeshot.selectionFilterType.Face,
                Mesh = null
            };

            // This must come after m_MeshSelMgr is created, because the property writes straight
            // into the manager and would throw a NullReferenceException on a null manager.
            FaceSelectionRadius = 2;

            m_SelectedTris = new List<int>();
            m_SelectedEdges = new List<int>();
            m_SelectedVertices = new List<int>();

            m_FaceSelMode = Core.SelectionModes.MOVED;

            m_MeshSelMgr.SelectionChanged += M_FaceSelMgr_SelectionChanged;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Deletes the currently selected faces from the input mesh, and replaces it in the tree.
        /// </summary>
        public void DeleteSelectedFaces()
        {
            // Does nothing when no mesh is being edited or no triangle is selected.
            if (m_Mesh == null || m_FaceSelectionHighlight.TriCount == 0)
                return;

            // The indices are copied into a HashSet, so each Contains check inside DeleteFaces
            // costs constant time per triangle.
            HashSet<int> tris = new HashSet<int>(m_FaceSelectionHighlight.GetCurrentTriangles());

            var inputMesh = m_Mesh.GetItem<Mesh>();

            // For example, a mesh with 10 triangles and the selection {2, 5} yields a mesh with 8
            // triangles, which is then optimized and given the input's display properties.
            var optimized = MeshOperations.Optimize(DeleteFaces(inputMesh, tris));

            MeshUtil.CloneMeshDisplayProperties(inputMesh, optimized);

            // The highlights index triangles of the old mesh, so they are removed before the
            // replacement. StartFaceSelection then builds new ones for the new mesh.
            RemoveMeshHighlights();

            // Replace returns the item now held in the document, so m_Mesh is reassigned to keep
            // pointing at the displayed mesh.
            m_Mesh = m_Mesh.Replace(optimized, Viewport.Document);

            StartFaceSelection();
        }

        /// <summary>
        /// Harvests the selected faces from the mesh and spits them into a new mesh.
        /// </summary>
        public void SplitSelectedFacesIntoNewMesh()
        {
            // Same guard as DeleteSelectedFaces: a null mesh or an empty selection makes this a
            // no-op.
            if (m_Mesh == null || m_FaceSelectionHighlight.TriCount == 0)
                return;

            var inputMesh = m_Mesh.GetItem<Mesh>();

            var tris = new HashSet<int>(m_FaceSelectionHighlight.GetCurrentTriangles());

            // Builds a mesh that holds only the selected triangles. That mesh then takes the place
            // of the working copy in the document.
            var harvestedFaces = GetFacesInNewMesh(inputMesh, tris);

            DeleteFaces(inputMesh, tris);

            RemoveMeshHighlights();

            // After this step the working copy holds only the harvested triangles, and selection
            // restarts on them with empty highlights.
            m_Mesh = m_Mesh.Replace(harvestedFaces, Viewport.Document);

            StartFaceSelection();
        }

        protected void ClearFaceSelection()
        {
            // Puts the viewport back to mesh-only picking with mode NONE and empties its
            // selection, then turns off the mesh manager's picking.
            Viewport.SelectionMgr.SelectionFilterType = Core.SelectionFilterTypes.MC_Mesh;
            Viewport.SelectionMgr.Mode = Core.SelectionModes.NONE;
            Viewport.SelectionMgr.ClearSelection(false, true);

            m_MeshSelMgr.Mode = Core.SelectionModes.NONE;

            // Only the face highlights are removed and nulled here. The edge and vertex overlays
            // keep their references until StartFaceSelection replaces them.
            if (m_FaceHoverHighlight != null)
            {
                RemovePreviewEntity(m_FaceHoverHighlight);
                m_FaceHoverHighlight = null;
            }

            if (m_FaceSelectionHighlight != null)
            {
                RemovePreviewEntity(m_FaceSelectionHighlight);
                m_FaceSelectionHighlight = null;
            }
        }

        /// <summary>
        /// Keeps every triangle whose index is not in trianglesToDelete, as a clone. For example,
        /// with four triangles and {1, 3}, the clones of triangles 0 and 2 become triangles 0 and 1
        /// of the output.
        /// </summary>
        protected Mesh DeleteFaces(Mesh input, IEnumerable<int> trianglesToDelete)
        {
            var newTris = new List<IndexTriangle>();

            for (int i = 0; i < input.Triangles.Length; i++)
            {
                if (!trianglesToDelete.Contains(i))
                {
                    newTris.Add((IndexTriangle)input.Triangles[i].Clone());
                }
            }


            // The vertex array is passed as is and no vertex is renumbered, so the cloned
            // triangles' indices still refer to the right positions.
            Mesh output = new Mesh(input.Vertices, newTris);
            
            // Colour, colour method and material are copied so the result is drawn like the input.
            output.Color = input.Color;
            output.ColorMethod = input.ColorMethod;
            output.MaterialName = input.MaterialName;

            return output;
        }



        /// <summary>
        /// The mirror of DeleteFaces: keeps only the triangles whose index is in the set. Despite
        /// the parameter name, those are the triangles that are kept.
        /// </summary>
        protected Mesh GetFacesInNewMesh(Mesh input, IEnumerable<int> trianglesToDelete)
        {
            var newTris = new List<IndexTriangle>();

            for (int i = 0; i < input.Triangles.Length; i++)
            {
                if (trianglesToDelete.Contains(i))
                {
                    newTris.Add((IndexTriangle)input.Triangles[i].Clone());
                }
            }

            Mesh output = new Mesh(input.Vertices, newTris);

            output.Color = input.Color;
            output.ColorMethod = input.ColorMethod;
            output.MaterialName = input.MaterialName;

            return output;
        }

        protected void M_FaceSelMgr_SelectionChanged(object sender, System.EventArgs e)
        {
            // The manager's current filter decides which handler runs. Filters other than vertex,
            // edge and face are ignored.
            switch (m_MeshSelMgr.Filter)
            {
                case devDept.Eyeshot.selectionFilterType.Vertex:
                    OnVertexSelectionChanged(sender, e);
                    break;
                case devDept.Eyeshot.selectionFilterType.Edge:
                    OnEdgeSelectionChanged(sender, e);
                    break;
                case devDept.Eyeshot.selectionFilterType.Face:
                    OnTriangleSelectionChanged(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void Cleanup()
        {
            // Clears the command's preview entities and the viewport selection, and stops viewport
            // picking. OnAccept and OnCancel both call it.
            ClearPreview();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.NONE;
        }

        private void RemoveMeshHighlights()
        {
            // Selection overlays are removed through RemovePreviewEntity. Hover overlays are only
            // dropped from the preview list, because the handlers add them there on demand.
            RemovePreviewEntity(m_FaceSelectionHighlight);
            RemovePreviewEntity(m_EdgeSelectionHighlight);
            RemovePreviewEntity(m_VertexSelectionHighlight);
            m_PreviewEntities.Remove(m_FaceHoverHighlight);
            m_PreviewEntities.Remove(m_EdgeHoverHighlight);
            m_PreviewEntities.Remove(m_VertexHoverHighlight);
        }

        private void RestoreOriginalMesh()
        {
            // Needs both items. After a restore m_Mesh is null, so a second call does nothing.
            if (m_OriginalMesh == null || m_Mesh == null)
                return;

            // The working copy in the document is swapped back for the original mesh.
            // m_OriginalMesh itself is kept, so OnAccept can still read it.
            m_Mesh.Replace(m_OriginalMesh.GetItem<Mesh>(), Viewport.Document);
            m_Mesh = null;

            Viewport.RootBlock.Entities.Regen();
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);

            if (m_Mesh == null)
                return;

            // The brush circle is drawn only while a mesh is being edited and the manager reports
            // at least one selected list.
            if (m_MeshSelMgr.SelectedTriangles == null && m_MeshSelMgr.SelectedEdges == null && m_MeshSelMgr.SelectedVertices == null)
                return;

            if (m_MeshSelMgr.MouseHoverPoint != null)
            {
                // The circle sits at the hover point on a plane whose normal is the camera near
                // plane's Z axis, so it faces the viewer. Its radius is the brush radius.
                Circle circle = new Circle(new Plane(m_MeshSelMgr.MouseHoverPoint, Viewport.ActiveViewport.Camera.NearPlane.AxisZ), FaceSelectionRadius);

                OverlayUtil.DrawCircle(Viewport, circle, 32);
            }
        }

        protected void OnEdgeSelectionChanged(object sender, System.EventArgs e)
        {
            // MOVED mode means hover picking. The hover overlay is joined to the preview list on
            // first use and refilled with the edges under the brush.
            if (m_MeshSelMgr.Mode == SelectionModes.MOVED)
            {
                if (!m_PreviewEntities.Contains(m_EdgeHoverHighlight))
                {
                    m_PreviewEntities.Add(m_EdgeHoverHighlight);
                }

                m_EdgeHoverHighlight.Clear();

                if (m_MeshSelMgr.SelectedEdgeIndices != null)
                {
                    m_EdgeHoverHighlight.Add(m_MeshSelMgr.SelectedEdgeIndices);

                    m_EdgeHoverHighlight.CompileSelected(Viewport.RenderContext);

                    if (m_MouseDown)
                    {
                        // A drag with Shift held removes the hovered edges from the selection; any
                        // other drag adds them.
                        if ((Control.ModifierKeys & Keys.Shift) != 0)
                            m_EdgeSelectionHighlight.Remove(m_MeshSelMgr.SelectedEdgeIndices);
                        else
                            m_EdgeSelectionHighlight.Add(m_MeshSelMgr.SelectedEdgeIndices);

                        m_EdgeSelectionHighlight.CompileSelected(Viewport.RenderContext);
                    }
                }

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
            else if (m_MeshSelMgr.Mode == SelectionModes.SELECTED)
            {
                if (m_PreviewEntities.Contains(m_EdgeHoverHighlight))
                {
                    m_PreviewEntities.Remove(m_EdgeHoverHighlight);
                }

                if ((Control.ModifierKeys & Keys.Shift) != 0)
                    m_EdgeSelectionHighlight.Remove(m_MeshSelMgr.SelectedEdgeIndices);
                else
                    m_EdgeSelectionHighlight.Add(m_MeshSelMgr.SelectedEdgeIndices);

                m_EdgeSelectionHighlight.CompileSelected(Viewport.RenderContext);

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
            else
            {
                // For any other mode, the only change is that the hover overlay is hidden.
                if (m_PreviewEntities.Contains(m_EdgeHoverHighlight))
                {
                    m_PreviewEntities.Remove(m_EdgeHoverHighlight);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs args)
        {
            base.OnMouseDown(args);

            // Only the left button starts painting. Other buttons leave m_MouseDown unchanged.
            if (args.Button == MouseButtons.Left)
                m_MouseDown = true;
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            if (m_Mesh == null)
                return;

            // Runs on each mouse move while a mesh is being edited.
            m_MeshSelMgr.SelectionRadius = FaceSelectionRadius;
        }

        protected override void OnMouseUp(MouseEventArgs args)
        {
            base.OnMouseUp(args);

            // Releasing the left button stops painting into the selection highlight. Only the
            // hover overlay follows the cursor after that.
            if (args.Button == MouseButtons.Left)
                m_MouseDown = false;
        }

        protected void OnTriangleSelectionChanged(object sender, System.EventArgs e)
        {
            // Follows the same three-way pattern as OnEdgeSelectionChanged, applied to triangle
            // indices and the face overlays.
            if (m_MeshSelMgr.Mode == SelectionModes.MOVED)
            {
                if (!m_PreviewEntities.Contains(m_FaceHoverHighlight))
                {
                    m_PreviewEntities.Add(m_FaceHoverHighlight);
                }

                m_FaceHoverHighlight.Clear();

                if (m_MeshSelMgr.SelectedTriIndices != null)
                {
                    m_FaceHoverHighlight.Add(m_MeshSelMgr.SelectedTriIndices);

                    m_FaceHoverHighlight.CompileSelected(Viewport.RenderContext);

                    if (m_MouseDown)
                    {
                        // With Shift held, a drag subtracts the triangles under the brush from the
                        // selection instead of adding them.
                        if ((Control.ModifierKeys & Keys.Shift) != 0)
                            m_FaceSelectionHighlight.Remove(m_MeshSelMgr.SelectedTriIndices);
                        else
                            m_FaceSelectionHighlight.Add(m_MeshSelMgr.SelectedTriIndices);

                        m_FaceSelectionHighlight.CompileSelected(Viewport.RenderContext);
                    }
                }

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
            else if (m_MeshSelMgr.Mode == SelectionModes.SELECTED)
            {
                if (m_PreviewEntities.Contains(m_FaceHoverHighlight))
                {
                    m_PreviewEntities.Remove(m_FaceHoverHighlight);
                }

                if ((Control.ModifierKeys & Keys.Shift) != 0)
                    m_FaceSelectionHighlight.Remove(m_MeshSelMgr.SelectedTriIndices);
                else
                    m_FaceSelectionHighlight.Add(m_MeshSelMgr.SelectedTriIndices);

                m_FaceSelectionHighlight.CompileSelected(Viewport.RenderContext);

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
            else
            {
                if (m_PreviewEntities.Contains(m_FaceHoverHighlight))
                {
                    m_PreviewEntities.Remove(m_FaceHoverHighlight);
                }
            }
        }

        protected void OnVertexSelectionChanged(object sender, System.EventArgs e)
        {
            // Follows the same three-way pattern as OnEdgeSelectionChanged, applied to vertex
            // indices and the vertex overlays.
            if(m_MeshSelMgr.Mode == SelectionModes.MOVED)
            {
                if (!m_PreviewEntities.Contains(m_VertexHoverHighlight))
                {
                    m_PreviewEntities.Add(m_VertexHoverHighlight);
                }

                m_VertexHoverHighlight.Clear();

                if(m_MeshSelMgr.SelectedVertexIndices != null)
                {
                    m_VertexHoverHighlight.Add(m_MeshSelMgr.SelectedVertexIndices);

                    m_VertexHoverHighlight.CompileSelected(Viewport.RenderContext);

                    if(m_MouseDown)
                    {
                        if ((Control.ModifierKeys & Keys.Shift) != 0)
                            m_VertexSelectionHighlight.Remove(m_MeshSelMgr.SelectedVertexIndices);
                        else
                            m_VertexSelectionHighlight.Add(m_MeshSelMgr.SelectedVertexIndices);

                        m_VertexSelectionHighlight.CompileSelected(Viewport.RenderContext);
                    }
                }

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
            else if(m_MeshSelMgr.Mode == SelectionModes.SELECTED)
            {
                if (m_PreviewEntities.Contains(m_VertexHoverHighlight))
                {
                    m_PreviewEntities.Remove(m_VertexHoverHighlight);
                }


                if ((Control.ModifierKeys & Keys.Shift) != 0)
                    m_VertexSelectionHighlight.Remove(m_MeshSelMgr.SelectedVertexIndices);
                else
                    m_VertexSelectionHighlight.Add(m_MeshSelMgr.SelectedVertexIndices);

                m_VertexSelectionHighlight.CompileSelected(Viewport.RenderContext);

                Viewport.RootBlock.Entities.Regen();

                Viewport.Invalidate();
            }
            else
            {
                if (m_PreviewEntities.Contains(m_VertexHoverHighlight))
                {
                    m_PreviewEntities.Remove(m_VertexHoverHighlight);
                }
            }
        }

        protected void SelectionSequence_OnSelectionChanged(object sender, devDept.Eyeshot.Control.SelectionChangedEventArgs e)
        {
            Serilog.Log.Debug("selection changed");

            // An emptied pick clears the transform and the mesh, so the original is put back and
            // no stale transform is left for the next pick.
            if(SelectionSequence.CurrentStep.Selection.Count == 0)
            {
                m_MeshTransform = null;
                Mesh = null;
                return;
            }

            // Only the first picked item is used, in line with the step's limit of one mesh.
            var selectedItem = SelectionSequence.CurrentStep.Selection[0];

            // The transform is stored before Mesh is assigned, because the setter calls
            // StartFaceSelection, which hands the transform to the manager.
            m_MeshTransform = EntityUtil.GetTransformation(selectedItem.Parents);

            Mesh = SelectionSequence.CurrentStep.Selection[0];
        }

        protected void SelectionSequence_OnSequenceFinish(object sender, System.EventArgs e)
        {
            Serilog.Log.Debug("sequence finished");
        }

        protected void StartFaceSelection()
        {
            // The viewport's own mode is set to NONE while the mesh manager takes over picking on
            // the working copy.
            Viewport.SelectionMgr.SelectionFilterType = Core.SelectionFilterTypes.All;
            Viewport.SelectionMgr.Mode = Core.SelectionModes.NONE;

            // Requires m_Mesh to be non-null. The setter and both edit methods call this only
            // after assigning a mesh.
            var inputMesh = m_Mesh.GetItem<Mesh>();

            m_MeshSelMgr.MeshTransform = m_MeshTransform;
            m_MeshSelMgr.Mesh = inputMesh;
            m_MeshSelMgr.Mode = m_FaceSelMode;

            // All six overlays are bound to this mesh instance, so they must be rebuilt whenever
            // m_Mesh is replaced.
            m_FaceHoverHighlight = new MeshFaceHighlight(inputMesh);

            m_FaceSelectionHighlight = new MeshFaceHighlight(inputMesh);

            m_EdgeHoverHighlight = new MeshEdgeHighlight(inputMesh);

            m_EdgeSelectionHighlight = new MeshEdgeHighlight(inputMesh);

            m_VertexHoverHighlight = new MeshVertexHighlight(inputMesh);

            m_VertexSelectionHighlight = new MeshVertexHighlight(inputMesh);

            // Only the selection overlays are added as preview entities here. The hover overlays
            // are added by the handlers once hovering starts.
            AddPreviewEntity(m_FaceSelectionHighlight);
            AddPreviewEntity(m_EdgeSelectionHighlight);
            AddPreviewEntity(m_VertexSelectionHighlight);
        }


        #region Command Methods

        protected override void OnAccept(ref bool veto)
        {
            // A step still in progress is accepted first, so the selection it holds is committed
            // before the definition is filled.
            if (SelectionSequence.State == InteractionStates.Changing)
                SelectionSequence.CurrentStep.Accept();

            // The body is looked up from the original item, while the stored geometry comes from
            // the edited copy.
            var body = Model.GetBody(m_OriginalMesh);

            Definition.TargetBody.Body = body;
            Definition.BodyID.Value = body.ID;

            var newMesh = m_Mesh.GetItem<Mesh>();

            Definition.CurrentMesh = newMesh;

            // Cleanup runs before base.OnAccept. The manager is then detached so it no longer
            // drives the highlights.
            Cleanup();
            base.OnAccept(ref veto);
            m_MeshSelMgr.Mode = SelectionModes.NONE;
            m_MeshSelMgr.Mesh = null;
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
            // The original mesh is put back in place of the working copy, so nothing changed
            // during the command remains in the document.
            RestoreOriginalMesh();
            m_MeshSelMgr.Mode = SelectionModes.NONE;
            m_MeshSelMgr.Mesh = null;
        }

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels itself at once and does not start.
            if(Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature("MeshFaceTools");
            base.OnStart();
            SelectionSequence.Start();
            // The manager receives the viewport only after the selection sequence has started.
            m_MeshSelMgr.Viewport = this.Viewport;
        }
        #endregion

        #endregion
    }
}

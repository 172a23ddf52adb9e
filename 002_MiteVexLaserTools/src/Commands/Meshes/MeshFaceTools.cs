using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Geometry;

using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.UserControls.SideControls;

using Serilog;
using devDept.Graphics;
using MiteVex.LaserTools.CAD;

namespace MiteVex.LaserTools.Commands.Meshes
{
  /// <summary>
  /// Class representing a command for manipulating mesh geometry. Allows faces, edges, or vertices of the mesh to
  /// be selected, and the selected faces to be deleted or split into a new mesh.
  /// </summary>
  public class MeshFaceTools : AGeometry3DCommand
  {
    #region Protected Fields
    /// <summary>
    /// The current selection mode.
    /// </summary>
    protected SelectionModes m_FaceSelMode;

    /// <summary>
    /// True iff the mouse is currently down.
    /// </summary>
    protected Boolean m_MouseDown;

    /// <summary>
    /// The mesh selection manager.
    /// </summary>
    protected MeshSelectionManager m_MeshSelMgr;

    /// <summary>
    /// The mesh face hover highlight.
    /// </summary>
    protected MeshFaceHighlight m_FaceHoverHighlight;

    /// <summary>
    /// The mesh face selection highlight.
    /// </summary>
    protected MeshFaceHighlight m_FaceSelectionHighlight;

    /// <summary>
    /// The mesh edge hover highlight.
    /// </summary>
    protected MeshEdgeHighlight m_EdgeHoverHighlight;

    /// <summary>
    /// The mesh edge selection highlight.
    /// </summary>
    protected MeshEdgeHighlight m_EdgeSelectionHighlight;

    /// <summary>
    /// The mesh vertex hover highlight.
    /// </summary>
    protected MeshVertexHighlight m_VertexHoverHighlight;

    /// <summary>
    /// The mesh vertex selection highlight.
    /// </summary>
    protected MeshVertexHighlight m_VertexSelectionHighlight;

    /// <summary>
    /// The mesh.
    /// </summary>
    protected SelectedItem m_Mesh;

    /// <summary>
    /// The original mesh.
    /// </summary>
    protected SelectedItem m_OriginalMesh;

    /// <summary>
    /// The meshes split off during the command, removed again on cancel.
    /// </summary>
    protected List<SelectedItem> m_SplitMeshes = new List<SelectedItem>();

    /// <summary>
    /// The mesh transform.
    /// </summary>
    protected Transformation m_MeshTransform;

    /// <summary>
    /// The list of indices of selected triangles.
    /// </summary>
    protected List<Int32> m_SelectedTris;

    /// <summary>
    /// The list of indices of selected edges.
    /// </summary>
    protected List<Int32> m_SelectedEdges;

    /// <summary>
    /// The list of indices of selected vertices.
    /// </summary>
    protected List<Int32> m_SelectedVertices;
    #endregion //Protected Fields

    #region Constructors and Destructor
    /// <summary>
    /// The constructor. Sets the UI, initialises the selection sequence, the mesh selection manager, and event handlers.
    /// </summary>
    public MeshFaceTools() : base(/*shouldShowPreviewOnMouseDown*/true, /*shouldShowPreviewOnMouseMove*/true, /*shouldShowPreviewOnClicking*/false,
typeof(MeshFaceTools).Name, typeof(MeshFaceTools).FullName, typeof(MeshFaceTools).Name, String.Empty)
    {
      this.UIProvider = new UserControlBaseUICommand() {Command = this, SideControlType = typeof(UserControlSideMeshFaceTools),
        UseCommandSideControl = true};

      // A single step picks one mesh entity. Its change event drives the rest of the command.
      base.SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
      {
        new EntityByTypeSelection(typeof(Mesh), SelectionModes.Add, selectionFilterType.Entity, Resources.Resources.sSelectMesh)
      });
      base.SelectionSequence.OnSequenceFinish += this.SelectionSequence_OnSequenceFinish;
      base.SelectionSequence.OnSelectionChanged += this.SelectionSequence_OnSelectionChanged;

      m_MeshSelMgr = new MeshSelectionManager()
      {
        Viewport = null,
        Mode = SelectionModes.None,
        Filter = selectionFilterType.Triangle,
        Mesh = null
      };

      // Default brush radius, applied through the selection manager.
      FaceSelectionRadius = 2.0;

      m_SelectedTris = new List<Int32>();
      m_SelectedEdges = new List<Int32>();
      m_SelectedVertices = new List<Int32>();

      // Brushing starts in Add mode.
      m_FaceSelMode = SelectionModes.Add;

      m_MeshSelMgr.SelectionChanged += this.M_FaceSelMgr_SelectionChanged;
    }
    #endregion //Constructors and Destructor

    #region Public Properties
    /// <summary>
    /// True if we can select faces whose normal points away from the camera.
    /// </summary>
    public Boolean AllowBackfaceSelection
    {
      get
      {
        return m_MeshSelMgr.AllowBackfaces;
      }
      set
      {
        m_MeshSelMgr.AllowBackfaces = value;
      }
    }

    /// <summary>
    /// The selection radius for faces, as a fraction of the viewport width.
    /// </summary>
    public Double FaceSelectionRadius
    {
      get
      {
        return m_MeshSelMgr.SelectionRadius;
      }
      set
      {
        m_MeshSelMgr.SelectionRadius = value;
      }
    }

    /// <summary>
    /// The mesh.
    /// </summary>
    public SelectedItem Mesh
    {
      get => m_Mesh;
      set
      {
        // Compare against the original, not m_Mesh: m_Mesh holds the working copy, so it never
        // equals an incoming selection.
        if (m_OriginalMesh == value)
        {
          return;
        }

        if (m_MeshSelMgr != null)
        {
          var count = this.SelectionMode;
        }

        // Remove the old highlights before swapping meshes, because their triangle, edge and
        // vertex indices belong to the previous mesh.
        this.ClearFaceSelection();

        // Put the previous original back in place of its working copy before letting it go.
        if (m_OriginalMesh != null && m_Mesh != null)
        {
          m_Mesh.Replace(m_OriginalMesh.Item as Entity, this.Viewport.Document);
          m_Mesh = null;
          this.Viewport.RootBlock.Entities.Regen();
        }

        m_OriginalMesh = value;

        if (value != null)
        {
          // Work on a copy so the original entity can be put back on cancel. The original leaves
          // the document so only the editable copy is drawn and picked.
          m_Mesh = m_OriginalMesh.Copy(this.Viewport.Document);
          m_OriginalMesh.RemoveFrom(this.Viewport.Document);
          this.Viewport.RootBlock.Entities.Regen();
        }

        // Rebuilds every highlight and points the mesh selection manager at the new working copy.
        if (m_Mesh != null)
        {
          this.StartFaceSelection();
        }
      }
    }

    /// <summary>
    /// The list of indices of selected edges.
    /// </summary>
    public List<Int32> SelectedEdges
    {
      get => m_SelectedEdges;
      set
      {
        if (m_SelectedEdges == value)
        {
          return;
        }

        // Before StartFaceSelection has built the highlights, the assignment is dropped and the
        // stored list is left unchanged.
        if (m_EdgeHoverHighlight == null)
        {
          return;
        }

        m_SelectedEdges = value;
        m_EdgeHoverHighlight.Clear();

        if (m_SelectedEdges != null)
        {
          // Hover shows only the latest set. The selection highlight only grows, and only while
          // the left button is held.
          m_EdgeHoverHighlight.Add(this.SelectedEdges);

          if (m_MouseDown)
          {
            m_EdgeSelectionHighlight.Add(this.SelectedEdges);
          }
        }

        m_EdgeHoverHighlight.CompileSelected(base.Viewport.RenderContext);
        m_EdgeSelectionHighlight.CompileSelected(base.Viewport.RenderContext);
        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
    }

    /// <summary>
    /// The list of indices of selected triangles.
    /// </summary>
    public List<Int32> SelectedTris
    {
      get => m_SelectedTris;
      set
      {
        if (m_SelectedTris == value)
        {
          return;
        }

        // Before StartFaceSelection has built the highlights, the assignment is dropped and the
        // stored list is left unchanged.
        if (m_FaceHoverHighlight == null)
        {
          return;
        }

        m_SelectedTris = value;
        m_FaceHoverHighlight.Clear();

        if (m_SelectedTris != null)
        {
          // Hover shows only the latest set. The selection highlight only grows, and only while
          // the left button is held.
          m_FaceHoverHighlight.Add(this.SelectedTris);

          if (m_MouseDown)
          {
            m_FaceSelectionHighlight.Add(this.SelectedTris);
          }
        }

        m_FaceHoverHighlight.CompileSelected(base.Viewport.RenderContext);
        m_FaceSelectionHighlight.CompileSelected(base.Viewport.RenderContext);
        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
    }

    /// <summary>
    /// The list of indices of selected vertices.
    /// </summary>
    public List<Int32> SelectedVertices
    {
      get => m_SelectedVertices;
      set
      {
        if (m_SelectedVertices == value)
        {
          return;
        }

        // Before StartFaceSelection has built the highlights, the assignment is dropped and the
        // stored list is left unchanged.
        if (m_VertexHoverHighlight == null)
        {
          return;
        }

        m_SelectedVertices = value;
        m_VertexHoverHighlight.Clear();

        if (m_SelectedVertices != null)
        {
          // Hover shows only the latest set. The selection highlight only grows, and only while
          // the left button is held.
          m_VertexHoverHighlight.Add(this.SelectedVertices);

          if (m_MouseDown)
          {
            m_VertexSelectionHighlight.Add(this.SelectedVertices);
          }
        }

        m_VertexHoverHighlight.CompileSelected(base.Viewport.RenderContext);
        m_VertexSelectionHighlight.CompileSelected(base.Viewport.RenderContext);
        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
    }

    /// <summary>
    /// The current selection mode.
    /// </summary>
    public SelectionModes SelectionMode
    {
      get
      {
        return m_FaceSelMode;
      }
      set
      {
        // Only Add and Remove are accepted. Any other value is ignored, so this property cannot
        // switch selection off.
        if (value == SelectionModes.Add || value == SelectionModes.Remove)
        {
          m_FaceSelMode = value;
          m_MeshSelMgr.Mode = value;
        }
      }
    }

    /// <inheritdoc />
    public override CommandUIControl UIProvider { get; protected set; }
    #endregion //Public Properties

    #region Public Methods
    /// <inheritdoc />
    public override void Add3DPoint(Double x, Double y, Double z)
    {
    }

    /// <summary>
    /// Delete the selected faces.
    /// </summary>
    public void DeleteSelectedFaces()
    {
      if (m_Mesh == null || m_FaceSelectionHighlight.TriCount == 0)
      {
        return;
      }

      // A HashSet keeps the per-triangle Contains check in DeleteFaces constant-time instead of a
      // list scan.
      var selectedTriangles = new HashSet<Int32>(m_FaceSelectionHighlight.GetCurrentTriangles());

      var mesh = m_Mesh.GetItem<Mesh>();
      var deleted = this.DeleteFaces(mesh, selectedTriangles).Optimize();
      MeshUtil.CloneMeshDisplayProperties(mesh, deleted);
      // Replace gives back a new item, so m_Mesh must be reassigned to keep tracking what is in
      // the document.
      m_Mesh = m_Mesh.Replace(deleted, this.Viewport.Document);

      // Triangle indices now refer to the old mesh, so all highlights are rebuilt and the face
      // selection starts empty.
      base.RemovePreviewEntity(m_FaceHoverHighlight);
      base.RemovePreviewEntity(m_FaceSelectionHighlight);
      this.StartFaceSelection();
    }

    /// <summary>
    /// Split the selected faces.
    /// </summary>
    public void SplitSelectedFacesIntoNewMesh()
    {
      if (m_Mesh == null || m_FaceSelectionHighlight.TriCount == 0)
      {
        return;
      }

      var mesh = m_Mesh.GetItem<Mesh>();
      var selectedTriangles = new HashSet<Int32>(m_FaceSelectionHighlight.GetCurrentTriangles());

      //create a new mesh with just the selected faces
      var newMesh = this.GetFacesInNewMesh(mesh, selectedTriangles);
      m_SplitMeshes.Add(m_Mesh.Copy(this.Viewport.Document).Replace(newMesh, this.Viewport.Document));

      //delete those faces from the original mesh
      var remaining = this.DeleteFaces(mesh, selectedTriangles).Optimize();
      MeshUtil.CloneMeshDisplayProperties(mesh, remaining);
      // The current item keeps the faces that were not selected.
      m_Mesh = m_Mesh.Replace(remaining, this.Viewport.Document);

      // Highlights are rebuilt against the mesh now held in m_Mesh.
      base.RemovePreviewEntity(m_FaceHoverHighlight);
      base.RemovePreviewEntity(m_FaceSelectionHighlight);
      this.StartFaceSelection();
    }
    #endregion //Public Methods

    #region Protected Methods
    /// <summary>
    /// Clean up the face selection.
    /// </summary>		
    protected void ClearFaceSelection()
    {
      // Return the viewport's own selection to entity filtering with no active mode, so it does
      // not pick while the mesh tools are idle.
      base.Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Entity;
      base.Viewport.SelectionMgr.Mode = SelectionModes.None;
      base.Viewport.SelectionMgr.ClearSelection(false);
      // Stops the mesh selection manager before its highlights are discarded.
      m_MeshSelMgr.Mode = SelectionModes.None;

      if (m_FaceHoverHighlight != null)
      {
        base.RemovePreviewEntity(m_FaceHoverHighlight);
        m_FaceHoverHighlight = null;
      }

      if (m_FaceSelectionHighlight != null)
      {
        base.RemovePreviewEntity(m_FaceSelectionHighlight);
        m_FaceSelectionHighlight = null;
      }
    }

    /// <summary>
    /// Delete faces from the mesh.
    /// </summary>
    /// <param name="input">The original input mesh.</param>
    /// <param name="trianglesToDelete">The triangles to delete.</param>
    /// <returns>The new mesh.</returns>
    protected Mesh DeleteFaces(Mesh input, IEnumerable<Int32> trianglesToDelete)
    {
      var outTriangles = new List<IndexTriangle>();

      // Kept triangles are renumbered densely. With 5 triangles and {1, 3} deleted, old 0, 2, 4
      // become 0, 1, 2. The vertex array is reused unchanged, so every kept triangle's vertex
      // indices stay valid.
      for (var i = 0; i < input.Triangles.Length; ++i)
      {
        if (!trianglesToDelete.Contains(i))
        {
          outTriangles.Add((IndexTriangle) input.Triangles[i].Clone());
        }
      }

      // Create a new "mesh", which may have unreferenced vertices but shouldn't have any dangling triangles.
      var newMesh = new Mesh(input.Vertices, outTriangles)
      {
        Color = input.Color,
        ColorMethod = input.ColorMethod,
        MaterialName = input.MaterialName
      };

      return newMesh;
    }

    /// <summary>
    /// Copy faces in a new mesh entity
    /// </summary>
    /// <param name="input">The original input mesh.</param>
    /// <param name="trianglesToDelete">The triangles to copy.</param>
    /// <returns>The new mesh.</returns>
    protected Mesh GetFacesInNewMesh(Mesh input, IEnumerable<Int32> trianglesToDelete)
    {
      var outTriangles = new List<IndexTriangle>();

      // Same walk as DeleteFaces with the test inverted. With 5 triangles and {1, 3} selected, the
      // new mesh has old 1 and 3 as 0 and 1.
      for (var i = 0; i < input.Triangles.Length; ++i)
      {
        if (trianglesToDelete.Contains(i))
        {
          outTriangles.Add((IndexTriangle) input.Triangles[i].Clone());
        }
      }
      
      //Create a new "mesh", which shouldn't have any dangling triangles,
      //but may have unreferenced vertices
      var newMesh = new Mesh(input.Vertices, outTriangles)
      {
        Color = input.Color,
        ColorMethod = input.ColorMethod,
        MaterialName = input.MaterialName
      };

      return newMesh;
    }

    /// <summary>
    /// The face selection manager has something to do. Decide what it is, by switching on the filter.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event arguments.</param>
    protected void M_FaceSelMgr_SelectionChanged(Object sender, EventArgs e)
    {
      // Only the handler for the active filter runs. The constructor sets Triangle, and any other
      // filter value is ignored.
      switch (m_MeshSelMgr.Filter)
      {
        case selectionFilterType.Vertex:
          this.OnVertexSelectionChanged(sender, e);
          break;

        case selectionFilterType.Edge:
          this.OnEdgeSelectionChanged(sender, e);
          break;

        case selectionFilterType.Triangle:
          this.OnTriangleSelectionChanged(sender, e);
          break;

        default:
          break;
      }
    }

    /// <summary>
    /// On accept.
    /// </summary>
    /// <param name="veto">True to veto.</param>
    protected override void OnAccept(ref Boolean veto)
    {
      base.OnAccept(ref veto);
      // Detaching the mesh stops the selection manager from reacting after the command ends. The
      // edited copy stays in the document.
      m_MeshSelMgr.Mode = SelectionModes.None;
      m_MeshSelMgr.Mesh = null;
      m_SplitMeshes.Clear();
    }

    /// <summary>
    /// On cancellation.
    /// </summary>
    /// <param name="veto">True to veto.</param>
    protected override void OnCancel(ref Boolean veto)
    {
      base.OnCancel(ref veto);
      m_MeshSelMgr.Mode = SelectionModes.None;
      m_MeshSelMgr.Mesh = null;

      // Put the original back in place of the edited copy, undoing any deletes or splits made
      // during the command.
      if (m_OriginalMesh != null && m_Mesh != null)
      {
        m_Mesh.Replace(m_OriginalMesh.Item as Entity, this.Viewport.Document);
        this.Viewport.RootBlock.Entities.Regen();
      }
      m_SplitMeshes.ForEach(split => split.RemoveFrom(this.Viewport.Document));
    }

    /// <inheritdoc />
    protected override void OnDrawOverlay(DrawOverlayEventArgs args)
    {
      base.OnDrawOverlay(args);

      if (m_Mesh == null)
      {
        return;
      }

      // With nothing under the brush, no circle is drawn.
      if (m_MeshSelMgr.SelectedTriangles == null && m_MeshSelMgr.SelectedEdges == null && m_MeshSelMgr.SelectedVertices == null)
      {
        return;
      }

      if (m_MeshSelMgr.MouseHoverPoint != null)
      {
        // The brush circle lies in a plane facing the camera through the hover point, so it always
        // appears round on screen.
        var c = new Circle(new Plane(m_MeshSelMgr.MouseHoverPoint, this.Viewport.ActiveViewport.Camera.NearPlane.AxisZ), this.FaceSelectionRadius);
        OverlayUtil.DrawCircle(this.Viewport, c, 32);
      }
    }

    /// <summary>
    /// Edge selection has changed.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event arguments.</param>
    protected void OnEdgeSelectionChanged(Object sender, EventArgs e)
    {
      if (m_MeshSelMgr.Mode == SelectionModes.Add)
      {
        if (!m_PreviewEntities.Contains(m_EdgeHoverHighlight))
        {
          m_PreviewEntities.Add(m_EdgeHoverHighlight);
        }

        m_EdgeHoverHighlight.Clear();

        if (m_MeshSelMgr.SelectedEdgeIndices != null)
        {
          m_EdgeHoverHighlight.Add(m_MeshSelMgr.SelectedEdgeIndices);
          m_EdgeHoverHighlight.CompileSelected(base.Viewport.RenderContext);

          if (m_MouseDown)
          {
            // Holding Shift while dragging subtracts the brushed edges instead of adding them.
            if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0)
            {
              m_EdgeSelectionHighlight.Remove(m_MeshSelMgr.SelectedEdgeIndices);
            }
            else
            {
              m_EdgeSelectionHighlight.Add(m_MeshSelMgr.SelectedEdgeIndices);
            }

            m_EdgeSelectionHighlight.CompileSelected(base.Viewport.RenderContext);
          }
        }

        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
      else if (m_MeshSelMgr.Mode == SelectionModes.Remove)
      {
        // Remove mode shows no hover preview and updates the selection directly.
        if (m_PreviewEntities.Contains(m_EdgeHoverHighlight))
        {
          m_PreviewEntities.Remove(m_EdgeHoverHighlight);
        }

        // Shift swaps between subtracting and adding, as in Add mode.
        if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0)
        {
          m_EdgeSelectionHighlight.Remove(m_MeshSelMgr.SelectedEdgeIndices);
        }
        else
        {
          m_EdgeSelectionHighlight.Add(m_MeshSelMgr.SelectedEdgeIndices);
        }

        m_EdgeSelectionHighlight.CompileSelected(base.Viewport.RenderContext);

        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
      else
      {
        // With selection off, only the hover preview is taken away. The existing selection stays
        // shown.
        if (m_PreviewEntities.Contains(m_EdgeHoverHighlight))
        {
          m_PreviewEntities.Remove(m_EdgeHoverHighlight);
        }
      }
    }

    /// <inheritdoc />
    protected override void OnMouseDown(MouseEventArgs args)
    {
      base.OnMouseDown(args);

      // Only the left button counts as brushing. Other buttons leave the drag state alone.
      if (args.Button == MouseButtons.Left)
      {
        m_MouseDown = true;
      }
    }

    /// <inheritdoc />
    protected override void OnMouseMove(MouseEventArgs args)
    {
      base.OnMouseMove(args);

      if (m_Mesh == null)
      {
        return;
      }

      m_MeshSelMgr.SelectionRadius = this.FaceSelectionRadius;
    }

    /// <inheritdoc />
    protected override void OnMouseUp(MouseEventArgs args)
    {
      base.OnMouseUp(args);

      if (args.Button == MouseButtons.Left)
      {
        m_MouseDown = false;
      }
    }

    /// <inheritdoc />
    protected override void OnStart()
    {
      base.OnStart();
      base.SelectionSequence.Start();
      // The selection manager gets the viewport only after the entity selection sequence has
      // started.
      m_MeshSelMgr.Viewport = base.Viewport;
    }

    /// <summary>
    /// Triangle selection has changed.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event arguments.</param>
    protected void OnTriangleSelectionChanged(Object sender, EventArgs e)
    {
      // In add mode, show a preview of the triangles we'll add to the selection if we click.
      if (m_MeshSelMgr.Mode == SelectionModes.Add)
      {
        // The hover preview is added lazily, so it appears only while in Add mode.
        if (!m_PreviewEntities.Contains(m_FaceHoverHighlight))
        {
          m_PreviewEntities.Add(m_FaceHoverHighlight);
        }

        m_FaceHoverHighlight.Clear();

        // A null set means nothing is under the brush. The hover highlight has already been
        // cleared above.
        if (m_MeshSelMgr.SelectedTriIndices != null)
        {
          m_FaceHoverHighlight.Add(m_MeshSelMgr.SelectedTriIndices);
          m_FaceHoverHighlight.CompileSelected(base.Viewport.RenderContext);

          if (m_MouseDown)
          {
            // Holding Shift while dragging subtracts the brushed faces instead of adding them.
            if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0)
            {
              m_FaceSelectionHighlight.Remove(m_MeshSelMgr.SelectedTriIndices);
            }
            else
            {
              m_FaceSelectionHighlight.Add(m_MeshSelMgr.SelectedTriIndices);
            }

            m_FaceSelectionHighlight.CompileSelected(base.Viewport.RenderContext);
          }
        }

        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
      else if (m_MeshSelMgr.Mode == SelectionModes.Remove)
      {
        // In removal mode, preview what will be removed from the selection.
        if (m_PreviewEntities.Contains(m_FaceHoverHighlight))
        {
          m_PreviewEntities.Remove(m_FaceHoverHighlight);
        }

        // Shift swaps between subtracting and adding, the reverse of Add mode.
        if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) == 0)
        {
          m_FaceSelectionHighlight.Remove(m_MeshSelMgr.SelectedTriIndices);
        }
        else
        {
          m_FaceSelectionHighlight.Add(m_MeshSelMgr.SelectedTriIndices);
        }

        m_FaceSelectionHighlight.CompileSelected(base.Viewport.RenderContext);

        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
      else
      {
        // Otherwise, we aren't in selection mode, so the mouse move doesn't have any highlighting.
        if (m_PreviewEntities.Contains(m_FaceHoverHighlight))
        {
          m_PreviewEntities.Remove(m_FaceHoverHighlight);
        }
      }
    }

    /// <summary>
    /// Vertex selection has changed.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event arguments.</param>
    protected void OnVertexSelectionChanged(Object sender, EventArgs e)
    {
      if (m_MeshSelMgr.Mode == SelectionModes.Add)
      {
        if (!m_PreviewEntities.Contains(m_VertexHoverHighlight))
        {
          m_PreviewEntities.Add(m_VertexHoverHighlight);
        }

        m_VertexHoverHighlight.Clear();

        if (m_MeshSelMgr.SelectedVertexIndices != null)
        {
          m_VertexHoverHighlight.Add(m_MeshSelMgr.SelectedVertexIndices);
          m_VertexHoverHighlight.CompileSelected(base.Viewport.RenderContext);

          if (m_MouseDown)
          {
            // Holding Shift while dragging subtracts the brushed vertices instead of adding them.
            if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0)
            {
              m_VertexSelectionHighlight.Remove(m_MeshSelMgr.SelectedVertexIndices);
            }
            else
            {
              m_VertexSelectionHighlight.Add(m_MeshSelMgr.SelectedVertexIndices);
            }

            m_VertexSelectionHighlight.CompileSelected(base.Viewport.RenderContext);
          }
        }

        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
      else if (m_MeshSelMgr.Mode == SelectionModes.Remove)
      {
        if (m_PreviewEntities.Contains(m_VertexHoverHighlight))
        {
          m_PreviewEntities.Remove(m_VertexHoverHighlight);
        }

        // Shift swaps between subtracting and adding, as in Add mode.
        if ((System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0)
        {
          m_VertexSelectionHighlight.Remove(m_MeshSelMgr.SelectedVertexIndices);
        }
        else
        {
          m_VertexSelectionHighlight.Add(m_MeshSelMgr.SelectedVertexIndices);
        }

        m_VertexSelectionHighlight.CompileSelected(base.Viewport.RenderContext);

        this.Viewport.RootBlock.Entities.Regen();
        this.Viewport.Invalidate();
      }
      else
      {
        if (m_PreviewEntities.Contains(m_VertexHoverHighlight))
        {
          m_PreviewEntities.Remove(m_VertexHoverHighlight);
        }
      }
    }

    /// <summary>
    /// Something has changed in the selection.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event arguments.</param>
    protected void SelectionSequence_OnSelectionChanged(Object sender, SelectionChangedEventArgs e)
    {
      Log.Debug("selection changed");

      // An emptied selection drops the mesh and its transform.
      if (base.SelectionSequence.CurrentStep.Selection.Count == 0)
      {
        m_MeshTransform = null;
        Mesh = null;
        return;
      }

      var row = base.SelectionSequence.CurrentStep.Selection[0];
      // Take the transform from the parent chain so picking lines up with a mesh placed inside
      // blocks. It must be set before Mesh is assigned, because StartFaceSelection copies it into
      // the selection manager.
      m_MeshTransform = EntityUtil.GetTransformation(row.Parents);
      
      this.Mesh = base.SelectionSequence.CurrentStep.Selection[0];
    }

    /// <summary>
    /// The selection sequence is over.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event arguments.</param>
    protected void SelectionSequence_OnSequenceFinish(Object sender, EventArgs e)
    {
      Log.Debug("sequence finished");
    }

    /// <summary>
    /// Start phase two of the command, selecting faces.
    /// </summary>		
    protected void StartFaceSelection()
    {
      base.Viewport.SelectionMgr.SelectionFilterType = SelectionFilterTypes.Entity;
      base.Viewport.SelectionMgr.Mode = SelectionModes.None;
      // The working copy, not the original, is what gets selected and edited.
      var mesh = m_Mesh.GetItem<Mesh>();
      m_MeshSelMgr.MeshTransform = m_MeshTransform;
      m_MeshSelMgr.Mesh = mesh;
      m_MeshSelMgr.Mode = m_FaceSelMode;

      // All of our highlights.
      m_FaceHoverHighlight = new MeshFaceHighlight(mesh);
      m_FaceSelectionHighlight = new MeshFaceHighlight(mesh);
      m_EdgeHoverHighlight = new MeshEdgeHighlight(mesh);
      m_EdgeSelectionHighlight = new MeshEdgeHighlight(mesh);
      m_VertexHoverHighlight = new MeshVertexHighlight(mesh);
      m_VertexSelectionHighlight = new MeshVertexHighlight(mesh);
      
      // Only the selection highlights are always shown. The hover highlights are added and removed
      // by the change handlers according to the mode.
      base.AddPreviewEntity(m_FaceSelectionHighlight);
      base.AddPreviewEntity(m_EdgeSelectionHighlight);
      base.AddPreviewEntity(m_VertexSelectionHighlight);
    }
    #endregion //Protected Methods
  }
}

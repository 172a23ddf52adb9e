/*
 * Runs an interactive command that builds or edits a grid of control points, previews it as a
 * NURBS surface, and writes the result into the feature definition on accept. The grid is seeded
 * in one of four ways chosen by SeedAreaType: sampled from a picked B-rep face, built as a fanned
 * plane or a flat box primitive that a manipulator resizes, or assembled from rows of points
 * clicked on a horizontal work plane. m_OriginalGrid keeps the level-0 grid and m_SubDGrid the
 * current, possibly subdivided, grid; the counts, the selected vertex, the tagged patches and the
 * sharp vertices all index into m_SubDGrid and are reset whenever its size changes. Mouse clicks
 * pick control points, the Eyeshot object manipulator moves the picked point or resizes the
 * primitive, and each edit rebuilds the preview entities and raises change events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Point = System.Drawing.Point;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.SubDivision;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Command that owns the control grid while it is edited, keeps the preview entities in step
    /// with it, and copies the settings and the final grid into its
    /// SubDivisionModificationDefinition when the user accepts.
    /// </summary>
    public class SubDivisionModificationCommand : AModelFeatureCommand<SubDivisionModificationFeature, SubDivisionModificationDefinition>
    {
        private const float ControlPointSize = 8f;
        /// <summary>
        /// Greatest screen distance, in pixels, between the mouse and a projected control point for
        /// a click to select that point.
        /// </summary>
        private const double PickRadiusPixels = 15.0;
        /// <summary>
        /// Screen distance, in pixels, within which a new click-row point reuses an already placed
        /// point instead of creating a new one.
        /// </summary>
        private const double ClickRowSnapPixels = 10.0;
        /// <summary>
        /// Minimum time between two handled manipulator drag events; at 33 ms the preview is
        /// rebuilt at most about thirty times a second.
        /// </summary>
        private const long DragThrottleMs = 33;

        private ASelectionStep m_FaceSelectionStep;
        private SelectedFace m_SelectedFace;
        /// <summary>
        /// Surface of the picked face in edit-existing-face mode; null in the primitive and
        /// click-row modes, which makes BuildPreviewSurface fit a degree-3 surface instead of
        /// reusing this one as a template.
        /// </summary>
        private Surface m_OriginalSurface;
        /// <summary>
        /// Level-0 grid that subdivision starts from; lowering the subdivision level rebuilds
        /// m_SubDGrid from this snapshot, and adaptive refinement and click-row commits replace it.
        /// </summary>
        private Point3D[,] m_OriginalGrid;
        /// <summary>
        /// Current editable grid, indexed [u, v]; m_UCount and m_VCount are kept equal to its two
        /// lengths after every replacement.
        /// </summary>
        private Point3D[,] m_SubDGrid;
        private int m_UCount;
        private int m_VCount;
        private int m_SubdivisionLevel;
        private PointCloud m_ControlPointCloud;
        private Mesh m_SelectedPointMarker;
        private Surface m_SurfacePreview;
        /// <summary>
        /// True while this command has the manipulator enabled and its three mouse handlers
        /// subscribed; DisableManipulator uses it so the handlers are removed only once.
        /// </summary>
        private bool m_ManipulatorActive;
        private Point3D m_ManipulatorOrigin;
        /// <summary>
        /// Set on manipulator mouse-down; the next mouse click is then consumed as the end of the
        /// drag instead of being treated as a pick.
        /// </summary>
        private bool m_ManipulatorGrabbed;
        /// <summary>
        /// In the plane and box modes, decides what a manipulator drag does: false resizes the
        /// primitive, true moves the selected control point.
        /// </summary>
        private bool m_EditingPoints;
        private SubDivisionOutputFormat m_OutputFormat;
        private bool m_IsDragging;
        /// <summary>
        /// Height of the horizontal plane that click-row points are projected onto;
        /// InitializeClickRowsMode sets it to zero.
        /// </summary>
        private double m_ClickRowWorkPlaneZ;
        private Point3D m_ClickHoverPoint;
        /// <summary>
        /// Preview polylines in the order BuildGridPreview adds them: first one line per v index
        /// running along u, then one per u index running along v. UpdateGridPreviewInPlace depends
        /// on this order.
        /// </summary>
        private List<devDept.Eyeshot.Entities.Entity> m_GridLines = new List<devDept.Eyeshot.Entities.Entity>();
        private List<Line> m_BoxWireframe = new List<Line>();
        private readonly List<devDept.Eyeshot.Entities.Entity> m_TaggedPatchPreview = new List<devDept.Eyeshot.Entities.Entity>();
        private readonly List<devDept.Eyeshot.Entities.Entity> m_SharpVertexPreview = new List<devDept.Eyeshot.Entities.Entity>();
        /// <summary>
        /// Selected control vertex in m_SubDGrid; -1 in both means no selection.
        /// </summary>
        private int m_SelectedU = -1;
        private int m_SelectedV = -1;
        private SubDivisionSeedAreaType m_SeedAreaType = SubDivisionSeedAreaType.Plane;
        private int m_PointDensity = 4;
        private int m_LimitIsolationLevel = 3;
        private int m_AdaptiveTagRadius = 1;
        /// <summary>
        /// Tagged patches, keyed by the patch index from GetFaceIndex; the indices are only
        /// meaningful for the grid size in force when they were added.
        /// </summary>
        private readonly HashSet<int> m_TaggedPatchFaces = new HashSet<int>();
        private bool m_UseBoundaryCrease = true;
        private float m_BoundarySharpness = 10f;
        /// <summary>
        /// Sharp vertices keyed by u * m_VCount + v, mapped to the sharpness that was current when
        /// each one was tagged.
        /// </summary>
        private readonly Dictionary<int, float> m_SharpVertices = new Dictionary<int, float>();
        /// <summary>
        /// Primitive size; the plane and box builders read it, a primitive drag writes it, and
        /// OnAccept copies it into the definition.
        /// </summary>
        private double m_PrimitiveSizeX = 20.0;
        private double m_PrimitiveSizeY = 20.0;
        private double m_PrimitiveSizeZ = 10.0;
        /// <summary>
        /// Peak height of the plane primitive's fan, reached where the normalized distance from the
        /// plane's origin is zero.
        /// </summary>
        private double m_PlaneFanHeight = 5.0;
        private readonly Stopwatch m_DragThrottle = new Stopwatch();
        /// <summary>
        /// Cached marker sphere radius; any value not above zero means stale, and every grid
        /// replacement sets it to -1 so EstimateMarkerRadius recomputes it.
        /// </summary>
        private double m_CachedMarkerRadius = -1;
        /// <summary>
        /// Confirmed click rows; each row becomes one u row of the committed grid, with its points
        /// in v order.
        /// </summary>
        private readonly List<List<Point3D>> m_ClickRows = new List<List<Point3D>>();
        private readonly List<Point3D> m_CurrentClickRow = new List<Point3D>();
        /// <summary>
        /// Number of points every click row must have; fixed by the first confirmed row and -1
        /// before that.
        /// </summary>
        private int m_ClickRowColumnCount = -1;

        public SubDivisionModificationCommand() : this(null)
        {
        }

        /// <summary>
        /// Sets up the command side control and a single-face pick step. That step is the only
        /// selection step, so in edit-existing-face mode SelectionSequence state tells whether a
        /// face is still being picked.
        /// </summary>
        public SubDivisionModificationCommand(object feature) : base(feature, "SubDivision Modification", typeof(SubDivisionModificationCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand { Command = this, ContextFormType = typeof(frmCAD3DCommandDefault), UseContextForm = true, UseCommandSideControl = true, SideControlType = typeof(SubDivisionModificationSC) };

            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Pick, SelectionFilterTypes.Face, "Select a face to modify via subdivision", 1, "Face");
            m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
            m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

            SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public Point3D[,] SubDGrid => m_SubDGrid;

        public int UCount => m_UCount;

        public int VCount => m_VCount;

        public Surface OriginalSurface => m_OriginalSurface;

        public int SelectedU => m_SelectedU;

        public int SelectedV => m_SelectedV;

        /// <summary>
        /// Clamped to 0 through 4. A change is written to the definition before the grid is
        /// rebuilt, so the definition already holds the new level when listeners of
        /// SubdivisionLevelChanged run.
        /// </summary>
        public int SubdivisionLevel
        {
            get { return m_SubdivisionLevel; }
            set
            {
                int clamped = Math.Max(0, Math.Min(value, 4));
                if (m_SubdivisionLevel == clamped)
                    return;

                int previous = m_SubdivisionLevel;
                m_SubdivisionLevel = clamped;
                Definition.SubdivisionLevel.Value = clamped;
                ApplySubdivisionLevelChange(previous, clamped);
                SubdivisionLevelChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SubdivisionLevelChanged;

        public event EventHandler ControlPointGridChanged;

        public event EventHandler ControlPointSelected;

        /// <summary>
        /// Switching mode discards the current grid. Edit-existing-face mode clears everything and
        /// restarts face picking; the other modes cancel an active pick and seed either an empty
        /// click-row session or a new primitive. Nothing is rebuilt while no viewport is attached,
        /// but the value and the definition still change.
        /// </summary>
        public SubDivisionSeedAreaType SeedAreaType
        {
            get { return m_SeedAreaType; }
            set
            {
                if (m_SeedAreaType == value)
                    return;

                m_SeedAreaType = value;
                Definition.SetSeedAreaType(value);

                if (Viewport != null)
                {
                    if (IsEditExistingFaceMode)
                    {
                        DisableManipulator();
                        ClearGridPreview();
                        ClearSurfacePreview();
                        m_SubDGrid = null;
                        m_OriginalGrid = null;
                        m_OriginalSurface = null;
                        m_SelectedFace = null;
                        m_UCount = 0;
                        m_VCount = 0;
                        m_EditingPoints = false;
                        SelectionSequence.Start();
                    }
                    else
                    {
                        if (SelectionSequence.State == InteractionStates.Interactive)
                            SelectionSequence.Cancel();

                        if (IsClickRowsMode)
                        {
                            InitializeClickRowsMode();
                        }
                        else
                        {
                            InitializePrimitiveAtOrigin();
                        }
                    }
                }

                SeedAreaTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool IsClickRowsMode => m_SeedAreaType == SubDivisionSeedAreaType.ClickRows;

        /// <summary>
        /// Clamped to 2 through 64, the number of seed points along each side of a generated grid.
        /// A change rebuilds the grid from the current seed, so point edits, tags and sharp
        /// vertices are lost.
        /// </summary>
        public int PointDensity
        {
            get { return m_PointDensity; }
            set
            {
                int clamped = Math.Max(2, Math.Min(value, 64));
                if (m_PointDensity == clamped)
                    return;

                m_PointDensity = clamped;
                Definition.PointDensity.Value = clamped;
                RebuildGridFromCurrentSeed();
                PointDensityChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SeedAreaTypeChanged;

        public event EventHandler PointDensityChanged;

        public event EventHandler OutputFormatChanged;

        public event EventHandler LimitIsolationLevelChanged;

        public event EventHandler AdaptiveTagRadiusChanged;

        public event EventHandler TaggedPatchesChanged;

        public event EventHandler CreaseSettingsChanged;

        public SubDivisionOutputFormat OutputFormat
        {
            get { return m_OutputFormat; }
            set
            {
                if (m_OutputFormat == value)
                    return;
                m_OutputFormat = value;
                Definition.SetOutputFormat(value);
                OutputFormatChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int TaggedPatchCount => m_TaggedPatchFaces.Count;

        /// <summary>
        /// Returns a sorted copy, so callers get a stable order and cannot change the tagged set
        /// through the result.
        /// </summary>
        public int[] GetTaggedPatchFaces()
        {
            return m_TaggedPatchFaces.OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// Does nothing and raises no event when no patch is tagged.
        /// </summary>
        public void ClearTaggedPatches()
        {
            if (m_TaggedPatchFaces.Count == 0)
                return;

            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
            Viewport?.Invalidate();
        }

        /// <summary>
        /// Marks all patches within <see cref="AdaptiveTagRadius"/> of the currently selected control vertex.
        /// Returns <see langword="true"/> when at least one patch was newly marked.
        /// </summary>
        public bool TagPatchFromSelection()
        {
            // A patch needs a 2 by 2 block of vertices, so grids thinner than that have no patches
            // to tag.
            if (m_SubDGrid == null || m_UCount < 2 || m_VCount < 2)
                return false;

            if (m_SelectedU < 0 || m_SelectedV < 0)
                return false;

            // Patch (uFace, vFace) has vertex (uFace, vFace) as its lowest corner, so the range
            // runs over patches whose lowest corner lies within the radius of the selection,
            // clamped to the last patch index, count minus 2. Example on a 4 by 5 grid with radius
            // 1 and selection (0, 3): u runs 0 to 1 and v runs 2 to 3, tagging four patches. With
            // radius 0 and the selection on the last row or column, the low bound exceeds the high
            // bound and nothing is tagged.
            int uLo = Math.Max(0, m_SelectedU - m_AdaptiveTagRadius);
            int uHi = Math.Min(m_UCount - 2, m_SelectedU + m_AdaptiveTagRadius);
            int vLo = Math.Max(0, m_SelectedV - m_AdaptiveTagRadius);
            int vHi = Math.Min(m_VCount - 2, m_SelectedV + m_AdaptiveTagRadius);

            bool changed = false;
            for (int uFace = uLo; uFace <= uHi; uFace++)
            {
                for (int vFace = vLo; vFace <= vHi; vFace++)
                {
                    int faceIndex = GetFaceIndex(uFace, vFace);
                    // HashSet.Add returns false for a patch already tagged, so the event and the
                    // preview rebuild happen only when the set really grew.
                    if (m_TaggedPatchFaces.Add(faceIndex))
                        changed = true;
                }
            }

            if (changed)
            {
                UpdateTaggedPatchPreview();
                TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
                Viewport?.Invalidate();
            }

            return changed;
        }

        /// <summary>
        /// Numbers patches row by row with m_VCount - 1 patches per u row. Example with m_VCount =
        /// 5: patch (2, 3) is 2 * 4 + 3 = 11.
        /// </summary>
        private int GetFaceIndex(int uFace, int vFace)
        {
            return uFace * (m_VCount - 1) + vFace;
        }

        /// <summary>
        /// Inverse of GetFaceIndex for the current grid size. Example with m_VCount = 5: index 11
        /// gives 11 / 4 = 2 and 11 % 4 = 3. Indices outside 0 to (m_UCount - 1) * (m_VCount - 1) -
        /// 1 return false, which is how callers skip tags left over from another grid size.
        /// </summary>
        private bool TryGetFaceUV(int faceIndex, out int uFace, out int vFace)
        {
            uFace = -1;
            vFace = -1;

            if (m_UCount < 2 || m_VCount < 2)
                return false;

            int facesPerRow = m_VCount - 1;
            int total = (m_UCount - 1) * facesPerRow;

            if (faceIndex < 0 || faceIndex >= total)
                return false;

            uFace = faceIndex / facesPerRow;
            vFace = faceIndex % facesPerRow;
            return true;
        }


        /// <summary>
        /// Clamped to 0 through 8 and written straight to the definition; nothing in this command
        /// rebuilds the grid or preview when it changes.
        /// </summary>
        public int LimitIsolationLevel
        {
            get { return m_LimitIsolationLevel; }
            set
            {
                int clamped = Math.Max(0, Math.Min(value, 8));
                if (m_LimitIsolationLevel == clamped)
                    return;

                m_LimitIsolationLevel = clamped;
                Definition.LimitIsolationLevel.Value = clamped;
                LimitIsolationLevelChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Kept only in this command until OnAccept copies it into the definition, unlike the level
        /// and density, which are written at once.
        /// </summary>
        public bool UseBoundaryCrease
        {
            get { return m_UseBoundaryCrease; }
            set
            {
                if (m_UseBoundaryCrease == value)
                    return;
                m_UseBoundaryCrease = value;
                CreaseSettingsChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public float BoundarySharpness
        {
            get { return m_BoundarySharpness; }
            set
            {
                // Clamped to 0 through 100; changes under 1e-6 are treated as no change, so float
                // noise from a slider raises no event.
                float clamped = Math.Max(0f, Math.Min(value, 100f));
                if (Math.Abs(m_BoundarySharpness - clamped) < 1e-06f)
                    return;
                m_BoundarySharpness = clamped;
                CreaseSettingsChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SharpVertexCount => m_SharpVertices.Count;

        /// <summary>Marks the currently selected control vertex as a sharp crease (uses <see cref="BoundarySharpness"/>).</summary>
        public bool TagSelectedVertexSharp()
        {
            if (m_SubDGrid == null || m_UCount == 0 || m_VCount == 0)
                return false;
            if (m_SelectedU < 0 || m_SelectedV < 0)
                return false;

            // Same key scheme as the vertex order of GetControlPointPositions. Tagging an already
            // sharp vertex overwrites its sharpness with the current value and still returns true.
            int vertexId = m_SelectedU * m_VCount + m_SelectedV;
            m_SharpVertices[vertexId] = m_BoundarySharpness;
            UpdateSharpVertexPreview();
            CreaseSettingsChanged?.Invoke(this, EventArgs.Empty);
            Viewport?.Invalidate();
            return true;
        }

        public void ClearSharpVertices()
        {
            if (m_SharpVertices.Count == 0)
                return;
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();
            CreaseSettingsChanged?.Invoke(this, EventArgs.Empty);
            Viewport?.Invalidate();
        }

        public int AdaptiveTagRadius
        {
            get { return m_AdaptiveTagRadius; }
            set
            {
                int clamped = Math.Max(0, Math.Min(value, 8));
                if (m_AdaptiveTagRadius == clamped)
                    return;
                m_AdaptiveTagRadius = clamped;
                AdaptiveTagRadiusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Inserts midpoint rows and columns through the marked patches, or through the patches
        /// around the selection when none are marked. The refined grid then becomes the new level-0
        /// grid, and the marks, which index the old grid's patches, are cleared.
        /// </summary>
        public bool RefineTaggedFacesAdaptive()
        {
            // Refinement inserts points between neighbours, so at least two rows and two columns
            // are needed.
            if (m_SubDGrid == null || m_UCount < 2 || m_VCount < 2)
                return false;

            int oldSelU = m_SelectedU;
            int oldSelV = m_SelectedV;

            HashSet<int> uSet = new HashSet<int>();
            HashSet<int> vSet = new HashSet<int>();

            if (m_TaggedPatchFaces.Count > 0)
            {
                // Each tagged patch adds its u row and its v column to the split sets. A split
                // inserts a whole row or column of midpoints across the grid, so tagging one patch
                // also refines its neighbours along both directions.
                foreach (int faceIndex in m_TaggedPatchFaces)
                {
                    if (TryGetFaceUV(faceIndex, out int uf, out int vf))
                    {
                        uSet.Add(uf);
                        vSet.Add(vf);
                    }
                }
            }
            else
            {
                // With no tagged patches, the patches around the selection are used, with the same
                // range rule as TagPatchFromSelection.
                if (m_SelectedU < 0 || m_SelectedV < 0)
                    return false;
                int uLo = Math.Max(0, m_SelectedU - m_AdaptiveTagRadius);
                int uHi = Math.Min(m_UCount - 2, m_SelectedU + m_AdaptiveTagRadius);
                int vLo = Math.Max(0, m_SelectedV - m_AdaptiveTagRadius);
                int vHi = Math.Min(m_VCount - 2, m_SelectedV + m_AdaptiveTagRadius);
                for (int i = uLo; i <= uHi; i++)
                    uSet.Add(i);
                for (int j = vLo; j <= vHi; j++)
                    vSet.Add(j);
            }

            List<int> splitU = uSet.OrderBy(i => i).ToList();
            List<int> splitV = vSet.OrderBy(i => i).ToList();
            if (splitU.Count == 0 && splitV.Count == 0)
                return false;

            // The manipulator must go before the grid is replaced, because its origin and the
            // selected indices refer to the old grid.
            DisableManipulator();
            m_EditingPoints = false;

            Point3D[,] refined = RefineGridAdaptive(m_SubDGrid, splitU, splitV);
            if (refined == null)
                return false;

            m_SubDGrid = refined;
            m_OriginalGrid = CloneGrid(refined);
            m_UCount = refined.GetLength(0);
            m_VCount = refined.GetLength(1);
            // Patch and vertex indices depend on the grid size, which has just changed.
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();
            m_SubdivisionLevel = 0;
            Definition.SubdivisionLevel.Value = 0;
            m_CachedMarkerRadius = -1;
            // Each split below the old selection inserts one row or column ahead of it, so the
            // selection moves by that count. Example: selection u = 2 with splits {0} becomes u =
            // 3, the same point after one midpoint row is inserted. A missing selection of -1
            // stays -1, because no split is below -1.
            m_SelectedU = oldSelU + splitU.Count(i => i < oldSelU);
            m_SelectedV = oldSelV + splitV.Count(i => i < oldSelV);

            ClearGridPreview();
            BuildGridPreview();
            UpdateSurfacePreview();
            UpdateSelectedPointMarker();
            EnableManipulatorAtSelectedPoint();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
            SubdivisionLevelChanged?.Invoke(this, System.EventArgs.Empty);
            ControlPointGridChanged?.Invoke(this, System.EventArgs.Empty);
            TaggedPatchesChanged?.Invoke(this, System.EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Splits rows first and then columns of the result; the indices in splitV still hold after
        /// the u pass because that pass adds rows and leaves the column count alone.
        /// </summary>
        private static Point3D[,] RefineGridAdaptive(Point3D[,] src, List<int> splitU, List<int> splitV)
        {
            var refinedU = RefineAlongU(src, splitU);
            return RefineAlongV(refinedU, splitV);
        }

        private static Point3D[,] RefineAlongU(Point3D[,] src, List<int> splitU)
        {
            int uSrc = src.GetLength(0);
            int vCount = src.GetLength(1);
            // Only indices that have a next row can be split; others are dropped. With no valid
            // split a copy is returned, so the caller never gets back the source array.
            HashSet<int> splits = new HashSet<int>(splitU.Where(i => i >= 0 && i < uSrc - 1));
            if (splits.Count == 0)
                return CloneGrid(src);

            var dst = new Point3D[uSrc + splits.Count, vCount];
            int write = 0;
            // Copies each source row and, after a split row u, adds the midpoint row between u and
            // u + 1. Example: three rows with splits {0} give row 0, midpoint of rows 0 and 1, row
            // 1, row 2.
            for (int u = 0; u < uSrc; u++)
            {
                for (int v = 0; v < vCount; v++)
                    dst[write, v] = new Point3D(src[u, v].X, src[u, v].Y, src[u, v].Z);
                write++;
                if (splits.Contains(u))
                {
                    for (int v = 0; v < vCount; v++)
                    {
                        Point3D a = src[u, v];
                        Point3D b = src[u + 1, v];
                        dst[write, v] = new Point3D((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);
                    }
                    write++;
                }
            }
            return dst;
        }

        /// <summary>
        /// Same scheme as RefineAlongU across columns; write restarts at zero for every u row
        /// because each row receives the same insertions.
        /// </summary>
        private static Point3D[,] RefineAlongV(Point3D[,] src, List<int> splitV)
        {
            int uCount = src.GetLength(0);
            int vSrc = src.GetLength(1);
            HashSet<int> splits = new HashSet<int>(splitV.Where(i => i >= 0 && i < vSrc - 1));
            if (splits.Count == 0)
                return CloneGrid(src);

            var dst = new Point3D[uCount, vSrc + splits.Count];
            for (int u = 0; u < uCount; u++)
            {
                int write = 0;
                for (int v = 0; v < vSrc; v++)
                {
                    dst[u, write] = new Point3D(src[u, v].X, src[u, v].Y, src[u, v].Z);
                    write++;
                    if (splits.Contains(v))
                    {
                        Point3D a = src[u, v];
                        Point3D b = src[u, v + 1];
                        dst[u, write] = new Point3D((a.X + b.X) * 0.5, (a.Y + b.Y) * 0.5, (a.Z + b.Z) * 0.5);
                        write++;
                    }
                }
            }
            return dst;
        }

        /// <summary>
        /// Size along one direction after level subdivisions if each level doubles the number of
        /// spans. Example: 4 points at level 2 give 4 * 3 + 1 = 13. Used only to check whether a
        /// stored grid fits the face's current seed.
        /// </summary>
        private static int ExpectedGridSize(int originalSize, int level)
        {
            return (1 << level) * (originalSize - 1) + 1;
        }

        /// <summary>
        /// Deep copy: each point is a new Point3D, so moving a point in one grid leaves the other
        /// unchanged.
        /// </summary>
        private static Point3D[,] CloneGrid(Point3D[,] grid)
        {
            int u = grid.GetLength(0);
            int v = grid.GetLength(1);
            var clone = new Point3D[u, v];
            for (int i = 0; i < u; i++)
            {
                for (int j = 0; j < v; j++)
                {
                    Point3D p = grid[i, j];
                    clone[i, j] = new Point3D(p.X, p.Y, p.Z);
                }
            }
            return clone;
        }

        /// <summary>
        /// Raising the level subdivides the current grid by the difference, so point moves carry
        /// over. Lowering it rebuilds from m_OriginalGrid, so moves made on the finer grid are
        /// dropped. The selection, tags and sharp vertices are cleared because their indices belong
        /// to the old size.
        /// </summary>
        private void ApplySubdivisionLevelChange(int oldLevel, int newLevel)
        {
            if (m_SubDGrid == null || m_OriginalGrid == null)
                return;

            DisableManipulator();
            m_SelectedU = -1;
            m_SelectedV = -1;
            m_EditingPoints = false;
            m_CachedMarkerRadius = -1;
            RemoveSelectedPointMarker();

            if (newLevel > oldLevel)
            {
                int delta = newLevel - oldLevel;
                m_SubDGrid = OpenSubdivBridge.SubdivideGrid(m_SubDGrid, delta);
            }
            else
            {
                // Coarsening: restore from original, re-subdivide to target
                m_SubDGrid = newLevel > 0 ? OpenSubdivBridge.SubdivideGrid(CloneGrid(m_OriginalGrid), newLevel) : CloneGrid(m_OriginalGrid);
            }

            m_UCount = m_SubDGrid.GetLength(0);
            m_VCount = m_SubDGrid.GetLength(1);

            // Patch and vertex indices depend on the grid size, which has just changed.
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();
            ClearGridPreview();
            BuildGridPreview();
            UpdateSurfacePreview();

            // Primitive modes get the resize manipulator back because the point selection was
            // cleared; in click-row mode EnablePrimitiveManipulator returns at once.
            if (!IsEditExistingFaceMode)
                EnablePrimitiveManipulator();

            Viewport.Entities.Regen();
            Viewport.Invalidate();
            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
            TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes every preview entity and the manipulator and resets the editing state; both
        /// accept and cancel call it before the command ends.
        /// </summary>
        private void Cleanup()
        {
            DisableManipulator();
            ClearSurfacePreview();
            ClearBoxWireframe();
            ClearGridPreview();
            ClearPreview();

            m_SelectedFace = null;
            m_OriginalSurface = null;
            m_SubDGrid = null;
            m_OriginalGrid = null;
            m_UCount = 0;
            m_VCount = 0;
            m_SelectedU = -1;
            m_SelectedV = -1;
            m_EditingPoints = false;
            m_IsDragging = false;
            m_CachedMarkerRadius = -1;
            m_ClickRows.Clear();
            m_CurrentClickRow.Clear();
            m_ClickRowColumnCount = -1;
            m_ClickHoverPoint = null;
            m_DragThrottle.Stop();
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // While a face is still being picked, Enter first accepts that pick and keeps the
            // command open.
            if (IsEditExistingFaceMode && SelectionSequence.State == InteractionStates.Interactive)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            // In click-row mode Enter first confirms a pending row and stays open; after that,
            // fewer than two rows keep the command open, and a grid that was not committed yet is
            // built from the rows before it is stored.
            if (IsClickRowsMode)
            {
                if (TryConfirmCurrentClickRow())
                {
                    veto = true;
                    return;
                }

                if (m_ClickRows.Count < 2)
                {
                    veto = true;
                    return;
                }

                if (m_SubDGrid == null && !TryCommitRowsToGrid(m_ClickRows))
                {
                    veto = true;
                    return;
                }
            }

            if (m_SubDGrid == null)
            {
                veto = true;
                return;
            }

            // Everything the feature needs is copied into the definition here, including values
            // such as the crease settings that were held only in this command until now.
            Definition.SetSeedAreaType(m_SeedAreaType);
            Definition.PointDensity.Value = m_PointDensity;
            Definition.SubdivisionLevel.Value = m_SubdivisionLevel;
            Definition.SetOutputFormat(m_OutputFormat);
            Definition.LimitIsolationLevel.Value = m_LimitIsolationLevel;
            Definition.SetTaggedFaces(m_TaggedPatchFaces);
            Definition.UseBoundaryCrease.Value = m_UseBoundaryCrease ? 1 : 0;
            Definition.BoundarySharpness.Value = m_BoundarySharpness;
            Definition.SetSharpVertices(m_SharpVertices.Keys, m_SharpVertices.Values);
            Definition.SetGrid(m_SubDGrid);
            Definition.PrimitiveSizeX.Value = m_PrimitiveSizeX;
            Definition.PrimitiveSizeY.Value = m_PrimitiveSizeY;
            Definition.PrimitiveSizeZ.Value = m_PrimitiveSizeZ;

            if (IsEditExistingFaceMode)
            {
                // Modify mode needs a picked B-rep face and a target body; the face is stored
                // through its FaceData text so OnStart can find it again.
                if (m_SelectedFace == null || Definition.TargetBody == null || !(m_SelectedFace.Item is Brep))
                {
                    veto = true;
                    return;
                }

                Definition.Operation.Value = FeatureOperation.Modify;
                Definition.FaceID.Value = BRepUtil.GetFace(m_SelectedFace)?.FaceData?.ToString();
            }
            else
            {
                Definition.Operation.Value = FeatureOperation.New;
                Definition.FaceID.Value = string.Empty;
                // A new feature is not tied to any existing body or face.
                Definition.TargetBody.Body = null;
            }

            // Cleanup runs before base.OnAccept so the preview entities and the manipulator are
            // gone before the feature is processed.
            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // The first cancel while a click row is pending throws away only that row; the next
            // cancel ends the command.
            if (IsClickRowsMode && m_CurrentClickRow.Count > 0)
            {
                m_CurrentClickRow.Clear();
                m_ClickHoverPoint = null;
                Viewport.Invalidate();
                veto = true;
                return;
            }

            Cleanup();
        }

        /// <summary>
        /// Without a visible viewport nothing can be shown or picked, so the command cancels itself
        /// at once.
        /// </summary>
        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature("SubDivisionModification");

            // Level and density read from the definition are clamped to the same ranges as their
            // setters, so a stored value outside those ranges never reaches the grid builders.
            m_SeedAreaType = Definition.GetSeedAreaType();
            m_PointDensity = Math.Max(2, Math.Min(Definition.PointDensity.Value, 64));
            m_SubdivisionLevel = Math.Max(0, Math.Min(Definition.SubdivisionLevel.Value, 4));
            m_OutputFormat = Definition.GetOutputFormat();
            m_LimitIsolationLevel = Definition.GetLimitIsolationLevel();
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();
            foreach (int fi in Definition.GetTaggedFaces())
                m_TaggedPatchFaces.Add(fi);

            if (IsEditExistingFaceMode)
            {
                SelectionSequence.Start();

                // On re-edit, the stored face is found by comparing each face's FaceData text with
                // the stored FaceID and is fed into the selection step, so the user need not pick
                // it again.
                if (Definition.FaceID.Value != null && Definition.TargetBody.Body != null)
                {
                    Brep brep = Model.GetBrep(Definition.TargetBody.Body);
                    if (brep != null)
                    {
                        int faceIndex = Array.FindIndex(brep.Faces, f => f.FaceData?.ToString() == Definition.FaceID.Value);
                        if (faceIndex >= 0)
                        {
                            SelectionSequence[0].Add(new SelectedFace(null, brep, faceIndex));
                            SelectionSequence[0].Accept();
                        }
                    }
                }
            }
            else
            {
                if (IsClickRowsMode)
                {
                    InitializeClickRowsMode();
                    return;
                }

                InitializePrimitiveAtOrigin();
            }
        }

        /// <summary>
        /// Removes every pre-selected item that is not a face of a Brep; the loop runs backwards so
        /// RemoveAt does not shift items still to be checked.
        /// </summary>
        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (!(e.AddedItems[i] is SelectedFace sf) || !(sf.Item is Brep))
                    e.AddedItems.RemoveAt(i);
            }
        }

        /// <summary>
        /// Any change of picked face rebuilds the grid from scratch: all grid-indexed state is
        /// cleared and, for a Brep face, the face surface is sampled into a new level-0 grid.
        /// </summary>
        private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            m_SelectedFace = m_FaceSelectionStep.Selection.OfType<SelectedFace>().FirstOrDefault();

            UpdateTargetBody();
            DisableManipulator();
            ClearSurfacePreview();

            m_OriginalSurface = null;
            m_OriginalGrid = null;
            m_SubDGrid = null;
            m_UCount = 0;
            m_VCount = 0;
            m_SelectedU = -1;
            m_SelectedV = -1;
            m_CachedMarkerRadius = -1;
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();
            ClearGridPreview();

            if (m_SelectedFace != null && m_SelectedFace.Item is Brep brep)
            {
                var face = brep.Faces[m_SelectedFace.Index];
                // A face without parametric data triggers a Brep rebuild before its first surface
                // is read.
                if (face.Parametric == null)
                    brep.Rebuild();

                if (face.Parametric != null && face.Parametric.Length > 0)
                {
                    Surface surf = face.Parametric[0];
                    if (surf != null)
                    {
                        m_OriginalSurface = surf;
                        m_OriginalGrid = BuildInitialGridForSurface(surf, m_SeedAreaType, m_PointDensity);
                        m_SubDGrid = CloneGrid(m_OriginalGrid);
                        m_UCount = m_SubDGrid.GetLength(0);
                        m_VCount = m_SubDGrid.GetLength(1);

                        // Restore persisted grid when topology matches
                        Point3D[,] storedGrid = Definition.GetGrid();
                        int storedLevel = Definition.SubdivisionLevel.Value;
                        if (storedGrid != null)
                        {
                            int expectedU = ExpectedGridSize(m_OriginalGrid.GetLength(0), storedLevel);
                            int expectedV = ExpectedGridSize(m_OriginalGrid.GetLength(1), storedLevel);
                            if (storedGrid.GetLength(0) == expectedU && storedGrid.GetLength(1) == expectedV)
                            {
                                m_SubDGrid = storedGrid;
                                m_SubdivisionLevel = storedLevel;
                                m_UCount = m_SubDGrid.GetLength(0);
                                m_VCount = m_SubDGrid.GetLength(1);
                            }
                        }
                        else if (m_SubdivisionLevel > 0)
                        {
                            m_SubDGrid = OpenSubdivBridge.SubdivideGrid(m_SubDGrid, m_SubdivisionLevel);
                            m_UCount = m_SubDGrid.GetLength(0);
                            m_VCount = m_SubDGrid.GetLength(1);
                        }

                        BuildGridPreview();
                        UpdateSurfacePreview();
                    }
                }
            }

            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
            TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            // Click-row mode has its own click rules: a click on an existing control point selects
            // it for moving, and any other click adds a point to the pending row.
            if (IsClickRowsMode)
            {
                if (args.Button != MouseButtons.Left)
                    return;

                // The click that ends a manipulator drag is consumed here, so it neither picks a
                // point nor adds a row point.
                if (m_ManipulatorGrabbed)
                {
                    m_ManipulatorGrabbed = false;
                    return;
                }

                // Picking an existing control point takes priority over adding a new row point at
                // the same spot.
                if (m_SubDGrid != null && TryPickControlPoint(args.Location, out int hitU, out int hitV))
                {
                    m_SelectedU = hitU;
                    m_SelectedV = hitV;
                    m_EditingPoints = true;
                    UpdateSelectedPointMarker();
                    EnableManipulatorAtSelectedPoint();
                    ControlPointSelected?.Invoke(this, EventArgs.Empty);
                    return;
                }

                if (TryGetClickRowPoint(args.Location, out Point3D clickPoint))
                {
                    // Adding a row point drops any point selection so the manipulator no longer
                    // sits on an old grid vertex.
                    DisableManipulator();
                    m_SelectedU = -1;
                    m_SelectedV = -1;
                    RemoveSelectedPointMarker();
                    m_CurrentClickRow.Add(clickPoint);
                    Viewport.Invalidate();
                }

                return;
            }

            // Clicks go to the face selection step while it is active.
            if (IsEditExistingFaceMode && SelectionSequence.State == InteractionStates.Interactive)
                return;

            if (args.Button != MouseButtons.Left)
                return;

            if (m_SubDGrid == null || m_ControlPointCloud == null)
                return;

            if (SelectionSequence.State == InteractionStates.Interactive)
                return;

            if (m_ManipulatorGrabbed)
            {
                m_ManipulatorGrabbed = false;
                return;
            }

            int pickU = -1;
            int pickV = -1;
            double minPickDist = double.MaxValue;
            // The mouse Y is flipped with the viewport height so it is measured bottom-up, the
            // same way as the WorldToScreen results it is compared with; then the nearest
            // projected control point is searched.
            Point2D mouse = new Point2D(args.Location.X, Viewport.Height - args.Location.Y);

            for (int i = 0; i < m_UCount; i++)
            {
                for (int j = 0; j < m_VCount; j++)
                {
                    Point3D scr = Viewport.WorldToScreen(m_SubDGrid[i, j]);
                    if (scr == null)
                        continue;
                    double dx = scr.X - mouse.X;
                    double dy = scr.Y - mouse.Y;
                    double dist = Math.Sqrt(dx * dx + dy * dy);
                    if (dist < minPickDist)
                    {
                        minPickDist = dist;
                        pickU = i;
                        pickV = j;
                    }
                }
            }

            // A hit selects the point; in the primitive modes it also switches drags from resizing
            // the primitive to moving that point.
            if (minPickDist <= PickRadiusPixels && pickU >= 0 && pickV >= 0)
            {
                m_SelectedU = pickU;
                m_SelectedV = pickV;

                if (!IsEditExistingFaceMode)
                    m_EditingPoints = true;

                UpdateSelectedPointMarker();
                EnableManipulatorAtSelectedPoint();
                ControlPointSelected?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // A miss clears the selection; in the primitive modes the resize manipulator comes
                // back, so a click on empty space returns to sizing the primitive.
                DisableManipulator();
                m_SelectedU = -1;
                m_SelectedV = -1;
                RemoveSelectedPointMarker();
                if (!IsEditExistingFaceMode)
                {
                    m_EditingPoints = false;
                    EnablePrimitiveManipulator();
                }
                ControlPointSelected?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseMove(MouseEventArgs args)
        {
            base.OnMouseMove(args);

            if (!IsClickRowsMode)
                return;

            if (TryGetClickRowPoint(args.Location, out Point3D hover))
            {
                m_ClickHoverPoint = hover;
            }
            else
            {
                m_ClickHoverPoint = null;
            }

            Viewport.Invalidate();
        }

        /// <summary>
        /// The tagged-patch and sharp-vertex overlays are drawn in every mode; the click-row
        /// overlay follows only in click-row mode.
        /// </summary>
        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            DrawTaggedPatchOverlay(args);
            DrawSharpVertexOverlay(args);

            if (!IsClickRowsMode)
                return;

            try
            {
                // Confirmed row points are drawn as white squares of size 8 and pending-row points
                // as larger yellow squares of size 10, so the row still being entered stands out.
                foreach (List<Point3D> row in m_ClickRows)
                {
                    foreach (Point3D p in row)
                    {
                        OverlayUtil.DrawQuad(
                            args.Params.RenderContext,
                            8,
                            Viewport.WorldToScreen(p),
                            Color.White,
                            2.0f);
                    }
                }

                foreach (Point3D p in m_CurrentClickRow)
                {
                    OverlayUtil.DrawQuad(
                        args.Params.RenderContext,
                        10,
                        Viewport.WorldToScreen(p),
                        Color.Yellow,
                        2.0f);
                }

                DrawClickRowOverlayGridLines();

                if (m_ClickHoverPoint != null)
                {
                    args.Params.RenderContext.SetColorWireframe(Color.Yellow, true);
                    OverlayUtil.DrawCross(
                        args.Params.RenderContext,
                        12,
                        Viewport.WorldToScreen(m_ClickHoverPoint));
                }
            }
            catch
            {
            }
        }

        private void DrawTaggedPatchOverlay(DrawOverlayEventArgs args)
        {
            if (m_SubDGrid == null || m_TaggedPatchFaces.Count == 0 || m_UCount < 2 || m_VCount < 2)
                return;

            foreach (int faceIndex in m_TaggedPatchFaces)
            {
                // Tags whose index does not fit the current grid are skipped.
                if (!TryGetFaceUV(faceIndex, out int uFace, out int vFace))
                    continue;
                Point3D p00 = m_SubDGrid[uFace, vFace];
                Point3D p10 = m_SubDGrid[uFace + 1, vFace];
                Point3D p11 = m_SubDGrid[uFace + 1, vFace + 1];
                Point3D p01 = m_SubDGrid[uFace, vFace + 1];

                LinearPath outline = new LinearPath(new[] { p00, p10, p11, p01, p00 });
                OverlayUtil.DrawCurve((Design)Viewport, outline, 32, Color.FromArgb(220, Color.Orange));

                // The centre marker sits at the average of the patch's four corners.
                Point3D center = new Point3D(
                    (p00.X + p10.X + p11.X + p01.X) * 0.25,
                    (p00.Y + p10.Y + p11.Y + p01.Y) * 0.25,
                    (p00.Z + p10.Z + p11.Z + p01.Z) * 0.25);
                OverlayUtil.DrawQuad(args.Params.RenderContext, 8, Viewport.WorldToScreen(center), Color.Orange, 2.0f);
            }
        }

        private void DrawSharpVertexOverlay(DrawOverlayEventArgs args)
        {
            if (m_SubDGrid == null || m_SharpVertices.Count == 0 || m_VCount <= 0)
                return;

            foreach (int vertexId in m_SharpVertices.Keys)
            {
                // Decodes the key used by TagSelectedVertexSharp. Example with m_VCount = 5: key
                // 13 is u = 2, v = 3. Keys outside the current grid are skipped.
                int u = vertexId / m_VCount;
                int v = vertexId % m_VCount;
                if (u < 0 || u >= m_UCount || v < 0 || v >= m_VCount)
                    continue;
                Point3D p = Viewport.WorldToScreen(m_SubDGrid[u, v]);
                if (p == null)
                    continue;
                OverlayUtil.DrawCross(args.Params.RenderContext, 12, p);
            }
        }

        private void EnableManipulatorAtSelectedPoint()
        {
            if (m_SelectedU < 0 || m_SelectedV < 0 || m_SubDGrid == null)
                return;

            // Disabling first removes the earlier handler subscriptions; without it each call
            // would subscribe the three handlers once more and every drag would be handled several
            // times.
            DisableManipulator();

            m_ManipulatorOrigin = m_SubDGrid[m_SelectedU, m_SelectedV];

            // Axis-aligned frame at the point, with only the translation handles shown, so the
            // point can be moved but the frame is never rotated.
            devDept.Geometry.Transformation t = new devDept.Geometry.Transformation(
                m_ManipulatorOrigin,
                devDept.Geometry.Vector3D.AxisX,
                devDept.Geometry.Vector3D.AxisY,
                devDept.Geometry.Vector3D.AxisZ);

            Viewport.ObjectManipulator.Enable(t);
            Viewport.ObjectManipulator.TranslateX.Visible = true;
            Viewport.ObjectManipulator.TranslateY.Visible = true;
            Viewport.ObjectManipulator.TranslateZ.Visible = true;
            Viewport.ObjectManipulator.RotateX.Visible = false;
            Viewport.ObjectManipulator.RotateY.Visible = false;
            Viewport.ObjectManipulator.RotateZ.Visible = false;

            Viewport.CompileUserInterfaceElements();

            Viewport.ObjectManipulator.MouseDown += OnManipulatorMouseDown;
            Viewport.ObjectManipulator.MouseDrag += OnManipulatorMouseDrag;
            Viewport.ObjectManipulator.MouseUp += OnManipulatorMouseUp;

            m_ManipulatorActive = true;
            m_ManipulatorGrabbed = false;
            Viewport.Invalidate();
        }

        private void EnablePrimitiveManipulator()
        {
            // Click-row mode has no primitive, so no resize manipulator is shown.
            if (IsClickRowsMode)
                return;

            DisableManipulator();

            Point3D origin;
            // The handle sits at half the size in X and Y and at the fan height or box height in
            // Z; the drag handler reads these values back from the handle's position. Example:
            // sizes 20 by 20 and fan height 5 put the handle at (10, 10, 5).
            if (m_SeedAreaType == SubDivisionSeedAreaType.Plane)
            {
                origin = new Point3D(
                    m_PrimitiveSizeX * 0.5,
                    m_PrimitiveSizeY * 0.5,
                    m_PlaneFanHeight);
            }
            else
            {
                origin = new Point3D(
                    m_PrimitiveSizeX * 0.5,
                    m_PrimitiveSizeY * 0.5,
                    m_PrimitiveSizeZ);
            }
            m_ManipulatorOrigin = origin;

            devDept.Geometry.Transformation t = new devDept.Geometry.Transformation(
                m_ManipulatorOrigin,
                devDept.Geometry.Vector3D.AxisX,
                devDept.Geometry.Vector3D.AxisY,
                devDept.Geometry.Vector3D.AxisZ);

            Viewport.ObjectManipulator.Enable(t);
            Viewport.ObjectManipulator.TranslateX.Visible = true;
            Viewport.ObjectManipulator.TranslateY.Visible = true;
            Viewport.ObjectManipulator.TranslateZ.Visible = true;
            Viewport.ObjectManipulator.RotateX.Visible = false;
            Viewport.ObjectManipulator.RotateY.Visible = false;
            Viewport.ObjectManipulator.RotateZ.Visible = false;

            Viewport.CompileUserInterfaceElements();

            Viewport.ObjectManipulator.MouseDown += OnManipulatorMouseDown;
            Viewport.ObjectManipulator.MouseDrag += OnManipulatorMouseDrag;
            Viewport.ObjectManipulator.MouseUp += OnManipulatorMouseUp;

            m_ManipulatorActive = true;
            m_ManipulatorGrabbed = false;
            Viewport.Invalidate();
        }

        /// <summary>
        /// Safe to call repeatedly; it does nothing unless this command enabled the manipulator.
        /// </summary>
        private void DisableManipulator()
        {
            if (!m_ManipulatorActive)
                return;

            Viewport.ObjectManipulator.MouseDown -= OnManipulatorMouseDown;
            Viewport.ObjectManipulator.MouseDrag -= OnManipulatorMouseDrag;
            Viewport.ObjectManipulator.MouseUp -= OnManipulatorMouseUp;

            Viewport.ObjectManipulator.Cancel();
            m_ManipulatorActive = false;
            m_ManipulatorGrabbed = false;
            m_ManipulatorOrigin = null;
        }

        /// <summary>
        /// Restarting the stopwatch here makes the first drag event after the grab wait the
        /// throttle interval.
        /// </summary>
        private void OnManipulatorMouseDown(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_ManipulatorGrabbed = true;
            m_IsDragging = true;
            m_DragThrottle.Restart();
        }

        private void OnManipulatorMouseDrag(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            // Drag events that come less than DragThrottleMs after the last handled one are
            // dropped; the mouse-up handler still writes the final position.
            if (m_DragThrottle.ElapsedMilliseconds < DragThrottleMs)
                return;
            m_DragThrottle.Restart();

            MiteVex.LaserTools.Core.Geometry.Frame frame = new MiteVex.LaserTools.Core.Geometry.Frame(Viewport.ObjectManipulator.Transformation);
            Point3D p = frame.Root;

            if (!IsEditExistingFaceMode && !m_EditingPoints)
            {
                // Inverse of the handle placement in EnablePrimitiveManipulator: size is twice the
                // absolute handle offset, with a floor of 0.001. Example: a handle at (-7, 12, 3)
                // on a plane gives sizes 14 by 24 and fan height 3; a negative Z gives height 0.
                if (m_SeedAreaType == SubDivisionSeedAreaType.Plane)
                {
                    m_PrimitiveSizeX = Math.Max(0.001, Math.Abs(p.X) * 2.0);
                    m_PrimitiveSizeY = Math.Max(0.001, Math.Abs(p.Y) * 2.0);
                    m_PlaneFanHeight = Math.Max(0.0, p.Z);
                    BuildPrimitivePlaneGrid();
                }
                else if (m_SeedAreaType == SubDivisionSeedAreaType.Box)
                {
                    // For the box the height is the absolute handle Z, so dragging below zero
                    // still gives a positive height.
                    m_PrimitiveSizeX = Math.Max(0.001, Math.Abs(p.X) * 2.0);
                    m_PrimitiveSizeY = Math.Max(0.001, Math.Abs(p.Y) * 2.0);
                    m_PrimitiveSizeZ = Math.Max(0.001, Math.Abs(p.Z));
                    BuildPrimitiveBoxGrid();
                }
                return;
            }

            if (m_SelectedU < 0 || m_SelectedV < 0 || m_SubDGrid == null)
                return;

            m_SubDGrid[m_SelectedU, m_SelectedV] = new Point3D(p.X, p.Y, p.Z);
            // In click-row mode, grid row u is click row u, so the moved point is also written
            // back to the rows. The bounds check skips this once the grid no longer matches the
            // rows, as after subdivision or refinement.
            if (IsClickRowsMode && m_SelectedU < m_ClickRows.Count && m_SelectedV < m_ClickRows[m_SelectedU].Count)
                m_ClickRows[m_SelectedU][m_SelectedV] = m_SubDGrid[m_SelectedU, m_SelectedV];
            // During a drag the existing preview entities are updated in place instead of being
            // rebuilt, which is cheaper at the throttled rate.
            UpdateGridPreviewInPlace();
            UpdateSurfacePreview();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        private void OnManipulatorMouseUp(object sender, devDept.Eyeshot.Control.ObjectManipulator.ObjectManipulatorEventArgs e)
        {
            m_IsDragging = false;
            m_DragThrottle.Stop();

            // After a primitive resize, the grid was already rebuilt during the drag, so only the
            // change event is raised.
            if (!IsEditExistingFaceMode && !m_EditingPoints)
            {
                ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
                return;
            }

            if (m_SelectedU < 0 || m_SelectedV < 0 || m_SubDGrid == null)
                return;

            // Re-reads the handle position so the last position is stored even when the last drag
            // event was throttled away.
            MiteVex.LaserTools.Core.Geometry.Frame frame = new MiteVex.LaserTools.Core.Geometry.Frame(Viewport.ObjectManipulator.Transformation);
            Point3D p = frame.Root;
            m_SubDGrid[m_SelectedU, m_SelectedV] = new Point3D(p.X, p.Y, p.Z);
            if (IsClickRowsMode && m_SelectedU < m_ClickRows.Count && m_SelectedV < m_ClickRows[m_SelectedU].Count)
                m_ClickRows[m_SelectedU][m_SelectedV] = m_SubDGrid[m_SelectedU, m_SelectedV];

            // The point moved, so the bounds used for the marker size may have changed; the full
            // preview rebuild also recreates the tagged-patch outlines at the new positions.
            m_CachedMarkerRadius = -1;
            ClearGridPreview();
            BuildGridPreview();
            UpdateSurfacePreview();
            UpdateSelectedPointMarker();
            m_ManipulatorOrigin = p;
            // Resets the manipulator to an axis-aligned frame at the point's new position, ready
            // for the next drag.
            Viewport.ObjectManipulator.Transformation = new devDept.Geometry.Transformation(
                p,
                devDept.Geometry.Vector3D.AxisX,
                devDept.Geometry.Vector3D.AxisY,
                devDept.Geometry.Vector3D.AxisZ);
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Public move for a control point; out-of-range indices or a missing grid make it return
        /// silently. It updates the grid and previews but does not move the manipulator or write
        /// back to click rows.
        /// </summary>
        public void MoveControlPoint(int uIdx, int vIdx, Point3D newPosition)
        {
            if (m_SubDGrid == null) return;
            if (uIdx < 0 || uIdx >= m_UCount || vIdx < 0 || vIdx >= m_VCount) return;

            m_SubDGrid[uIdx, vIdx] = new Point3D(newPosition.X, newPosition.Y, newPosition.Z);

            ClearGridPreview();
            BuildGridPreview();
            UpdateSurfacePreview();

            if (m_SelectedU == uIdx && m_SelectedV == vIdx)
                UpdateSelectedPointMarker();

            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A grid with the same size as the original surface's control net is converted with that
        /// surface as a template; any other grid, or a grid without an original surface, is fitted
        /// with degree 3. Subdividing an edited face therefore changes how its preview surface is
        /// built.
        /// </summary>
        public Surface BuildPreviewSurface()
        {
            if (m_SubDGrid == null)
                return null;

            if (m_OriginalSurface == null)
            {
                return NurbsSubDConverter.GridToSurface(m_SubDGrid, 3);
            }

            int originalUCount = m_OriginalSurface.ControlPoints.GetLength(0);
            int originalVCount = m_OriginalSurface.ControlPoints.GetLength(1);

            if (m_SubDGrid.GetLength(0) == originalUCount && m_SubDGrid.GetLength(1) == originalVCount)
            {
                return NurbsSubDConverter.GridToSurface(m_SubDGrid, m_OriginalSurface);
            }

            return NurbsSubDConverter.GridToSurface(m_SubDGrid, 3);
        }

        /// <summary>
        /// Returns points in u-major order, so the point at (i, j) has index i * m_VCount + j,
        /// matching the sharp-vertex keys and the in-place point-cloud update.
        /// </summary>
        public List<Point3D> GetControlPointPositions()
        {
            if (m_SubDGrid == null)
                return new List<Point3D>();

            var positions = new List<Point3D>(m_UCount * m_VCount);
            for (int i = 0; i < m_UCount; i++)
                for (int j = 0; j < m_VCount; j++)
                    positions.Add(m_SubDGrid[i, j]);
            return positions;
        }

        private void BuildGridPreview()
        {
            if (m_SubDGrid == null)
                return;

            var positions = GetControlPointPositions();
            m_ControlPointCloud = new PointCloud(positions);
            m_ControlPointCloud.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            m_ControlPointCloud.Color = Color.Orange;
            m_ControlPointCloud.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            m_ControlPointCloud.LineWeight = 8;
            AddPreviewEntity(m_ControlPointCloud);

            m_GridLines.Clear();

            // One polyline per v index through all u rows, added before the per-u lines;
            // UpdateGridPreviewInPlace walks m_GridLines in this same order.
            for (int j = 0; j < m_VCount; j++)
            {
                var row = new Point3D[m_UCount];
                for (int i = 0; i < m_UCount; i++)
                    row[i] = m_SubDGrid[i, j];
                var path = new LinearPath(row);
                path.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                path.Color = Color.FromArgb(180, Color.Cyan);
                path.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                path.LineWeight = 1.5f;
                m_GridLines.Add(path);
                AddPreviewEntity(path);
            }

            for (int i = 0; i < m_UCount; i++)
            {
                var col = new Point3D[m_VCount];
                for (int j = 0; j < m_VCount; j++)
                    col[j] = m_SubDGrid[i, j];
                var path = new LinearPath(col);
                path.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                path.Color = Color.FromArgb(180, Color.Cyan);
                path.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                path.LineWeight = 1.5f;
                m_GridLines.Add(path);
                AddPreviewEntity(path);
            }

            // The tagged-patch outlines are rebuilt from the new grid positions every time the
            // grid preview is built.
            UpdateTaggedPatchPreview();
        }

        /// <summary>
        /// Writes the new positions into the existing preview entities. It assumes the grid has the
        /// same size as when the preview was built; if any preview part is missing it falls back to
        /// a full rebuild.
        /// </summary>
        private void UpdateGridPreviewInPlace()
        {
            if (m_ControlPointCloud == null || m_GridLines.Count == 0 || m_SubDGrid == null)
            {
                ClearGridPreview();
                BuildGridPreview();
                return;
            }

            // Fills the point cloud in the same u-major order in which GetControlPointPositions
            // created it.
            int idx = 0;
            for (int i = 0; i < m_UCount; i++)
                for (int j = 0; j < m_VCount; j++)
                    m_ControlPointCloud.Vertices[idx++] = m_SubDGrid[i, j];
            m_ControlPointCloud.Regen(0.001);

            int gridIdx = 0;
            for (int j = 0; j < m_VCount; j++)
            {
                var path = (LinearPath)m_GridLines[gridIdx++];
                for (int i = 0; i < m_UCount; i++)
                    path.Vertices[i] = m_SubDGrid[i, j];
                path.Regen(0.001);
            }

            for (int i = 0; i < m_UCount; i++)
            {
                var path = (LinearPath)m_GridLines[gridIdx++];
                for (int j = 0; j < m_VCount; j++)
                    path.Vertices[j] = m_SubDGrid[i, j];
                path.Regen(0.001);
            }
        }

        /// <summary>
        /// Also removes the tagged-patch outlines and the selection marker, so callers must rebuild
        /// those after rebuilding the grid preview if they are still wanted.
        /// </summary>
        private void ClearGridPreview()
        {
            if (m_ControlPointCloud != null)
            {
                RemovePreviewEntity(m_ControlPointCloud);
                m_ControlPointCloud = null;
            }
            foreach (var entity in m_GridLines)
                RemovePreviewEntity(entity);
            m_GridLines.Clear();
            ClearTaggedPatchPreview();
            RemoveSelectedPointMarker();
        }

        /// <summary>
        /// Builds one orange closed outline per tagged patch from its four corner vertices; tags
        /// that do not fit the current grid are skipped.
        /// </summary>
        private void UpdateTaggedPatchPreview()
        {
            ClearTaggedPatchPreview();
            if (m_SubDGrid == null || m_TaggedPatchFaces.Count == 0 || m_UCount < 2 || m_VCount < 2)
                return;

            foreach (int faceIndex in m_TaggedPatchFaces)
            {
                if (!TryGetFaceUV(faceIndex, out int uFace, out int vFace))
                    continue;

                Point3D p00 = m_SubDGrid[uFace, vFace];
                Point3D p10 = m_SubDGrid[uFace + 1, vFace];
                Point3D p11 = m_SubDGrid[uFace + 1, vFace + 1];
                Point3D p01 = m_SubDGrid[uFace, vFace + 1];

                LinearPath outline = new LinearPath(new[] { p00, p10, p11, p01, p00 });
                outline.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                outline.Color = Color.FromArgb(220, Color.Orange);
                outline.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                outline.LineWeight = 2.5f;
                m_TaggedPatchPreview.Add(outline);
                AddPreviewEntity(outline);
            }
        }

        private void ClearTaggedPatchPreview()
        {
            foreach (var entity in m_TaggedPatchPreview)
                RemovePreviewEntity(entity);
            m_TaggedPatchPreview.Clear();
        }

        private void UpdateSharpVertexPreview()
        {
            ClearSharpVertexPreview();
            if (m_SubDGrid == null || m_SharpVertices.Count == 0 || m_VCount <= 0)
                return;

            // Sharp-vertex spheres are 80% of the selection-marker radius, but never smaller than
            // 0.08.
            double markerRadius = Math.Max(EstimateMarkerRadius() * 0.8, 0.08);
            foreach (int vertexId in m_SharpVertices.Keys)
            {
                int u = vertexId / m_VCount;
                int v = vertexId % m_VCount;
                if (u < 0 || u >= m_UCount || v < 0 || v >= m_VCount)
                    continue;

                Mesh marker = EntityUtil.BuildSphere(m_SubDGrid[u, v], markerRadius, Color.Magenta, 8);
                m_SharpVertexPreview.Add(marker);
                AddPreviewEntity(marker);
            }
        }

        private void ClearSharpVertexPreview()
        {
            foreach (var entity in m_SharpVertexPreview)
                RemovePreviewEntity(entity);
            m_SharpVertexPreview.Clear();
        }

        /// <summary>
        /// Replaces the red sphere on the selected vertex; with no selection it just removes the
        /// old one.
        /// </summary>
        private void UpdateSelectedPointMarker()
        {
            RemoveSelectedPointMarker();
            if (m_SelectedU < 0 || m_SelectedV < 0 || m_SubDGrid == null)
                return;

            Point3D p = m_SubDGrid[m_SelectedU, m_SelectedV];
            double markerRadius = EstimateMarkerRadius();
            m_SelectedPointMarker = EntityUtil.BuildSphere(p, markerRadius, Color.Red, 8);
            AddPreviewEntity(m_SelectedPointMarker);
        }

        private void RemoveSelectedPointMarker()
        {
            if (m_SelectedPointMarker != null)
            {
                RemovePreviewEntity(m_SelectedPointMarker);
                m_SelectedPointMarker = null;
            }
        }

        /// <summary>
        /// Radius is 1.5% of the largest distance from vertex (0, 0) to any vertex, but at least
        /// 0.1. Example: a farthest vertex 40 units away gives 0.6. The value is cached until a
        /// grid change resets the cache to -1; an empty grid returns 0.5 without caching.
        /// </summary>
        private double EstimateMarkerRadius()
        {
            if (m_CachedMarkerRadius > 0)
                return m_CachedMarkerRadius;
            if (m_SubDGrid == null || m_UCount == 0 || m_VCount == 0)
                return 0.5;
            Point3D origin = m_SubDGrid[0, 0];
            double maxDist = 0;
            for (int i = 0; i < m_UCount; i++)
            {
                for (int j = 0; j < m_VCount; j++)
                {
                    double d = origin.DistanceTo(m_SubDGrid[i, j]);
                    if (d > maxDist)
                        maxDist = d;
                }
            }
            m_CachedMarkerRadius = Math.Max(maxDist * 0.015, 0.1);
            return m_CachedMarkerRadius;
        }

        /// <summary>
        /// Any previous preview surface is removed before the new one is added, so at most one
        /// surface preview exists; with no grid, only the removal happens.
        /// </summary>
        private void UpdateSurfacePreview()
        {
            ClearSurfacePreview();

            Surface preview = BuildPreviewSurface();
            if (preview == null)
                return;

            preview.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            preview.Color = Color.FromArgb(128, Color.LimeGreen);
            preview.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            preview.LineWeight = 1;
            m_SurfacePreview = preview;
            AddPreviewEntity(m_SurfacePreview);
        }

        private void ClearSurfacePreview()
        {
            if (m_SurfacePreview != null)
            {
                RemovePreviewEntity(m_SurfacePreview);
                m_SurfacePreview = null;
            }
        }

        /// <summary>
        /// The target body is looked up from the first selected item; an empty selection clears it.
        /// </summary>
        private void UpdateTargetBody()
        {
            if (m_FaceSelectionStep.Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
                return;
            }

            Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
        }

        /// <summary>
        /// Regenerates the seed grid with the current density and seed type, clearing the selection
        /// and manipulator first. Edit mode resamples the original surface and reapplies the
        /// current level; the primitive modes rebuild the primitive; click-row mode starts over
        /// with no rows.
        /// </summary>
        private void RebuildGridFromCurrentSeed()
        {
            DisableManipulator();
            m_SelectedU = -1;
            m_SelectedV = -1;
            m_EditingPoints = false;
            m_CachedMarkerRadius = -1;
            RemoveSelectedPointMarker();

            if (IsEditExistingFaceMode)
            {
                // With no face picked yet there is nothing to resample.
                if (m_OriginalSurface == null)
                    return;

                m_OriginalGrid = BuildInitialGridForSurface(m_OriginalSurface, m_SeedAreaType, m_PointDensity);
                m_SubDGrid = m_SubdivisionLevel > 0
                    ? OpenSubdivBridge.SubdivideGrid(CloneGrid(m_OriginalGrid), m_SubdivisionLevel)
                    : CloneGrid(m_OriginalGrid);
            }
            else
            {
                if (IsClickRowsMode)
                {
                    InitializeClickRowsMode();
                    ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
                    return;
                }

                if (m_SeedAreaType == SubDivisionSeedAreaType.Plane)
                    BuildPrimitivePlaneGrid();
                else
                    BuildPrimitiveBoxGrid();

                EnablePrimitiveManipulator();
                ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
                return;
            }

            m_UCount = m_SubDGrid.GetLength(0);
            m_VCount = m_SubDGrid.GetLength(1);

            ClearGridPreview();
            BuildGridPreview();
            UpdateSurfacePreview();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool IsEditExistingFaceMode => m_SeedAreaType == SubDivisionSeedAreaType.EditExistingFace;

        private Point3D[,] BuildInitialGridForSurface(Surface surf, SubDivisionSeedAreaType areaType, int density)
        {
            // The density is clamped again here, so the grid is n by n with n between 2 and 64.
            int n = Math.Max(2, Math.Min(density, 64));
            double uMin, uMax, vMin, vMax;
            GetSurfaceDomain(surf, out uMin, out uMax, out vMin, out vMax);

            Point3D center;
            double sx, sy, sz;

            Point3D[,] controlPlane;

            // Plane seeding samples the surface at evenly spaced parameters over its domain.
            // Example: n = 4 samples each direction at 0, 1/3, 2/3 and 1 of the way from the
            // minimum to the maximum.
            if (areaType == SubDivisionSeedAreaType.Plane)
            {
                var grid = new Point3D[n, n];
                for (int i = 0; i < n; i++)
                {
                    double su = (double)i / (n - 1);
                    double u = uMin + su * (uMax - uMin);

                    for (int j = 0; j < n; j++)
                    {
                        double sv = (double)j / (n - 1);
                        double v = vMin + sv * (vMax - vMin);

                        grid[i, j] = surf.PointAt(u, v);
                    }
                }
                return grid;
            }

            // Box seeding lays a flat grid the size of the control-point bounding box, centres it
            // on the box centre at half its height above, and projects each grid point onto the
            // closest point of the surface.
            GetSurfaceBoundsFromControlPoints(surf, out center, out sx, out sy, out sz);
            OpenSubdivBridge.CreateBoxMesh(sx, sy, Math.Max(sz, 0.001), out var _, out var __);
            controlPlane = OpenSubdivBridge.CreatePlaneGrid(n, n, sx, sy);

            var box = new Point3D[n, n];

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Point3D c = controlPlane[i, j];

                    Point3D scaled = new Point3D(
                        center.X + c.X,
                        center.Y + c.Y,
                        center.Z + Math.Max(sz * 0.5, 0.0001));

                    double u, v;
                    surf.ClosestPointTo(scaled, out u, out v);
                    box[i, j] = surf.PointAt(u, v);
                }
            }

            return box;
        }

        /// <summary>
        /// Domain from the knot vectors: it starts at knot index degree and ends at index length -
        /// degree - 1. Example: degree 3 with knots 0,0,0,0,1,1,1,1 gives knots[3] = 0 to knots[4]
        /// = 1.
        /// </summary>
        private static void GetSurfaceDomain(Surface surf, out double uMin, out double uMax, out double vMin, out double vMax)
        {
            int degU = surf.DegreeU;
            int degV = surf.DegreeV;
            uMin = surf.KnotVectorU[degU];
            uMax = surf.KnotVectorU[surf.KnotVectorU.Length - degU - 1];
            vMin = surf.KnotVectorV[degV];
            vMax = surf.KnotVectorV[surf.KnotVectorV.Length - degV - 1];
        }

        /// <summary>
        /// Axis-aligned bounds of the surface control points; each extent has a floor of 0.001 so
        /// later sizes and divisions never see zero.
        /// </summary>
        private static void GetSurfaceBoundsFromControlPoints(Surface surf, out Point3D center, out double sx, out double sy, out double sz)
        {
            var ctrl = surf.ControlPoints;
            int uCount = ctrl.GetLength(0);
            int vCount = ctrl.GetLength(1);

            double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;

            for (int i = 0; i < uCount; i++)
            {
                for (int j = 0; j < vCount; j++)
                {
                    var p4 = ctrl[i, j];
                    if (p4.X < minX) minX = p4.X;
                    if (p4.Y < minY) minY = p4.Y;
                    if (p4.Z < minZ) minZ = p4.Z;
                    if (p4.X > maxX) maxX = p4.X;
                    if (p4.Y > maxY) maxY = p4.Y;
                    if (p4.Z > maxZ) maxZ = p4.Z;
                }
            }

            sx = Math.Max(maxX - minX, 0.001);
            sy = Math.Max(maxY - minY, 0.001);
            sz = Math.Max(maxZ - minZ, 0.001);
            center = new Point3D((minX + maxX) * 0.5, (minY + maxY) * 0.5, (minZ + maxZ) * 0.5);
        }

        /// <summary>
        /// Clears any picked face and leaves selection mode, then builds the chosen primitive and
        /// puts the resize manipulator on it.
        /// </summary>
        private void InitializePrimitiveAtOrigin()
        {
            if (IsClickRowsMode)
            {
                InitializeClickRowsMode();
                return;
            }

            DisableManipulator();
            ClearBoxWireframe();

            m_SelectedFace = null;
            m_OriginalSurface = null;
            m_SelectedU = -1;
            m_SelectedV = -1;
            m_EditingPoints = false;

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;

            if (m_SeedAreaType == SubDivisionSeedAreaType.Plane)
            {
                BuildPrimitivePlaneGrid();
            }
            else
            {
                BuildPrimitiveBoxGrid();
            }

            EnablePrimitiveManipulator();
            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the plane primitive and lifts it into a fan: each point's X and Y are divided by
        /// half the size, and its height is fan height times (1 - distance), floored at zero.
        /// Example: half size 10 and point (5, 0) give distance 0.5 and height 2.5 with a fan
        /// height of 5.
        /// </summary>
        private void BuildPrimitivePlaneGrid()
        {
            int n = Math.Max(2, Math.Min(m_PointDensity, 64));
            var plane = OpenSubdivBridge.CreatePlaneGrid(n, n, m_PrimitiveSizeX, m_PrimitiveSizeY);
            double halfX = m_PrimitiveSizeX * 0.5;
            double halfY = m_PrimitiveSizeY * 0.5;

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Point3D p = plane[i, j];
                    // A half size at or below 1e-9 uses zero for that axis instead of dividing by
                    // it.
                    double dx = halfX > 1e-9 ? p.X / halfX : 0;
                    double dy = halfY > 1e-9 ? p.Y / halfY : 0;
                    double d = Math.Sqrt(dx * dx + dy * dy);
                    double t = Math.Max(0.0, 1.0 - Math.Min(1.0, d));
                    plane[i, j] = new Point3D(p.X, p.Y, m_PlaneFanHeight * t);
                }
            }

            // The fanned grid becomes the level-0 grid, and the current subdivision level is
            // applied to a copy of it; tags and sharp vertices are cleared because the grid size
            // may have changed.
            m_OriginalGrid = CloneGrid(plane);
            m_SubDGrid = m_SubdivisionLevel > 0
                ? OpenSubdivBridge.SubdivideGrid(CloneGrid(plane), m_SubdivisionLevel)
                : CloneGrid(plane);
            m_UCount = m_SubDGrid.GetLength(0);
            m_VCount = m_SubDGrid.GetLength(1);
            m_CachedMarkerRadius = -1;
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();

            ClearGridPreview();
            ClearBoxWireframe();
            BuildGridPreview();
            UpdateSurfacePreview();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the box primitive as a flat grid lifted to the box height, with a gray wireframe
        /// showing the box. Like the plane builder, it resets the level-0 grid, applies the current
        /// level and clears tags and sharp vertices.
        /// </summary>
        private void BuildPrimitiveBoxGrid()
        {
            int n = Math.Max(2, Math.Min(m_PointDensity, 64));
            var plane = OpenSubdivBridge.CreatePlaneGrid(n, n, m_PrimitiveSizeX, m_PrimitiveSizeY);
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    Point3D p = plane[i, j];
                    plane[i, j] = new Point3D(p.X, p.Y, m_PrimitiveSizeZ);
                }
            }

            m_OriginalGrid = CloneGrid(plane);
            m_SubDGrid = m_SubdivisionLevel > 0
                ? OpenSubdivBridge.SubdivideGrid(CloneGrid(plane), m_SubdivisionLevel)
                : CloneGrid(plane);
            m_UCount = m_SubDGrid.GetLength(0);
            m_VCount = m_SubDGrid.GetLength(1);
            m_CachedMarkerRadius = -1;
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();

            ClearGridPreview();
            ClearBoxWireframe();
            BuildGridPreview();
            BuildBoxWireframe();
            UpdateSurfacePreview();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds twelve edges: the four bottom edges at Z = 0, the four verticals and the four top
        /// edges at the box height, spanning plus and minus half the size in X and Y.
        /// </summary>
        private void BuildBoxWireframe()
        {
            ClearBoxWireframe();

            double halfX = m_PrimitiveSizeX * 0.5;
            double halfY = m_PrimitiveSizeY * 0.5;
            double height = m_PrimitiveSizeZ;

            Point3D p0 = new Point3D(-halfX, -halfY, 0);
            Point3D p1 = new Point3D(halfX, -halfY, 0);
            Point3D p2 = new Point3D(halfX, halfY, 0);
            Point3D p3 = new Point3D(-halfX, halfY, 0);
            Point3D p4 = new Point3D(-halfX, -halfY, height);
            Point3D p5 = new Point3D(halfX, -halfY, height);
            Point3D p6 = new Point3D(halfX, halfY, height);
            Point3D p7 = new Point3D(-halfX, halfY, height);

            AddBoxWireframeLine(p0, p1);
            AddBoxWireframeLine(p1, p2);
            AddBoxWireframeLine(p2, p3);
            AddBoxWireframeLine(p3, p0);
            AddBoxWireframeLine(p0, p4);
            AddBoxWireframeLine(p1, p5);
            AddBoxWireframeLine(p2, p6);
            AddBoxWireframeLine(p3, p7);
            AddBoxWireframeLine(p4, p5);
            AddBoxWireframeLine(p5, p6);
            AddBoxWireframeLine(p6, p7);
            AddBoxWireframeLine(p7, p4);
        }

        private void AddBoxWireframeLine(Point3D start, Point3D end)
        {
            Line edge = new Line(start, end);
            edge.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            edge.Color = Color.FromArgb(200, Color.Gray);
            edge.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
            edge.LineWeight = 1.5f;
            m_BoxWireframe.Add(edge);
            AddPreviewEntity(edge);
        }

        private void ClearBoxWireframe()
        {
            foreach (Line edge in m_BoxWireframe)
                RemovePreviewEntity(edge);
            m_BoxWireframe.Clear();
        }

        /// <summary>
        /// Starts an empty click-row session: removes the grid and all previews, clears both row
        /// lists and resets the column count and the work plane to zero height.
        /// </summary>
        private void InitializeClickRowsMode()
        {
            DisableManipulator();
            ClearBoxWireframe();
            ClearGridPreview();
            ClearSurfacePreview();

            m_SubDGrid = null;
            m_OriginalGrid = null;
            m_UCount = 0;
            m_VCount = 0;
            m_SelectedU = -1;
            m_SelectedV = -1;
            m_EditingPoints = false;
            m_CachedMarkerRadius = -1;
            m_TaggedPatchFaces.Clear();
            ClearTaggedPatchPreview();
            m_SharpVertices.Clear();
            ClearSharpVertexPreview();
            m_ClickRows.Clear();
            m_CurrentClickRow.Clear();
            m_ClickRowColumnCount = -1;
            m_ClickHoverPoint = null;
            m_ClickRowWorkPlaneZ = 0;

            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
            Viewport.Entities.Regen();
            Viewport.Invalidate();
        }

        /// <summary>
        /// Returns true when the pending row was moved into m_ClickRows. The first row needs at
        /// least two points and fixes the column count; later rows must have exactly that count,
        /// otherwise the pending row stays and false is returned. From the second row on, the grid
        /// is rebuilt after each confirmed row.
        /// </summary>
        private bool TryConfirmCurrentClickRow()
        {
            if (m_CurrentClickRow.Count == 0)
                return false;

            if (m_ClickRows.Count == 0)
            {
                if (m_CurrentClickRow.Count < 2)
                    return false;
                m_ClickRowColumnCount = m_CurrentClickRow.Count;
            }
            else if (m_CurrentClickRow.Count != m_ClickRowColumnCount)
            {
                return false;
            }

            m_ClickRows.Add(new List<Point3D>(m_CurrentClickRow));
            m_CurrentClickRow.Clear();
            m_ClickHoverPoint = null;

            if (m_ClickRows.Count >= 2)
            {
                TryCommitRowsToGrid(m_ClickRows);
            }

            Viewport.Invalidate();
            return true;
        }

        /// <summary>
        /// Intersects the picking ray with the plane Z = m_ClickRowWorkPlaneZ. Example: a ray from
        /// (1, 2, 10) to (3, 2, -10) with plane height 0 gives t = 0.5 and hit point (2, 2, 0). A
        /// ray with no change in Z never meets the plane and returns false.
        /// </summary>
        private bool TryGetClickRowPoint(Point mouseLocation, out Point3D result)
        {
            result = null;
            if (Viewport == null)
                return false;

            Line pickingRay = Viewport.GetPickingRay(mouseLocation);
            if (pickingRay == null)
                return false;

            double denom = pickingRay.EndPoint.Z - pickingRay.StartPoint.Z;
            if (Math.Abs(denom) < 1e-9)
                return false;

            double t = (m_ClickRowWorkPlaneZ - pickingRay.StartPoint.Z) / denom;
            Point3D hit = new Point3D(
                pickingRay.StartPoint.X + (pickingRay.EndPoint.X - pickingRay.StartPoint.X) * t,
                pickingRay.StartPoint.Y + (pickingRay.EndPoint.Y - pickingRay.StartPoint.Y) * t,
                m_ClickRowWorkPlaneZ);

            // A hit close on screen to an existing point is replaced by that point, so clicks on a
            // placed point reuse its exact position.
            if (TrySnapToExistingClickPoint(hit, out Point3D snapped))
            {
                result = snapped;
                return true;
            }

            result = hit;
            return true;
        }

        /// <summary>
        /// Compares positions on screen only, with Z set to zero. Confirmed rows are searched
        /// before the pending row, and the first point within ClickRowSnapPixels wins, not the
        /// nearest one.
        /// </summary>
        private bool TrySnapToExistingClickPoint(Point3D candidate, out Point3D snapped)
        {
            snapped = null;
            Point3D candidateScreen = Viewport.WorldToScreen(candidate);
            if (candidateScreen == null)
                return false;
            candidateScreen.Z = 0;

            foreach (var row in m_ClickRows)
            {
                foreach (Point3D p in row)
                {
                    Point3D pScreen = Viewport.WorldToScreen(p);
                    if (pScreen == null)
                        continue;
                    pScreen.Z = 0;
                    if (pScreen.DistanceTo(candidateScreen) <= ClickRowSnapPixels)
                    {
                        snapped = p;
                        return true;
                    }
                }
            }

            foreach (Point3D p in m_CurrentClickRow)
            {
                Point3D pScreen = Viewport.WorldToScreen(p);
                if (pScreen == null)
                    continue;
                pScreen.Z = 0;
                if (pScreen.DistanceTo(candidateScreen) <= ClickRowSnapPixels)
                {
                    snapped = p;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same nearest-point search as the pick in OnMouseClick: projects every control point,
        /// keeps the closest one to the flipped mouse position, and succeeds only within
        /// PickRadiusPixels.
        /// </summary>
        private bool TryPickControlPoint(Point mouseLocation, out int pickU, out int pickV)
        {
            pickU = -1;
            pickV = -1;
            if (m_SubDGrid == null || m_ControlPointCloud == null)
                return false;

            double minPickDist = double.MaxValue;
            Point2D mouse = new Point2D(mouseLocation.X, Viewport.Height - mouseLocation.Y);
            for (int i = 0; i < m_UCount; i++)
            {
                for (int j = 0; j < m_VCount; j++)
                {
                    Point3D scr = Viewport.WorldToScreen(m_SubDGrid[i, j]);
                    if (scr == null)
                        continue;
                    double dx = scr.X - mouse.X;
                    double dy = scr.Y - mouse.Y;
                    double dist = Math.Sqrt(dx * dx + dy * dy);
                    if (dist < minPickDist)
                    {
                        minPickDist = dist;
                        pickU = i;
                        pickV = j;
                    }
                }
            }

            return minPickDist <= PickRadiusPixels && pickU >= 0 && pickV >= 0;
        }

        /// <summary>
        /// Draws each row, the pending one included, as a cyan polyline, and joins the k-th points
        /// of all rows into blue column lines; rows shorter than k are left out of column k, and
        /// columns with fewer than two points are not drawn.
        /// </summary>
        private void DrawClickRowOverlayGridLines()
        {
            List<List<Point3D>> rowsForPreview = new List<List<Point3D>>(m_ClickRows.Count + (m_CurrentClickRow.Count > 0 ? 1 : 0));
            foreach (var row in m_ClickRows)
                rowsForPreview.Add(row);
            if (m_CurrentClickRow.Count > 0)
                rowsForPreview.Add(m_CurrentClickRow);

            foreach (List<Point3D> row in rowsForPreview)
            {
                if (row.Count > 1)
                {
                    LinearPath lp = new LinearPath(row.ToArray());
                    OverlayUtil.DrawCurve((Design)Viewport, lp, 64, Color.FromArgb(180, Color.Cyan));
                }
            }

            int maxColumns = rowsForPreview.Count == 0 ? 0 : rowsForPreview.Max(r => r.Count);
            for (int col = 0; col < maxColumns; col++)
            {
                List<Point3D> columnPts = new List<Point3D>();
                foreach (List<Point3D> row in rowsForPreview)
                {
                    if (col < row.Count)
                        columnPts.Add(row[col]);
                }
                if (columnPts.Count > 1)
                {
                    LinearPath lp = new LinearPath(columnPts.ToArray());
                    OverlayUtil.DrawCurve((Design)Viewport, lp, 64, Color.FromArgb(180, Color.DeepSkyBlue));
                }
            }
        }

        /// <summary>
        /// Row i becomes u index i and its j-th point v index j; every row must have at least as
        /// many points as the first.
        /// </summary>
        private static Point3D[,] BuildGridFromRows(List<List<Point3D>> rows)
        {
            int rowCount = rows.Count;
            int colCount = rows[0].Count;
            Point3D[,] grid = new Point3D[rowCount, colCount];
            for (int i = 0; i < rowCount; i++)
                for (int j = 0; j < colCount; j++)
                    grid[i, j] = rows[i][j];
            return grid;
        }

        /// <summary>
        /// Needs at least two rows of at least two points each, all of equal length; otherwise
        /// nothing changes and false is returned. The clicked points become both the level-0 grid
        /// and the current grid.
        /// </summary>
        private bool TryCommitRowsToGrid(List<List<Point3D>> rows)
        {
            if (rows == null || rows.Count < 2)
                return false;
            int cols = rows[0].Count;
            if (cols < 2)
                return false;
            for (int i = 1; i < rows.Count; i++)
                if (rows[i].Count != cols)
                    return false;

            m_SubDGrid = BuildGridFromRows(rows);
            m_OriginalGrid = CloneGrid(m_SubDGrid);
            m_UCount = m_SubDGrid.GetLength(0);
            m_VCount = m_SubDGrid.GetLength(1);
            m_CachedMarkerRadius = -1;

            ClearGridPreview();
            BuildGridPreview();
            UpdateSurfacePreview();
            Viewport.Entities.Regen();
            Viewport.Invalidate();
            ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
            TaggedPatchesChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Symbols;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Entities;
using MiteVex.LaserTools.Settings;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.CAM
{
    /// <summary>
    /// Class responsible for creating and managing the render objects, as well as applying selected states and visibility settings.
    /// </summary>
    public class RenderManager : IDisposable
    {
        #region Private fields

        /// <summary>
        /// Arrow symbol to indicate the start of the selected toolpath.
        /// </summary>
        private ArrowTipSymbol m_StartArrow;
        /// <summary>
        /// Arrow symbol to indicate the end of the selected toolpath.
        /// </summary>
        private ArrowTipSymbol m_EndArrow;
        /// <summary>
        /// Arrow symbol to indicate the current hover item.
        /// </summary>
        private ArrowTipSymbol m_HoverArrow;
        /// <summary>
        /// Collection containing all moves visible in this view. 
        /// </summary>
        private List<ACAMMove> m_AllMoves;
        /// <summary>
        /// Stores the currently active move during simulation.
        /// </summary>
        private ACAMMove m_ActiveMove;
        /// <summary>
        /// Stores the currently hovered move.
        /// </summary>
        private ACAMMove m_HoverMove;
        /// <summary>
        /// Stores the progress on the hover move.
        /// </summary>
        private double m_HoverMoveProgress;
        /// <summary>
        /// Stores the moves currently visible during simulation.
        /// </summary>
        private List<ACAMMove> m_SimModeMoves;
        /// <summary>
        /// Stores the currently selected node.
        /// </summary>
        private ACAMParentNode m_SelectedNode;
        /// <summary>
        /// Stores SimMode state.
        /// </summary>
        private bool m_SimMode;
        /// <summary>
        /// Dispose() has been called.
        /// </summary>
        private bool m_Disposed;
        /// <summary>
        /// If set, this is used to determine the color for each move. Allows other renders to change the color on the fly.
        /// </summary>
        private Func<ACAMMove, Point3D[], Color[]> m_MoveColorProvider;
        /// <summary>
        /// Dictionary holding all render objects.
        /// </summary>
        private Dictionary<ACAMParentNode, RenderData> m_DataDict = new Dictionary<ACAMParentNode, RenderData>();
        /// <summary>
        /// Cache to store the move lengths.
        /// </summary>
        private Dictionary<ACAMMove, double> m_MoveLengthDict = new Dictionary<ACAMMove, double>();

        /// <remarks>
        /// Needed because the workaround for https://devdept.atlassian.net/browse/WPFEYE-4317 is too ugly (an additional render object for each normal move, sketched
        /// or sculpted).
        /// Set to true to show rapid moves.
        /// </remarks>
        private bool m_ShowRapidMoves = true;

        /// <remarks>
        /// Needed because the workaround for https://devdept.atlassian.net/browse/WPFEYE-4317 is too ugly (an additional render object for each normal move, sketched
        /// or sculpted).
        /// Set to true to show toolpath.
        /// </remarks>
        private bool m_ShowToolpath = true;

        #endregion

        #region Public properties

        /// <summary>
        /// Returns a list containing all currently selected moves. Note: Only in SelectionMode.
        /// </summary>
        public List<ACAMMove> Selection { get; } = new List<ACAMMove>();

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of RenderManager.
        /// </summary>
        /// <param name="prj">Project object.</param>
        /// <param name="selectionMode">Causes the render manager to use a dummy selected node and only show the moves in Selection if set to true.</param>
        public RenderManager(Project prj, bool selectionMode = false)
        {
            if (prj == null)
            {
                throw new ArgumentNullException("prj");
            }
            Project = prj;
            SelectionMode = selectionMode;

            // The CAM definition is the initial selection, so the first update shows the whole
            // toolpath.
            m_SelectedNode = Project.CAMDefinition;

            // create the arrow symbols

            // start of toolpath symbol (green)
            m_StartArrow = new ArrowTipSymbol(Vector3D.AxisZ, Color.FromArgb(15, 255, 15), Project.Viewport, false, "", 10);
            // end of toolpath symbol (red)
            m_EndArrow = new ArrowTipSymbol(Vector3D.AxisZ, Color.Red, Project.Viewport, true, "", 10);

            // mouse hover over toolpath symbol (blue)
            m_HoverArrow = new ArrowTipSymbol(Vector3D.AxisZ, Color.Blue, Project.Viewport, false, "", 10);

            // set the arrows not visible by default (only visible when move is selected)
            m_StartArrow.Visible = m_EndArrow.Visible = m_HoverArrow.Visible = false;

            // add our custom arrow symbols
            Project.Viewport.OriginManager.Add(m_StartArrow, false);
            Project.Viewport.OriginManager.Add(m_EndArrow, false);

            // add hover symbol, set always on top (regardless of distance).
            Project.Viewport.OriginManager.Add(m_HoverArrow, true);
        }
        
        #endregion

        #region Public properties

        public Project Project { get; }

        public bool SelectionMode { get; }

        public ToolpathDisplaySettings Settings => Project?.Settings?.CAMSettings?.ToolpathSettings;

        #endregion

        #region Public methods

        /// <summary>
        /// Indicates the active move in simulation.
        /// </summary>
        public ACAMMove ActiveMove
        {
            get { return m_ActiveMove; }
            set
            {
                if (m_ActiveMove == value)
                {
                    return;
                }
                m_ActiveMove = value;
                UpdateSimModeMoves();
            }
        }

        /// <summary>
        /// Show or hide all toolpath entities.
        /// </summary>
        public bool ShowToolpath
        {
            get { return m_ShowToolpath; }
            set
            {
                if (m_ShowToolpath == value)
                {
                    return;
                }
                m_ShowToolpath = value;
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.Visible = value;
                }
                if (value && !SimMode && m_SelectedNode != null)
                {
                    Show(m_SelectedNode, false);
                }

                // Hiding the toolpath also hides the start and end arrows; showing it again shows
                // them even if no move is selected.
                if (m_StartArrow != null)
                {
                    m_StartArrow.Visible = m_EndArrow.Visible = value;
                }
            }
        }

        /// <summary>
        /// Show or hide all normal vector arrows.
        /// </summary>
        public bool ShowNormals
        {
            get { return Settings.DisplayNormals; }
            set
            {
                if (ShowNormals == value)
                {
                    return;
                }
                Settings.DisplayNormals = value;
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.NormalsVisible = value;
                }
            }
        }

        /// <summary>
        /// Show or hide all rapid moves.
        /// </summary>
        public bool ShowRapidMoves
        {
            get { return m_ShowRapidMoves; }
            set
            {
                if (m_ShowRapidMoves == value)
                {
                    return;
                }
                m_ShowRapidMoves = value;
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.RapidVisible = value;
                }
            }
        }

        /// <summary>
        /// Show or hide all normal meshes.
        /// </summary>
        public bool ShowNormalMeshes
        {
            get { return Settings.DisplayNormalMeshes; }
            set
            {
                if (ShowNormalMeshes == value)
                {
                    return;
                }
                Settings.DisplayNormalMeshes = value;
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.NormalMeshesVisible = value;;
                }
            }
        }

        public bool ShowInterpolatedNormals
        {
            get { return Settings.DisplayInterpolatedNormals; }
            set
            {
                if (ShowInterpolatedNormals == value)
                {
                    return;
                }
                Settings.DisplayInterpolatedNormals = value;
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.ShowInterpolatedNormals = value;
                }
            }
        }

        /// <summary>
        /// Highlight toolpath moves outside machine boundaries.
        /// </summary>
        public bool HighlightOutOfBoundsMoves
        {
            get { return Settings.HighlightOutOfBoundsMoves; }
            set
            {
                if (HighlightOutOfBoundsMoves == value) { return; }
                Settings.HighlightOutOfBoundsMoves = value;
                foreach (var v in m_DataDict)
                    v.Value.Entity.HighlightOutOfBoundsMoves = value;
            }
        }

        /// <summary>
        /// If set, this is used to determine the color for each move. Allows other renders to change the color on the fly.
        /// </summary>
        public Func<ACAMMove, Point3D[], Color[]> MoveColorProvider
        {
            get { return m_MoveColorProvider; }
            set
            {
                m_MoveColorProvider = value;
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.MoveColorProvider = value;
                }
                // Move data is cleared so that the cached colours are rebuilt with the new
                // provider.
                InvalidateMoveColors();
            }
        }
        
        public void InvalidateMoveColors()
        {
            foreach (var item in m_DataDict)
            {
                item.Value.Entity.ClearMoveData();
            }
        }

        /// <summary>
        /// Defines the length of the trailing toolpath in mm visible while running a simulation.
        /// </summary>
        public double SimModeTrailingMovesLength { get; set; }

        /// <summary>
        /// Defines the length of the leading toolpath in mm visible while running a simulation.
        /// </summary>
        public double SimModeLeadingMovesLength { get; set; }

        /// <summary>
        /// Displays only the current side/pockets etc. when running a simulation.
        /// </summary>
        public bool SimMode
        {
            get { return m_SimMode; }
            set
            {
                if (m_SimMode == value) { return; }
                m_SimMode = value;
                if (value)
                {
                    // On entering simulation, every toolpath below the CAM definition becomes
                    // visible and the start and end arrows are hidden. The remembered selection is
                    // restored when simulation ends.
                    Show(Project.CAMDefinition, false);
                    if (m_StartArrow != null)
                    {
                        m_StartArrow.Visible = m_EndArrow.Visible = false;
                    }
                }
                else
                {
                    Show(m_SelectedNode);
                }
                // This recomputes the window, because the set of visible moves depends on SimMode.
                UpdateSimModeMoves();
            }
        }

        /// <summary>
        /// Moves the arrow symbol to the provided point along the provided move.
        /// </summary>
        /// <param name="move">The move the symbol will be moved along.</param>
        /// <param name="progress">The progress (0..1) on the move the symbol will be moved.</param>
        public void SetHoverMove(ACAMMove move, double progress)
        {
            // An unchanged move and progress return early to avoid moving the symbol again. A null
            // move hides the hover arrow.
            if (m_HoverMove == move && m_HoverMoveProgress == progress) { return; }
            m_HoverMove = move;
            m_HoverMoveProgress = progress;
            if (move is null)
            {
                m_HoverArrow.Visible = false;
                return;
            }
            Frame start = move.GetGlobalTargetFrame(progress);
            double t = move.MoveCurve.Domain.ParameterAt(progress);
            Vector3D tangent = move.MoveCurve.TangentAt(t);
            // If the curve runs opposite to the move's local start, the tangent is inverted, so
            // the arrow follows the direction of travel.
            if (move.MoveCurve.StartPoint.DistanceTo(move.LocalStart) > .001) { tangent.Invert(); }
            tangent = move.GlobalFrame.ToGlobalVector(tangent);
            start = new Frame(start.Root, tangent);
            m_HoverArrow.Frame = start;
            m_HoverArrow.Visible = true;
        }

        /// <summary>
        /// Checks which toolpath move is closest to the ray intersecting the screen at the mouse cursor and returns the move if any.
        /// </summary>
        /// <remarks>
        /// Moves are the only supported entities. We can not rely on the refresh-type event that gets thrown in Eyeshot,
        /// as this would only allow us to drag toolpath entities, not selecting them. So we use our own algorithm instead.
        /// </remarks>
        /// <param name="pickRayStart">Screen point projected onto nearPlane of projection in world space (see Camera3D.RayThroughPoint)</param>
        /// <param name="pickRayDir">Direction vector of ray through screen point, points into scene.</param>
        /// <param name="maxDist">Search area in mm.</param>
        /// <param name="pickedLine">The picked line, if any.</param>
        /// <param name="progressOnMove">Progress on move (0..1), if any.</param>
        /// <returns>The picked move, if any.</returns>
        public ACAMMove PickMove(Point3D pickRayStart, Vector3D pickRayDir, double maxDist, out Line pickedLine, out double progressOnMove)
        {
            // Moves not clickable during animation or while the toolpath is hidden
            if (!Project.Animation.Running && ShowToolpath)
            {
                foreach (var kvp in m_DataDict)
                {
                    if (kvp.Value.Entity.Visible)
                    {
                        // The first visible entity that reports a hit wins, even if a later entity
                        // has a closer move.
                        var m = kvp.Value.Entity.PickMove(pickRayStart, pickRayDir, maxDist, out pickedLine, out progressOnMove);
                        if (m != null)
                        {
                            return m;
                        }
                    }
                }
            }
            // With no hit, the out parameters are set to null and NaN so callers can detect a
            // miss.
            pickedLine = null;
            progressOnMove = double.NaN;
            return null;
        }

        /// <summary>
        /// Updates render entities.
        /// </summary>
        public void UpdateRenderEntities()
        {
            UpdateThreadMain();
        }

        /// <summary>
        /// Updates all necessary state highlights (but not the geometry). The solver thread calls
        /// this while UpdateSimulation may be rebuilding the render entities, so it walks a copy.
        /// </summary>
        public void UpdateStateHighlights()
        {
            foreach (var kvp in m_DataDict.ToArray())
            {
                kvp.Value.Entity.UpdateStateHighlights();
            }
        }

        /// <summary>
        /// Shows the selected toolpath in 3D viewport and hides all others.
        /// </summary>
        /// <remarks>Only direct parents of moves or NC Program nodes can be selected.</remarks>
        public void Show(ACAMParentNode acpn)
        {
            Show(acpn, true);

            UpdateStartEndArrows(acpn);
        }

        public void UpdateStartEndArrows(ACAMParentNode acpn = null)
        {
            if (acpn == null)
            {
                acpn = m_SelectedNode;
            }
            if (acpn == null) { return; }
            // Moves are only looked up for nodes under the CAM definition; any other node hides
            // both arrows.
            var elements = IsRendered(acpn) ? acpn.GetElements<ACAMMove>() : new List<ACAMMove>();
            if (elements.Count == 0)
            {
                m_StartArrow.Visible = m_EndArrow.Visible = false;
                return;
            }
            var startMove = elements.First();
            var endMove = elements.Last();
            // Each arrow points along the curve tangent at its end, converted into global
            // coordinates.
            var start = new Frame(startMove.GlobalStart, startMove.GlobalFrame.ToGlobalVector(startMove.MoveCurve.StartTangent));
            var end = new Frame(endMove.GlobalEnd, endMove.GlobalFrame.ToGlobalVector(endMove.MoveCurve.EndTangent));
            m_StartArrow.Frame = start;
            m_StartArrow.Visible = true;
            m_EndArrow.Frame = end;
            m_EndArrow.Visible = true;
        }

        #endregion

        #region Private method

        /// <summary>
        /// Checks, if a node is currently rendered.
        /// </summary>
        /// <param name="n">Node to check.</param>
        /// <returns>True, if the node is currently rendered.</returns>
        private bool IsRendered(ACAMNode n)
        {
            return n is null ? false : n.HasAncestor(Project.CAMDefinition);
        }

        /// <summary>
        /// Shows the selected toolpath in 3D viewport and hides all others.
        /// </summary>
        /// <remarks>Only direct parents of moves or NC Program nodes can be selected.</remarks>
        /// <param name="acpn">Parent object from which to retrieve moves.</param>
        /// <param name="updateSelection">If set, the selection property will be updated.</param>
        private void Show(ACAMParentNode acpn, bool updateSelection)
        {
            // In SimMode a selection change only records the node and leaves visibility alone. The
            // SimMode setter calls this with updateSelection false to show the whole CAM
            // definition.
            if (!SimMode || !updateSelection)
            {
                // Select visible node:
                // If the currently selected node does not have an own entity,
                // we go up the tree until we find a parent with which we can represent this node.
                var validParent = acpn;
                // The CAM definition itself is always treated as representable, even though it may
                // not create its own render entity.
                if (validParent != Project.CAMDefinition)
                {
                    while (validParent != null && !validParent.CreateRenderEntity)
                    {
                        validParent = validParent.Parent;
                    }
                    // If no ancestor creates a render entity, nothing changes and the selection is
                    // kept.
                    if (validParent == null) { return; }
                }
                // A node outside the CAM definition is still remembered as selected, so it can be
                // shown once it becomes rendered, but visibility is not touched.
                if (!IsRendered(validParent))
                {
                    if (updateSelection)
                    {
                        m_SelectedNode = acpn;
                    }
                    return;
                }

                // Update all visibilities
                foreach (var kvp in m_DataDict)
                {
                    // Display everything that is a child of validParent.
                    kvp.Value.Entity.Visible = kvp.Key.HasAncestor(validParent);
                }
            }

            // Update selection (at this point we know that acpn is in fact rendered).
            if (updateSelection)
            {
                m_SelectedNode = acpn;
            }
        }

        /// <summary>
        /// Updates render entities of selected node.
        /// </summary>
        /// <remarks>
        /// It might be costly to update all render entities when the tree gets big. This should be replaced with a more
        /// efficient change tracking.
        /// </remarks>
        private void UpdateThreadMain()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            // Update moves that may have changed.
            var kList = SelectionMode ? Selection.Select(m => GetRenderParent(m)).Where(p => p != null).Distinct() : Project.CAMDefinition.GetElements<ACAMParentNode>().Where(apn => apn.CreateRenderEntity);
            // In SelectionMode the parents are deduplicated, so each render parent gets only one
            // entity.
            var list = kList.Reverse();

            string prefix = "";
            if (SelectionMode)
            {
                prefix = "SelectionMode_";
            }
            // First remove all render objects that are no longer applicable.
            foreach (var item in m_DataDict.Keys.ToList())
            {
                if (!list.Contains(item))
                {
                    var data = m_DataDict[item];
                    // The block reference and the block are taken out of the document before they
                    // are disposed. The FrameChanged handler is also detached, so a removed node
                    // no longer updates a disposed block reference.
                    Project.Doc.Entities.Remove(data.BlockRef);
                    Project.Doc.Blocks.Remove(data.Block.Name);
                    data.BlockRef.Dispose();
                    data.Block.Dispose();
                    data.Entity.Dispose();
                    m_DataDict.Remove(item);
                    item.FrameChanged -= ParentNode_FrameChanged;
                }
            }

            // Then add all missing render objects.
            foreach (var item in list)
            {
                if (!m_DataDict.ContainsKey(item))
                {
                    var data = new RenderData(item, Project, prefix);
                    data.Entity.RapidVisible = ShowRapidMoves;
                    data.Entity.Visible = ShowToolpath;
                    data.Entity.DisplaySettings = Settings;
                    data.Entity.MoveColorProvider = m_MoveColorProvider;
                    data.Block.CustomData = this;
                    m_DataDict.Add(item, data);
                    // In SelectionMode the block names carry a prefix. The check avoids an
                    // exception when a block with that name is already registered in the document.
                    if (!Project.Doc.Blocks.ContainsKey(data.Block.Name))
                        Project.Doc.Blocks.Add(data.Block.Name, data.Block);
                    Project.Doc.Entities.Add(data.BlockRef);
                    item.FrameChanged += ParentNode_FrameChanged;
                }
            }

            // Update all moves, removals (sketched or sculpted)
            foreach (var item in m_DataDict)
            {
                var entity = item.Value.Entity;
                foreach (var m in entity.Moves.ToList())
                {
                    // Moves that now belong to another node, and rapid moves while rapids are
                    // hidden, are dropped from this entity. The loop works on a copy because
                    // RemoveMoveData changes entity.Moves.
                    if (!m.HasAncestor(item.Key) || (!ShowRapidMoves && m.Rapid))
                    {
                        entity.RemoveMoveData(m);
                        continue;
                    }
                    // In SelectionMode, only moves that are in Selection are kept.
                    if (SelectionMode && !Selection.Contains(m))
                    {
                        entity.RemoveMoveData(m);
                    }
                }
            }

            // Add missing moves, normal updates (sketched)
            // get moves
            if (SelectionMode)
            {
                m_AllMoves = Selection.ToList();
            }
            else
            {
                m_AllMoves = Project.CAMDefinition.GetElements<ACAMMove>();
            }
            var allRamps = Project.CAMDefinition.GetElements<Ramp>();
            // create local cache to save the length of each object, saves time on frequent redraws
            m_MoveLengthDict = new Dictionary<ACAMMove, double>();
            
            var moveEntityDict = new Dictionary<RenderData, List<ACAMMove>>();
            foreach (var item in m_DataDict)
            {
                moveEntityDict.Add(item.Value, new List<ACAMMove>());
            }
            foreach (var move in m_AllMoves)
            {
                // Write cache
                m_MoveLengthDict.Add(move, move.MoveCurve.Length());
                // Moves in ramps are rendered afterwards. 
                if (move.GetParent<Ramp>() != null)
                {
                    continue;
                }
                var kParent = GetRenderParent(move);
                if (kParent != null && m_DataDict.TryGetValue(kParent, out var data))
                {
                    moveEntityDict[data].Add(move);
                }
            }
            moveEntityDict.ForEach(kvp =>
            {
                kvp.Value.ForEach(m =>
                {
                    kvp.Key.Entity.AddMoveData(m, Project.Machine, null, null);
                });
            });
            foreach (var ramp in allRamps)
            {
                var moves = ramp.GetElements<ACAMMove>();
                double totalLength = moves.Sum(m => m.MoveCurve.Length());
                double currentLength = 0;
                Color c1;
                Color c2;
                // A ramp going up blends from yellow into the linear move colour; any other ramp
                // blends from the linear move colour into orange-red.
                if (ramp.RampUp)
                {
                    c1 = Color.Yellow;
                    c2 = Settings.LinearMoveColor;
                }
                else
                {
                    c1 = Settings.LinearMoveColor;
                    c2 = Color.OrangeRed;
                }
                foreach (var move in moves)
                {
                    var nextLength = currentLength + move.MoveCurve.Length();
                    // Each move gets the ramp colour at its start and end fraction of the total
                    // ramp length, so the gradient is continuous across moves. Example: for moves
                    // of 2 and 6 mm, the first spans 0 to 0.25 and the second 0.25 to 1. A ramp
                    // with a total length of 0 uses the start colour throughout.
                    var frac1 = totalLength > 0 ? currentLength / totalLength : 0;
                    var frac2 = totalLength > 0 ? nextLength / totalLength : 0;
                    var color1 = Color.FromArgb(
                        (int) (c1.R * (1 - frac1) + c2.R * frac1),
                        (int) (c1.G * (1 - frac1) + c2.G * frac1),
                        (int) (c1.B * (1 - frac1) + c2.B * frac1));
                    var color2 = Color.FromArgb(
                        (int) (c1.R * (1 - frac2) + c2.R * frac2),
                        (int) (c1.G * (1 - frac2) + c2.G * frac2),
                        (int) (c1.B * (1 - frac2) + c2.B * frac2));
                    var kParent = GetRenderParent(move);
                    if (kParent != null && m_DataDict.TryGetValue(kParent, out var data))
                    {
                        data.Entity.AddMoveData(move, Project.Machine,
                            color1, color2);
                        // The length only advances for moves that were actually added, so a move
                        // without a rendered parent does not take up a share of the gradient.
                        currentLength = nextLength;
                    }
                }
            }

            // get regen resources
            CompileParams cp = new CompileParams(Project.Viewport);
            RegenParams rp = new RegenParams(.01, Project.Viewport);

            foreach (var item in m_DataDict)
            {
                var src = item.Value.Entity.GetEntities();

                var entities = item.Value.Block.Entities;
                // Iterating backwards keeps the indices valid while stale entities are removed.
                for (int i = entities.Count - 1; i >= 0; i--)
                {
                    if (!src.Contains(entities[i]))
                    {
                        entities.RemoveAt(i);
                    }
                }
                foreach (var e in src)
                {
                    // Entities that need regeneration are regenerated at a tolerance of .01; all
                    // others are only compiled.
                    if (e.RegenMode == regenType.RegenAndCompile)
                    {
                        e.Regen(.01);
                    }
                    else
                    {
                        e.Compile(cp);
                    }
                    if (!entities.Contains(e))
                    {
                        entities.Add(e);
                    }
                }

                // The block reference follows the node's global transform here, and between
                // updates through ParentNode_FrameChanged.
                item.Value.BlockRef.Transformation = item.Key.GlobalTransform;
                item.Value.BlockRef.Regen(rp);
            }

            // make sure the selected (or removed) toolpath does not stay invisible.
            if(m_SelectedNode!= null)
            {
                if (SelectionMode)
                {
                    foreach (var item in m_DataDict)
                    {
                        Show(item.Key);
                    }
                }
                else
                {
                    Show(m_SelectedNode);
                }
                
            }           
            stopwatch.Stop();
        }


        /// <summary>
        /// Returns the absolute parent of the given node that has a dedicated render entity.
        /// </summary>
        /// <param name="n">Node to search the render parent for.</param>
        /// <returns>The render parent of the node, if any. Null if the node has no rendered ancestor.</returns>
        private ACAMParentNode GetRenderParent(ACAMNode n)
        {
            if (n is ACAMParentNode p && p.CreateRenderEntity)
            {
                return p;
            }
            // This assignment reuses the pattern variable p. A node without a rendering ancestor
            // yields null, and so does the CAM root if it has no render entity.
            p = n.Parent;
            while (p != null)
            {
                if (p.CreateRenderEntity)
                {
                    return p;
                }
                p = p.Parent;
            }
            return null;
        }

        private void UpdateSimModeMoves()
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            var previously = m_SimModeMoves != null ? m_SimModeMoves : new List<ACAMMove>();
            // With no active move, simulation off, or both window lengths set to 0, the list is
            // empty. An empty list means the full toolpath is shown instead of a restricted
            // window.
            if (m_ActiveMove == null || !SimMode || (SimModeTrailingMovesLength == 0 && SimModeLeadingMovesLength == 0))
            {
                m_SimModeMoves = new List<ACAMMove>();
            }
            else
            {
                // m_AllMoves and m_MoveLengthDict are filled only by UpdateRenderEntities, so it
                // must have run before a simulation window can be built. If the active move is not
                // in the list, the index is -1 and the window stays empty, which unhides
                // everything.
                int index = m_AllMoves.IndexOf(m_ActiveMove);
                m_SimModeMoves = new List<ACAMMove>();
                if (index >= 0)
                {
                    double fillLength = SimModeTrailingMovesLength;
                    // The trailing moves are collected backwards from the move before the active
                    // one until the requested length is used up. The last move taken may go past
                    // the limit. Example: with 10 mm trailing and previous moves of 4, 4 and 4 mm,
                    // all three are taken and the remaining length ends at -2.
                    for (int i = index - 1; i >= 0; --i)
                    {
                        if (fillLength <= 0)
                        {
                            break;
                        }
                        var move = m_AllMoves[i];
                        fillLength -= m_MoveLengthDict[move];
                        m_SimModeMoves.Insert(0, move);
                    }
                    fillLength = SimModeLeadingMovesLength;
                    // The leading window starts at the active move itself, so the active move is
                    // always included, even when the leading length is 0. The move that crosses
                    // the limit is still added before the loop breaks.
                    for (int i = index; i < m_AllMoves.Count; ++i)
                    {
                        var move = m_AllMoves[i];
                        fillLength -= m_MoveLengthDict[move];
                        m_SimModeMoves.Add(move);
                        if (fillLength <= 0)
                        {
                            break;
                        }
                    }
                }
            }
            // An empty window unhides all moves in every entity, so leaving SimMode or clearing
            // ActiveMove restores the full view.
            if (m_SimModeMoves.Count == 0)
            {
                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.UnhideAllMoves(true, Project.Viewport);
                }
            }
            else
            {
                // Same count and same first move means the window has not shifted, so the entities
                // are left as they are and the hide/show pass is skipped. If the count is equal,
                // neither list is empty at this point, so First() cannot throw.
                if (m_SimModeMoves.Count == previously.Count && previously.First() == m_SimModeMoves.First())
                {
                    return;
                }
                // Coming from an unrestricted view, every move is hidden once first; after that,
                // ShowMoves alone adjusts which moves are visible.
                if (previously.Count == 0)
                {
                    foreach (var item in m_DataDict)
                    {
                        item.Value.Entity.HideAllMoves(false, Project.Viewport);
                    }
                }

                foreach (var item in m_DataDict)
                {
                    item.Value.Entity.ShowMoves(m_SimModeMoves, true, Project.Viewport);
                }
            }
                
            stopwatch.Stop();
        }

        #endregion

        #region Event handlers

        private void ParentNode_FrameChanged(object sender, EventArgs e)
        {
            if (sender is ACAMParentNode node &&  m_DataDict.TryGetValue(node, out var data))
            {
                data.BlockRef.Transformation = node.GlobalTransform;
            }
        }

        #endregion

        #region IDisposable

        protected virtual void Dispose(bool disposing)
        {
            // The m_Disposed flag makes a second call do nothing, so resources are never released
            // twice.
            if (!m_Disposed)
            {
                if (disposing)
                {
                    foreach (var item in m_DataDict)
                    {
                        var data = item.Value;
                        Project.Doc.Entities.Remove(data.BlockRef);
                        Project.Doc.Blocks.Remove(data.Block.Name);
                        data.BlockRef.Dispose();
                        data.Block.Dispose();
                        data.Entity.Dispose();
                    }
                    m_DataDict.Clear();
                    Project.Viewport.OriginManager.Remove(m_StartArrow, true);
                    Project.Viewport.OriginManager.Remove(m_EndArrow, true);
                    Project.Viewport.OriginManager.Remove(m_HoverArrow, true);
                }
                m_Disposed = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}

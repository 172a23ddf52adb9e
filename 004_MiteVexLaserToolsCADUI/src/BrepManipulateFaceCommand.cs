/*
 * Lets the user pick one face of a Brep, shows that face's NURBS control net as orange points
 * joined by cyan lines, and moves single control points with a translate-only object manipulator
 * until the edited net is saved into the feature definition on accept. Picking a face copies the
 * control points of the face's first parametric surface into an edit buffer, or reuses persisted
 * points when the stored face ID and grid size match. A left click then selects the nearest
 * control point on screen, and manipulator drags write the new position back into the buffer and
 * rebuild the previews. Every handler reads and writes the same buffer together with its U/V
 * counts and the selected indices, so these must stay in step. Cleanup resets all of it on accept
 * or cancel.
 */
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using static devDept.Eyeshot.Control.ObjectManipulator;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Edits stay in this command's fields until accept; only the face ID and the control point
    /// grid are written to the definition, while the target body is updated on every selection
    /// change.
    /// </summary>
    public class BrepManipulateFaceCommand : AModelFeatureCommand<BrepManipulateFaceFeature, BrepManipulateFaceDefinition>
    {
        /// <summary>
        /// Used as the line weight of the control point cloud, so it sets the drawn size of each
        /// point.
        /// </summary>
        private const        float        ControlPointSize = 8.0f;
        /// <summary>
        /// Largest screen distance, in pixels, between a click and a projected control point for
        /// that point to be picked.
        /// </summary>
        private const        double       PickRadiusPixels = 15;
        /// <summary>
        /// Single face-filtered step; OnStart also fills it directly when a stored face is being
        /// re-edited.
        /// </summary>
        private              AnyEntitySelection m_FaceSelectionStep;
        private              SelectedFace? m_SelectedFace;
        private              List<Line>   m_GridLines                = new List<Line>();
        private              Surface?     m_OriginalSurface;
        /// <summary>
        /// Homogeneous control points indexed [u, v], with X, Y and Z stored already multiplied by
        /// W. Null means no face is being edited, and most methods return early in that case.
        /// </summary>
        private              Point4D[,]?   m_EditableControlPoints = null;
        private              int          m_UCount;
        private              int          m_VCount;
        /// <summary>
        /// -1 in either index means no control point is selected; the two are always set together.
        /// </summary>
        private              int          m_SelectedU = -1;
        private              int          m_SelectedV = -1;
        private              PointCloud?   m_ControlPointCloud;
        private              Mesh? m_SelectedPointMarker;
        private              Surface? m_SurfacePreview;
        /// <summary>
        /// Guards DisableManipulator so handlers are unsubscribed and the manipulator cancelled
        /// only once.
        /// </summary>
        private              bool         m_ManipulatorActive;
        private              Point3D?      m_ManipulatorOrigin;
        /// <summary>
        /// Set on manipulator mouse-down so the click that ends a drag is ignored by OnMouseClick
        /// instead of being read as a new pick.
        /// </summary>
        private              bool         m_ManipulatorGrabbed;
        /// <summary>
        /// Yellow previews of neighbouring surfaces, rebuilt after each completed move.
        /// </summary>
        private              List<Surface> m_NeighborPreviews = new List<Surface>();

        /// <summary>
        /// Raised when the grid is replaced or a move is finished, so listeners can re-read the
        /// control points.
        /// </summary>
        public event EventHandler ControlPointGridChanged;
        public event EventHandler ControlPointSelected;

        /// <summary>
        /// Starts the command with no feature.
        /// </summary>
        public BrepManipulateFaceCommand() : this(null) { }

        public BrepManipulateFaceCommand(object feature)
            : base(feature, "Manipulate Face", typeof(BrepManipulateFaceCommand).FullName, string.Empty)
        {
                // Uses the default context form plus a side control for this command.
                UIProvider = new UserControlBaseUICommand
                {
                        Command            = this, ContextFormType = typeof(frmCAD3DCommandDefault), UseContextForm = true,
                        UseCommandSideControl = true,
                        SideControlType       = typeof(BrepManipulateFaceSC)
                };

                // Works in Remove mode; Cleanup switches the selection manager back to Add
                // afterwards.
                m_FaceSelectionStep = new AnyEntitySelection(
                        SelectionModes.Remove,
                        SelectionFilterTypes.Face,
                        "Select a face to manipulate",
                        1,
                        "Face");
                // Filtering happens on pre-selection so non-Brep picks never reach the selection
                // itself.
                m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection ;
                m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

                // A sequence with one step; OnAccept checks its state to tell whether that step is
                // still waiting for a face.
                SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// The manipulator is disabled first so its event handlers are detached before the previews
        /// and state they touch are cleared. Resetting the selection mode to Add undoes the Remove
        /// mode used by the face step.
        /// </summary>
        private void Cleanup()
        {
                DisableManipulator();
                ClearSurfacePreview();
                ClearNeighborPreviews();
                ClearGridPreview();
                ClearPreview();
                m_SelectedFace = null;
                m_OriginalSurface = null;
                m_EditableControlPoints = null;
                m_UCount = 0;
                m_VCount = 0;
                m_SelectedU = -1;
                m_SelectedV = -1;

                Viewport.SelectionMgr.ClearSelection(false, true);
                Viewport.SelectionMgr.Mode = SelectionModes.Add;
        }

        /// <summary>
        /// The first accept only confirms the face step and vetoes, keeping the command open for
        /// editing. Later accepts are vetoed until a Brep face, a target body and an edit buffer
        /// all exist.
        /// </summary>
        protected override void OnAccept(ref bool veto)
        {
                if (SelectionSequence.State == InteractionStates.Running)
                {
                        SelectionSequence.CurrentStep.Accept();
                        veto = true;
                        return;
                }

                if (m_SelectedFace == null)
                {
                        veto = true;
                        return;
                }

                if (Definition.TargetBody == null)
                {
                        veto = true;
                        return;
                }

                if (!(m_SelectedFace.Item is Brep))
                {
                        veto = true;
                        return;
                }

                if (m_EditableControlPoints == null)
                {
                        veto = true;
                        return;
                }

                // The face ID is the string form of the face's FaceData, the same form that
                // OnStart and the selection handler compare against when restoring an edit.
                Definition.FaceID.Value = BRepUtil.GetFace(m_SelectedFace)?.FaceData?.ToString();
                Definition.SetControlPoints(m_EditableControlPoints);

                // Cleanup must come after the definition is written, because it sets the edit
                // buffer and the selected face to null.
                Cleanup();
                base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
                // Nothing is written to the definition on cancel; all edits held in the buffer are
                // dropped.
                Cleanup();
        }

        protected override void OnStart()
        {
                // Without a visible viewport none of the picking or previews can work, so the
                // command cancels at once.
                if (Viewport == null || !Viewport.Visible)
                {
                        Cancel(false);
                        return;
                }

                // The feature is prepared before the selection starts, so the definition exists
                // when the pre-selection below reads it.
                PrepareFeature("ManipulateFace");
                SelectionSequence.Start();

                // Pre-select persisted face for editing
                if (Definition.FaceID.Value != null && Definition.TargetBody.Body != null)
                {
                        var brep = Model.GetBrep(Definition.TargetBody.Body);
                        if (brep != null)
                        {
                                // Finds the face whose FaceData string equals the stored ID; the
                                // result is -1 when no face matches, and then nothing is
                                // pre-selected.
                                int faceIndex = Array.FindIndex(brep.Faces, f => f.FaceData?.ToString() == Definition.FaceID.Value);

                                if (faceIndex >= 0)
                                {
                                        // The stored face is added and accepted through the
                                        // selection step, so it takes the same path as a face
                                        // picked by the user.
                                        SelectionSequence[0].Add(new SelectedFace(null, brep, faceIndex));
                                        SelectionSequence[0].Accept();
                                }
                        }
                }
        }


        /// <summary>
        /// Walks backwards so RemoveAt does not shift items that are still to be checked. It drops
        /// anything that is not a face, and faces whose owner is not a Brep.
        /// </summary>
        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
                for (int i = e.AddedItems.Count - 1; i >= 0; i--)
                {
                        if (e.AddedItems[i] is not SelectedFace face)
                        {
                                e.AddedItems.RemoveAt(i);
                                continue;
                        }

                        if (face.Item is not Brep)
                                e.AddedItems.RemoveAt(i);
                }
        }


        /// <summary>
        /// Any change of face makes the old control net meaningless, so the manipulator, all
        /// previews and all grid state are reset before the new face is read.
        /// </summary>
        private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
                m_SelectedFace = m_FaceSelectionStep.Selection.OfType<SelectedFace>().FirstOrDefault();
                UpdateTargetBody();

                DisableManipulator();
                ClearSurfacePreview();
                ClearNeighborPreviews();
                m_OriginalSurface   = null;
                m_EditableControlPoints = null;
                m_UCount            = 0;
                m_VCount            = 0;
                m_SelectedU         = -1;
                m_SelectedV         = -1;
                ClearGridPreview();

                if (m_SelectedFace != null)
                {
                        if (m_SelectedFace.Item is Brep brep)
                        {
                                var face = brep.Faces[m_SelectedFace.Index];
                                // Rebuilding the Brep is tried when the face has no parametric
                                // data; the next check still guards against it staying null or
                                // empty.
                                if (face.Parametric == null)
                                        brep.Rebuild(0, false);

                                if (face.Parametric != null && face.Parametric.Length > 0)
                                {
                                        // Only the first parametric surface of the face is edited.
                                        var surface = face.Parametric[0];
                                        if (surface != null)
                                        {
                                                m_OriginalSurface = surface;
                                                // Clone gives a separate array, and edits assign new
                                                // Point4D values into it, so the surface's own
                                                // control point array is left as it was.
                                                m_EditableControlPoints = (Point4D[,])surface.ControlPoints.Clone();
                                                m_UCount = m_EditableControlPoints.GetLength(0);
                                                m_VCount = m_EditableControlPoints.GetLength(1);

                                                // Restore persisted control points if available
                                                var persisted = Definition.GetControlPoints();
                                                // Persisted points are restored only for the same
                                                // face and the same grid size. A stored 4x5 grid is
                                                // reused on a 4x5 face, but a 3x5 stored grid is
                                                // ignored and the surface's own points are kept.
                                                if (persisted != null && Definition.FaceID.Value != null && face.FaceData?.ToString() == Definition.FaceID.Value
                                                    && persisted.GetLength(0) == m_UCount && persisted.GetLength(1) == m_VCount)
                                                        m_EditableControlPoints = persisted;

                                                BuildGridPreview();
                                        }
                                }
                        }
                }

                // Raised even when no valid face was found, so listeners also see the grid being
                // cleared.
                ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs args)
        {
            // Only left clicks pick control points.
            if (args.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            // The point cloud exists only after BuildGridPreview, so this also waits until the
            // grid is drawn.
            if (m_EditableControlPoints == null || m_ControlPointCloud == null)
                return;

            // Skip if face selection step is active (viewport mouse handler controls selection)
            if (SelectionSequence.State == InteractionStates.Running)
                return;

            // Skip if the manipulator already consumed the click (e.g. drag confirmation)
            if (m_ManipulatorGrabbed)
            {
                m_ManipulatorGrabbed = false;
                return;
            }

            int closestU = -1;
            int closestV = -1;
            double closestDist = double.MaxValue;
            // WinForms puts Y at the top while WorldToScreen measures from the bottom, so Y is
            // flipped. With a 600 px tall viewport, a click at Y 100 becomes 500.
            var mouseScreen = new Point2D(args.Location.X, Viewport.Height - args.Location.Y);

            // Checks every control point, U times V projections per click, and keeps the one
            // nearest in screen space.
            for (int u = 0; u < m_UCount; u++)
            {
                for (int v = 0; v < m_VCount; v++)
                {
                    var worldPt = ControlPointToWorld(u, v);
                    var screenPt = Viewport.WorldToScreen(worldPt);
                    if (screenPt == null) continue;
                    var dx = screenPt.X - mouseScreen.X;
                    var dy = screenPt.Y - mouseScreen.Y;
                    var dist = Math.Sqrt(dx * dx + dy * dy);
                    if (dist < closestDist)
                    {
                        closestDist = dist;
                        closestU = u;
                        closestV = v;
                    }
                }
            }

            // A nearest point 12 px away is selected; if the nearest is 20 px away, the current
            // selection is cleared instead.
            if (closestDist <= PickRadiusPixels && closestU >= 0 && closestV >= 0)
            {
                m_SelectedU = closestU;
                m_SelectedV = closestV;
                UpdateSelectedPointMarker();
                EnableManipulatorAtSelectedPoint();
                ControlPointSelected?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                DisableManipulator();
                m_SelectedU = -1;
                m_SelectedV = -1;
                RemoveSelectedPointMarker();
                ControlPointSelected?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Places a translate-only manipulator on the selected control point and subscribes to its
        /// mouse events.
        /// </summary>
        private void EnableManipulatorAtSelectedPoint()
        {
                if (m_SelectedU < 0 || m_SelectedV < 0 || m_EditableControlPoints == null)
                        return;

                // Disabling first keeps handlers from being attached twice when the user moves
                // from one point to another.
                DisableManipulator();

                m_ManipulatorOrigin = ControlPointToWorld(m_SelectedU, m_SelectedV);
                // An axis-aligned frame at the point's world position, so the drag moves the point
                // along world X, Y and Z.
                var transformation = new Transformation(m_ManipulatorOrigin, Vector3D.AxisX, Vector3D.AxisY, Vector3D.AxisZ);
                Viewport.ObjectManipulator.Enable(transformation, false);
                Viewport.ObjectManipulator.TranslateX.Visible = true;
                Viewport.ObjectManipulator.TranslateY.Visible = true;
                Viewport.ObjectManipulator.TranslateZ.Visible = true;
                Viewport.ObjectManipulator.RotateX.Visible = false;
                Viewport.ObjectManipulator.RotateY.Visible = false;
                Viewport.ObjectManipulator.RotateZ.Visible = false;
                // Recompiled so the handle visibility set above is applied before drawing.
                Viewport.CompileUserInterfaceElements();

                Viewport.ObjectManipulator.MouseDown += OnManipulatorMouseDown;
                Viewport.ObjectManipulator.MouseDrag += OnManipulatorDrag;
                Viewport.ObjectManipulator.MouseUp += OnManipulatorMouseUp;

                m_ManipulatorActive = true;
                m_ManipulatorGrabbed = false;
                Viewport.Invalidate();
        }

        /// <summary>
        /// Safe to call repeatedly: the active flag makes extra calls return without doing
        /// anything.
        /// </summary>
        private void DisableManipulator()
        {
                if (!m_ManipulatorActive)
                        return;

                Viewport.ObjectManipulator.MouseDown -= OnManipulatorMouseDown;
                Viewport.ObjectManipulator.MouseDrag -= OnManipulatorDrag;
                Viewport.ObjectManipulator.MouseUp -= OnManipulatorMouseUp;
                Viewport.ObjectManipulator.Cancel();
                m_ManipulatorActive = false;
                m_ManipulatorGrabbed = false;
                m_ManipulatorOrigin = null;
        }

        private void OnManipulatorMouseDown(object sender, ObjectManipulatorEventArgs e)
        {
                m_ManipulatorGrabbed = true;
        }

        /// <summary>
        /// The new position is the origin of the manipulator's current transformation. It is
        /// multiplied by the point's existing weight to keep the homogeneous form: with W = 2, a
        /// move to (1, 3, 0) stores (2, 6, 0, 2), which ControlPointToWorld turns back into (1, 3,
        /// 0).
        /// </summary>
        private void OnManipulatorDrag(object sender, ObjectManipulatorEventArgs e)
        {
                if (m_SelectedU < 0 || m_SelectedV < 0 || m_EditableControlPoints == null)
                        return;

                var newWorldPos = new MiteVex.LaserTools.Core.Geometry.Frame(Viewport.ObjectManipulator.Transformation).Root;
                double w = m_EditableControlPoints[m_SelectedU, m_SelectedV].W;
                m_EditableControlPoints[m_SelectedU, m_SelectedV] = new Point4D(
                        newWorldPos.X * w, newWorldPos.Y * w, newWorldPos.Z * w, w);

                // The grid is rebuilt from scratch on each drag event because its lines are built
                // from the buffer's positions. Neighbour previews are left until mouse-up.
                ClearGridPreview();
                BuildGridPreview();
                UpdateSurfacePreview();
                UpdateSelectedPointMarker();

                Viewport.Entities.Regen(null);
                Viewport.Invalidate();
        }

        /// <summary>
        /// Commits the final position in the same way as a drag, then also refreshes the neighbour
        /// previews and notifies listeners.
        /// </summary>
        private void OnManipulatorMouseUp(object sender, ObjectManipulatorEventArgs e)
        {
                if (m_SelectedU < 0 || m_SelectedV < 0 || m_EditableControlPoints == null)
                        return;

                var newWorldPos = new MiteVex.LaserTools.Core.Geometry.Frame(Viewport.ObjectManipulator.Transformation).Root;
                double w = m_EditableControlPoints[m_SelectedU, m_SelectedV].W;
                m_EditableControlPoints[m_SelectedU, m_SelectedV] = new Point4D(
                        newWorldPos.X * w, newWorldPos.Y * w, newWorldPos.Z * w, w);

                ClearGridPreview();
                BuildGridPreview();
                UpdateSurfacePreview();
                UpdateNeighborPreviews();
                UpdateSelectedPointMarker();

                // Keep manipulator anchored at the moved point so the
                // next drag starts from the correct location
                m_ManipulatorOrigin = newWorldPos;
                // Re-anchors the manipulator on the moved point so the next drag starts from where
                // this one ended.
                Viewport.ObjectManipulator.Transformation = new Transformation(
                        m_ManipulatorOrigin, Vector3D.AxisX, Vector3D.AxisY, Vector3D.AxisZ);

                Viewport.Entities.Regen(null);
                Viewport.Invalidate();
                ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Moves one control point to a given world position, keeping its weight. Indices outside
        /// the grid, or a missing buffer, make it return with no change.
        /// </summary>
        public void MoveControlPoint(int uIdx, int vIdx, Point3D newPosition)
        {
                if (m_EditableControlPoints == null)
                        return;
                if (uIdx < 0 || uIdx >= m_UCount || vIdx < 0 || vIdx >= m_VCount)
                        return;

                double w = m_EditableControlPoints[uIdx, vIdx].W;
                m_EditableControlPoints[uIdx, vIdx] = new Point4D(
                     newPosition.X * w, newPosition.Y * w, newPosition.Z * w, w);

                ClearGridPreview();
                BuildGridPreview();
                UpdateSurfacePreview();
                UpdateNeighborPreviews();
                if (m_SelectedU == uIdx && m_SelectedV == vIdx)
                        UpdateSelectedPointMarker();
                ControlPointGridChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a surface from the original degrees and knot vectors plus the edited points. All
        /// arrays are cloned, so the result shares none with this command or with the original
        /// surface.
        /// </summary>
        public Surface? BuildPreviewSurface()
        {
                if (m_OriginalSurface == null || m_EditableControlPoints == null)
                        return null;

                return new Surface(
                        m_OriginalSurface.DegreeU,
                        (double[])m_OriginalSurface.KnotVectorU.Clone(),
                        m_OriginalSurface.DegreeV,
                        (double[])m_OriginalSurface.KnotVectorV.Clone(),
                        (Point4D[,])m_EditableControlPoints.Clone()
                );
        }

        /// <summary>
        /// Turns a homogeneous point into a world point by dividing by W; (4, 2, 6, 2) gives (2, 1,
        /// 3). It has no null or range check of its own, so its callers check first.
        /// </summary>
        public Point3D ControlPointToWorld(int u, int v)
        {
                var cp = m_EditableControlPoints[u, v];
                double w = cp.W;
                return new Point3D(cp.X / w, cp.Y / w, cp.Z / w);
        }

        public Point4D[,]? EditableControlPoints => m_EditableControlPoints;
        public int UCount => m_UCount;
        public int VCount => m_VCount;
        public Surface? OriginalSurface => m_OriginalSurface;
        public int SelectedU => m_SelectedU;
        public int SelectedV => m_SelectedV;

        /// <summary>
        /// Returns positions with U in the outer loop, so the point at (u, v) lands at index u *
        /// VCount + v; the list is empty when there is no buffer.
        /// </summary>
        public List<Point3D> GetControlPointPositions()
        {
                if (m_EditableControlPoints == null)
                        return new List<Point3D>();

                var positions = new List<Point3D>(m_UCount * m_VCount);
                for (int u = 0; u < m_UCount; u++)
                        for (int v = 0; v < m_VCount; v++)
                                positions.Add(ControlPointToWorld(u, v));
                return positions;
        }

        /// <summary>
        /// Adds preview entities without removing old ones, so callers clear the grid first. A grid
        /// of 4 by 3 points gives 3 * 3 lines along U plus 4 * 2 along V, 17 in all.
        /// </summary>
        private void BuildGridPreview()
        {
                if (m_EditableControlPoints == null) return;

                // Control points as point cloud
                var positions = GetControlPointPositions();
                m_ControlPointCloud = new PointCloud(positions);
                m_ControlPointCloud.ColorMethod    = colorMethodType.byEntity;
                m_ControlPointCloud.Color          = Color.Orange;
                m_ControlPointCloud.LineWeightMethod = colorMethodType.byEntity;
                m_ControlPointCloud.LineWeight     = ControlPointSize;
                AddPreviewEntity(m_ControlPointCloud);

                // Grid lines (U direction)
                m_GridLines.Clear();
                for (int v = 0; v < m_VCount; v++)
                {
                        for (int u = 0; u < m_UCount - 1; u++)
                        {
                                var a = ControlPointToWorld(u, v);
                                var b = ControlPointToWorld(u + 1, v);
                                var line = new Line(a, b);
                                line.ColorMethod = colorMethodType.byEntity;
                                line.Color       = Color.FromArgb(180, Color.Cyan);
                                line.LineWeightMethod = colorMethodType.byEntity;
                                line.LineWeight       = 1.5f;
                                m_GridLines.Add(line);
                                AddPreviewEntity(line);
                        }
                }

                // Grid lines (V direction)
                for (int u = 0; u < m_UCount; u++)
                {
                        for (int v = 0; v < m_VCount - 1; v++)
                        {
                                var a = ControlPointToWorld(u, v);
                                var b = ControlPointToWorld(u, v + 1);
                                var line = new Line(a, b);
                                line.ColorMethod      = colorMethodType.byEntity;
                                line.Color            = Color.FromArgb(180, Color.Cyan);
                                line.LineWeightMethod = colorMethodType.byEntity;
                                line.LineWeight       = 1.5f;
                                m_GridLines.Add(line);
                                AddPreviewEntity(line);
                        }
                }
        }

        /// <summary>
        /// Also removes the selected-point marker, so callers that keep a selection call
        /// UpdateSelectedPointMarker again after rebuilding.
        /// </summary>
        private void ClearGridPreview()
        {
                if (m_ControlPointCloud != null)
                {
                        RemovePreviewEntity(m_ControlPointCloud);
                        m_ControlPointCloud = null;
                }

                foreach (var line in m_GridLines)
                        RemovePreviewEntity(line);
                m_GridLines.Clear();

                RemoveSelectedPointMarker();
        }

        /// <summary>
        /// Rebuilds the red sphere at the selected point, or leaves none when nothing is selected.
        /// </summary>
        private void UpdateSelectedPointMarker()
        {
                RemoveSelectedPointMarker();

                if (m_SelectedU < 0 || m_SelectedV < 0 || m_EditableControlPoints == null)
                        return;

                var worldPt = ControlPointToWorld(m_SelectedU, m_SelectedV);
                double radius = EstimateMarkerRadius();
                m_SelectedPointMarker = EntityUtil.BuildSphere(worldPt, radius, Color.Red, 8);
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
        /// Scales the marker to the net: 1.5% of the largest distance from point (0, 0) to any
        /// other point, and never below 0.1. A farthest distance of 40 gives 0.6; a distance of 4
        /// gives 0.06, which is raised to 0.1. With no grid the radius is 0.5.
        /// </summary>
        private double EstimateMarkerRadius()
        {
                if (m_EditableControlPoints == null || m_UCount == 0 || m_VCount == 0)
                        return 0.5;

                var firstPt = ControlPointToWorld(0, 0);
                double maxDist = 0;
                for (int u = 0; u < m_UCount; u++)
                        for (int v = 0; v < m_VCount; v++)
                        {
                                double d = firstPt.DistanceTo(ControlPointToWorld(u, v));
                                if (d > maxDist) maxDist = d;
                        }

                return Math.Max(maxDist * 0.015, 0.1);
        }

        /// <summary>
        /// Replaces the translucent green preview of the edited surface with one built from the
        /// current points.
        /// </summary>
        private void UpdateSurfacePreview()
        {
                ClearSurfacePreview();

                var surface = BuildPreviewSurface();
                if (surface == null) return;

                surface.ColorMethod    = colorMethodType.byEntity;
                surface.Color          = Color.FromArgb(128, Color.LimeGreen);
                surface.LineWeightMethod = colorMethodType.byEntity;
                surface.LineWeight     = 1.0f;
                m_SurfacePreview = surface;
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
        /// Recomputes the yellow previews of neighbouring surfaces affected by the edited face,
        /// using the original surface and the edited one. Any exception is swallowed; surfaces
        /// added before the failure stay listed and are removed on the next clear.
        /// </summary>
        private void UpdateNeighborPreviews()
        {
                ClearNeighborPreviews();

                if (m_SelectedFace == null || m_OriginalSurface == null || m_EditableControlPoints == null)
                        return;

                var brep = m_SelectedFace.Item as Brep;
                if (brep == null)
                        return;

                int modifiedFaceIndex = m_SelectedFace.Index;
                var previewSurface = BuildPreviewSurface();
                if (previewSurface == null)
                        return;

                try
                {
                        var neighbors = BrepManipulateFaceFeature.ComputeAffectedNeighborSurfaces(
                                brep, modifiedFaceIndex, m_OriginalSurface, previewSurface);

                        foreach (var neighborSurface in neighbors)
                        {
                                neighborSurface.ColorMethod = colorMethodType.byEntity;
                                neighborSurface.Color = Color.FromArgb(100, Color.Yellow);
                                neighborSurface.LineWeightMethod = colorMethodType.byEntity;
                                neighborSurface.LineWeight = 1.0f;
                                m_NeighborPreviews.Add(neighborSurface);
                                AddPreviewEntity(neighborSurface);
                        }
                }
                catch { /* Neighbor extension computation may fail — non-critical */ }
        }

        /// <summary>
        /// Removes every neighbour preview from the viewport and empties the list.
        /// </summary>
        private void ClearNeighborPreviews()
        {
                foreach (var preview in m_NeighborPreviews)
                        RemovePreviewEntity(preview);
                m_NeighborPreviews.Clear();
        }

        
        /// <summary>
        /// The target body follows the first selected item, and becomes null when the selection is
        /// empty.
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
    }
}

/*
 * Implements an interactive command that trims a selected model face with one or more curve chains
 * and replaces the face with the trimmed pieces. The face selection step sets TargetFace, which
 * hides the face and builds a cached set of world-space surfaces plus their bounding box. Curve
 * chains are picked in a separate step started on demand; each accepted chain becomes a
 * CompositeCurve, is closed or extended to the face bounds, and is stored with a side flag at the
 * same index. UpdatePreview then cuts the cached surfaces with each chain in order and shows the
 * result as temporary entities. Accepting the command turns that result into Breps that replace
 * the face.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.EntityProperties;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Settings;
using MiteVex.LaserTools.UserControls.SideControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.Commands.Modeling {
    class TrimSurfaceByCurves : ACommand {
        public override CommandUIControl UIProvider { get; protected set; }

        private Surface[] m_OriginalSurfaces;
        /// <summary>
        /// Index 0 holds the minimum corner and index 1 the maximum corner of the world-space box
        /// around all cached surfaces; the trim-curve extensions are clipped to this box.
        /// </summary>
        private Point3D[] m_OriginalSurfaceBounds;
        /// <summary>
        /// Output of the last UpdatePreview, which OnAccept converts into the replacement Breps.
        /// </summary>
        private Surface[] m_CurrentResult;
        private EntityByTypeSelection m_CurveSelectionStep;

        private SelectedFace m_TargetFace;
        public SelectedFace TargetFace {
            get => m_TargetFace;
            set {
                // Reference comparison, so reassigning the same face skips the visibility toggle
                // and the preview rebuild.
                if ((object)m_TargetFace == (object)value) return;
                // The previous face is shown again and the new one hidden, so the translucent
                // preview surfaces stand in its place.
                if (m_TargetFace != null) ((Entity)m_TargetFace.Item).Visible = true;
                m_TargetFace = value;
                if (m_TargetFace != null) ((Entity)m_TargetFace.Item).Visible = false;
                // Dropping the cache makes UpdatePreview rebuild the surfaces and bounds from the
                // new face.
                m_OriginalSurfaces = null;
                UpdatePreview();
            }
        }

        /// <summary>
        /// TrimCurves and TrimSides are parallel lists: the side flag for a curve sits at the same
        /// index, so both are always added to and removed from together.
        /// </summary>
        public List<CompositeCurve> TrimCurves { get; private set; }
        public List<bool> TrimSides { get; private set; }
        public event EventHandler TrimCurvesChanged;

        public TrimSurfaceByCurves() : base(true, true, false, "Trim surface", typeof(TrimSurfaceByCurves).FullName, null, null) {
            UIProvider = new CommandUIControl() {
                UseCommandSideControl = true,
                SideControlType = typeof(SCTrimSurfaceByCurves)
            };

            // Face picking is the only step in the sequence; the curve step is kept outside it and
            // started by StartAddCurve.
            SelectionSequence = new SelectionSequence(new AnyEntitySelection(SelectionModes.Inclusion, selectionFilterType.Face, "Select target face"));
            SelectionSequence[0].OnStart += FaceSelection_OnStart;
            SelectionSequence[0].OnAccept += FaceSelection_OnAccept;

            m_CurveSelectionStep = new EntityByTypeSelection(typeof(ICurve), SelectionModes.Inclusion, selectionFilterType.Entity, "Select curves");
            m_CurveSelectionStep.OnSelectionChanged += CurveSelection_OnSelectionChanged;
            m_CurveSelectionStep.ExpandSelectedItemFunc = CurveSelectionExpansion;
            m_CurveSelectionStep.OnAccept += CurveSelection_OnAccept;

            TrimCurves = new List<CompositeCurve>();
            TrimSides = new List<bool>();
        }

        public void StartAddCurve() {
            // Returning while the step runs keeps the Reset below from discarding a selection in
            // progress.
            if (m_CurveSelectionStep.State == InteractionStates.Running) return;
            // The step is not part of SelectionSequence, so it gets the viewport here before each
            // start.
            m_CurveSelectionStep.Viewport = Viewport;
            m_CurveSelectionStep.Reset();
            m_CurveSelectionStep.Start();
        }

        public void RemoveTrimCurve(int idx) {
            TrimCurves.RemoveAt(idx);
            TrimSides.RemoveAt(idx);
            TrimCurvesChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnStart() {
            base.OnStart();
            SelectionSequence.Start();
        }

        protected override void OnAccept(ref bool veto) {
            base.OnAccept(ref veto);
            if (veto) return;

            // While curves are being picked, an accept finishes that pick and vetoes, so a second
            // accept is needed to commit the trim.
            if (m_CurveSelectionStep.State == InteractionStates.Running) {
                m_CurveSelectionStep.Accept();
                veto = true;
                return;
            }

            Cleanup();
            if (TargetFace == null) return;
            ((Entity)TargetFace.Item).Visible = true;
            // Display settings of the original face are copied onto every replacement Brep.
            var entityInfo = new EntityDisplayInfo(TargetFace);
            var ents = new List<Brep>();
            foreach(var srf in m_CurrentResult) {
                var brep = srf.ConvertToBrep();
                entityInfo.ApplyTo(brep);
                ents.Add(brep);
            }
            TargetFace.Replace(ents, Viewport.Document);
            Viewport.Entities.Regen();
        }
        protected override void OnCancel(ref bool veto) {
            base.OnCancel(ref veto);
            // As in OnAccept, an open curve pick is cancelled first and the command stays active.
            if (m_CurveSelectionStep.State == InteractionStates.Running) {
                m_CurveSelectionStep.Cancel();
                veto = true;
                return;
            }
            if (veto) return;
            // Clearing the target through the setter makes the original face visible again.
            TargetFace = null;
            Cleanup();
        }

        private void Cleanup() {
            Viewport.TempEntities.Clear();
        }

        public void UpdatePreview() {
            Viewport.TempEntities.Clear();
            if (TargetFace == null) return;

            if (m_OriginalSurfaces == null) {
                var face = TargetFace.GetFace();
                // A face without parametric data gets its Brep rebuilt before it is converted to
                // surfaces.
                if (face.Parametric == null) ((Brep)TargetFace.Item).Rebuild(0, false);
                m_OriginalSurfaces = face.ConvertToSurface();
                // The face is stored in local coordinates, so each surface is moved by its
                // parents' transformation into world space, where the curves and bounds live.
                var transformation = TargetFace.Parents.GetTransformation();
                m_OriginalSurfaceBounds = new Point3D[2];
                foreach(var srf in m_OriginalSurfaces) {
                    srf.Regen(0.01);
                    srf.Color = Color.FromArgb(120, Color.Yellow);
                    srf.ColorMethod = colorMethodType.byLayer;
                    srf.Visible = true;
                    srf.TransformBy(transformation);
                    if(m_OriginalSurfaceBounds[0] == null) {
                        // The first surface's corners are copied so that extending the bounds
                        // later does not change that surface's own box.
                        m_OriginalSurfaceBounds[0] = srf.BoxMin?.Copy();
                        m_OriginalSurfaceBounds[1] = srf.BoxMax?.Copy();
                    } else {
                        BoundingBoxUtil.ExtendAABB(srf.BoxMin, m_OriginalSurfaceBounds[0], m_OriginalSurfaceBounds[1]);
                        BoundingBoxUtil.ExtendAABB(srf.BoxMax, m_OriginalSurfaceBounds[0], m_OriginalSurfaceBounds[1]);
                    }
                }
            }
            // Trims are applied in list order, and each one cuts the output of the previous one.
            m_CurrentResult = m_OriginalSurfaces;
            if (TrimCurves.Count > 0) {
                Viewport.TempEntities.AddRange(TrimCurves);
                for(int i = 0; i < TrimCurves.Count; i++) {
                    TrimCurves[i].Regen(0.01);
                    m_CurrentResult = TrimSurfaces(m_CurrentResult, TrimCurves[i], TrimSides[i], out var temp).ToArray();
                    foreach (var srf in temp) srf.Regen(0.01);
                    Viewport.TempEntities.AddRange(temp);
                }
            }
            foreach (var item in m_CurrentResult) item.Regen(0.01);
            Viewport.TempEntities.AddRange(m_CurrentResult);
        }

        private List<Surface> TrimSurfaces(Surface[] surfs, CompositeCurve trimCurve, bool side, out List<Surface> cutOff) {
            cutOff = new List<Surface>();
            // The cutter is built by extruding the curve along the normal of its best-fit plane.
            // The clone keeps the stored curve in place, and the -50 shift followed by a 100
            // extrusion gives a wall reaching 50 units to each side. For a curve lying in z = 10,
            // the wall spans z = -40 to z = 60.
            var plane = PlaneUtil.BuildBestFitPlane(trimCurve.Vertices);
            trimCurve = trimCurve.Clone() as CompositeCurve;
            trimCurve.Translate(plane.AxisZ * -50);
            var trimSrfs = trimCurve.ExtrudeAsSurface(plane.AxisZ * 100).ToList();
            var result = new List<Surface>();
            foreach (var srf in surfs) {
                var clonedSrf = srf.Clone() as Surface;
                try {
                    var tstate = clonedSrf.TrimBy(trimSrfs, 0.01, side);
                    // A surface the wall does not cross is kept unchanged, and the uncloned
                    // original is reused.
                    if (tstate == ssiFailureType.NoIntersections) {
                        result.Add(srf);
                    } else if (tstate == ssiFailureType.Type4) {
                        clonedSrf.Color = Color.FromArgb(120, Color.Green);
                        clonedSrf.ColorMethod = colorMethodType.byLayer;
                        result.Add(clonedSrf);
                    }
                } catch { }
            }
            return result;
        }

        private CompositeCurve BuildTrimCurve(List<ICurve> connected) {
            // After sorting, a chain whose ends meet within 0.01 is treated as closed and used as
            // it is.
            Utility.SortAndOrient(connected);
            if(connected.First().StartPoint.DistanceTo(connected.Last().EndPoint) < 0.01) {
                return new CompositeCurve(connected);
            }
            var allResCurves = connected.ToList();
            // An open end that lies inside the face bounds gets a straight extension to the edge
            // of the box, so the cutter crosses the whole face. The start extension runs backwards
            // along the start tangent and is reversed so it ends at the chain's start, which keeps
            // the chain's direction continuous.
            if (BoundingBoxUtil.Contains(m_OriginalSurfaceBounds[0], m_OriginalSurfaceBounds[1], allResCurves[0].StartPoint)) {
                var startLine = BuildLinearExtension(allResCurves[0].StartPoint, allResCurves[0].StartTangent * -1, true);
                allResCurves.Insert(0, startLine);
            }
            if (BoundingBoxUtil.Contains(m_OriginalSurfaceBounds[0], m_OriginalSurfaceBounds[1], allResCurves.Last().EndPoint)) {
                var endLine = BuildLinearExtension(allResCurves.Last().EndPoint, allResCurves.Last().EndTangent, false);
                allResCurves.Add(endLine);
            }
            return new CompositeCurve(allResCurves);
        }

        /// <summary>
        /// Finds where a ray from root, which is inside the box, first leaves it. For each axis it
        /// takes the parameter that reaches the box face the ray heads toward and keeps the
        /// smallest. Axis components within ±0.0001 are ignored. Example: root (2,3,0), dir (1,0,0)
        /// and a box from (0,0,0) to (10,10,10) give t = 8 and an end point of (10,3,0).
        /// </summary>
        private Line BuildLinearExtension(Point3D root, Vector3D dir, bool reverse) {
            var bMin = m_OriginalSurfaceBounds[0];
            var bMax = m_OriginalSurfaceBounds[1];
            double mind = double.PositiveInfinity;
            if(dir.X < -0.0001) mind = Math.Min(mind, (bMin.X - root.X) / dir.X);
            else if(dir.X > 0.0001) mind = Math.Min(mind, (bMax.X - root.X) / dir.X);
            if (dir.Y < -0.0001) mind = Math.Min(mind, (bMin.Y - root.Y) / dir.Y);
            else if (dir.Y > 0.0001) mind = Math.Min(mind, (bMax.Y - root.Y) / dir.Y);
            if (dir.Z < -0.0001) mind = Math.Min(mind, (bMin.Z - root.Z) / dir.Z);
            else if (dir.Z > 0.0001) mind = Math.Min(mind, (bMax.Z - root.Z) / dir.Z);

            var endPt = root + dir * mind;
            if (reverse) return new Line(endPt, root);
            return new Line(root, endPt);
        }

        private void CurveSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
        }

        /// <summary>
        /// Grows a clicked curve into a connected chain. Passes repeat while any curve in the
        /// viewport touches one of the two free ends within 0.01, and each match moves that end to
        /// the curve's far point. Example: clicked A runs from (0,0) to (1,0), and B from (1,0) to
        /// (1,1) touches endPt, so endPt becomes (1,1). A clicked item that is not a curve yields
        /// null.
        /// </summary>
        private List<SelectedItem> CurveSelectionExpansion(SelectedItem item) {
            var allCurves = Viewport.Entities.OfType<ICurve>().ToList();
            var start = (item.Item as ICurve);
            var end = (item.Item as ICurve);
            if(start == null) return null;
            allCurves.Remove(start);

            var startPt = start.StartPoint;
            var endPt = end.EndPoint;
            bool added = false;
            var newItems = new List<SelectedItem>() { item };
            do {
                added = false;
                // Iterating backwards lets RemoveAt run inside the loop without skipping entries.
                for (int i = allCurves.Count - 1; i >= 0; i--) {
                    var crv = allCurves[i];
                    bool remove = false;
                    if (crv.StartPoint.DistanceTo(startPt) < 0.01) {
                        startPt = crv.EndPoint;
                        remove = true;
                    } else if(crv.EndPoint.DistanceTo(startPt) < 0.01) {
                        startPt = crv.StartPoint;
                        remove = true;
                    } else if(crv.StartPoint.DistanceTo(endPt) < 0.01) {
                        endPt = crv.EndPoint;
                        remove = true;
                    } else if(crv.EndPoint.DistanceTo(endPt) < 0.01) {
                        endPt = crv.StartPoint;
                        remove = true;
                    }
                    if (remove) {
                        newItems.Add(new SelectedItem((Entity)allCurves[i]));
                        allCurves.RemoveAt(i);
                        added = true;
                    }
                }
            } while (added);
            return newItems;
        }

        private void CurveSelection_OnAccept(object sender, EventArgs e) {
            var curves = m_CurveSelectionStep.Selection.Select(si => si.Item as ICurve).ToList();
            var trimCurve = BuildTrimCurve(curves);
            TrimCurves.Add(trimCurve);
            // New chains start with side flag false.
            TrimSides.Add(false);
            TrimCurvesChanged?.Invoke(this, EventArgs.Empty);
            UpdatePreview();
        }

        private void FaceSelection_OnStart(object sender, EventArgs e) {
            // Clearing the target at the start of face picking makes any previously hidden face
            // visible again.
            TargetFace = null;
        }

        private void FaceSelection_OnAccept(object sender, EventArgs e) {
            TargetFace = SelectionSequence[0].Selection.First() as SelectedFace;
        }
    }
}

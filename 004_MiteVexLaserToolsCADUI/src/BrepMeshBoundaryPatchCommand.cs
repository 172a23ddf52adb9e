/*
 * Builds or edits a feature that patches the open boundary loops of one mesh body. The target mesh
 * is converted to a g3 DMesh3, and its open boundary loops are found and sorted longest first.
 * Each loop passed to AddCurve becomes a definition and a boundary curve, stored at the same index
 * in the feature's two lists. EditCurve opens one definition's result curve in a plane-restricted
 * spline edit, and an edited spline is written back as the override curve when that edit ends. On
 * accept, the feature either replaces the input feature's content or is added to the model.
 */
using INotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using PropertyChangedEventHandler = System.ComponentModel.PropertyChangedEventHandler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.CAD.UI.Selection;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Collections;
using devDept.Eyeshot;
using devDept.Graphics;

using Size = System.Drawing.Size;
using System.Windows.Forms;
using System.Drawing;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;

namespace MiteVex.LaserTools.CAD.UI {

    public class BrepMeshBoundaryPatchCommand : AMeshBoundaryCurveCommand<BrepMeshBoundaryPatchFeature>, INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler SelectedMeshChanged;

        private void NotifyPropertyChanged(string propName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propName));
        }

        /// <summary>
        /// Geometry3 copy of TargetMesh; every loop in m_BoundaryLoops is expressed in this mesh's
        /// vertex and edge IDs.
        /// </summary>
        DMesh3 m_ConvertedMesh;
        /// <summary>
        /// Sorted longest first; a definition's EdgeLoopIndex is a position in this list, so the
        /// list must not be rebuilt without clearing the definitions that refer to it.
        /// </summary>
        List<EdgeLoop> m_BoundaryLoops;
        bool m_BestFitPlane = true;

        MeshBoundaryCurveDefinition m_CurrentEditDef = null;
        /// <summary>
        /// Guard set while EditCurve or OnAccept runs; EditCurve returns at once while it is set,
        /// and OnAccept waits until it is clear.
        /// </summary>
        bool m_ChangingEditDef = false;

        /// <summary>
        /// Temporary viewport entities added by HighlightEdgeLoop, kept so ClearEdgeLoopHighlight
        /// can remove exactly these.
        /// </summary>
        List<LinearPath> m_LoopCurves = new List<LinearPath>();
        public BrepMeshBoundaryPatchCommand() : this(null) {

        }
        public BrepMeshBoundaryPatchCommand(object feature) : base(feature, Resources.Resources.sMeshBoundaryPatch, typeof(BrepMeshBoundaryPatchCommand).FullName) {

            UIProvider = new UserControlBaseUICommand() {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepMeshBoundaryPatchSC),
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true
            };
        }
        public override IList<MeshBoundaryCurve> BoundaryCurves => Feature.BoundaryCurves;
        public override IList<MeshBoundaryCurveDefinition> Definitions => Feature.Definitions;

        public override bool AllowNonPlanarCurves => false;
        public override bool AllowPlaneDefinition => true;

        /// <summary>
        /// A definition that is not in Definitions is treated as null, and the actual switch goes
        /// through EditCurve, which raises PropertyChanged.
        /// </summary>
        public MeshBoundaryCurveDefinition CurrentDefinition {
            get => m_CurrentEditDef;
            set {
                if (value != null && !Definitions.Contains(value)) {
                    value = null;
                }

                if (m_CurrentEditDef == value) {
                    return;
                }
                EditCurve(value);
            }
        }
        /// <summary>
        /// The new value is pushed into every existing definition, but the preview is only
        /// recomputed when the option is turned on.
        /// </summary>
        public bool UseBestFitPlane {
            get => m_BestFitPlane;
            set {
                if (m_BestFitPlane == value) {
                    return;
                }
                m_BestFitPlane = value;
                foreach (var def in Definitions) {
                    def.UseBestFitPlane.Value = value;
                }
                if (m_BestFitPlane) {
                    UpdatePreview(true, true, 100);
                }
            }
        }

        /// <summary>
        /// Geometry3 edgeloops which are the loop-representations of the target mesh.
        /// </summary>
        public IEnumerable<EdgeLoop> BoundaryLoops => m_BoundaryLoops ?? Enumerable.Empty<EdgeLoop>();

        /// <summary>
        /// Geometry3 mesh converted from the target mesh.
        /// </summary>
        public DMesh3 ConvertedMesh {
            get => m_ConvertedMesh;
        }
        /// <summary>
        /// Copies of the input feature's definitions and curves are worked on, so the input feature
        /// stays unchanged until OnAccept.
        /// </summary>
        protected override void OnStart() {
            if (Viewport == null) {
                Cancel(false);
                return;
            }
            m_ResultCurves = new List<Curve>();
            m_RootPointPaths = new List<LinearPath>();
            m_HintPointPaths = new List<LinearPath>();

            Model = Document.Definition as Model;

            List<MeshBoundaryCurveDefinition> defs = new List<MeshBoundaryCurveDefinition>();

            if (m_InputFeature != null) {
                for (int i = 0; i < m_InputFeature.Definitions.Count; i++) {
                    defs.Add(new MeshBoundaryCurveDefinition(m_InputFeature.Definitions[i]));
                }

                // The first copied definition becomes Definition and is passed to the feature
                // constructor; only the rest are appended below, starting at index 1.
                Definition = defs.FirstOrDefault();
            }

            if (Definition == null) {
                Definition = new MeshBoundaryCurveDefinition();
            }


            // Apply single definition
            string featName = Document.Features.GenerateUniqueName(Resources.Resources.sMeshBoundaryPatch);
            Feature = new BrepMeshBoundaryPatchFeature(featName, Model, Definition);
            Feature.CommandTypeName = GetType().FullName;

            // Add remaining definitions
            for (int i = 1; i < defs.Count; i++) {
                Feature.Definitions.Add(defs[i]);
            }

            //overwrite existing curvecollection with input collection
            if (m_InputFeature != null) {
                Feature.BoundaryCurves.Clear();
                for (int i = 0; i < m_InputFeature.BoundaryCurves.Count; i++) {
                    MeshBoundaryCurve crvEdit = new MeshBoundaryCurve(m_InputFeature.BoundaryCurves[i]);
                    Feature.BoundaryCurves.Add(crvEdit);
                }
                Feature.FlipNormal = m_InputFeature.FlipNormal;
            }
                      

            // With a stored target body, the mesh data is prepared directly and selection is
            // skipped; otherwise the selection sequence starts.
            if (Definition.TargetBody.Body != null) {
                m_MeshSelectionStep.AddBody(Definition.TargetBody.Body);

                MeshWithIDs mesh = Model.GetMesh(m_MeshSelectionStep.SelectedBodies[0]);
                TargetMesh = mesh;
                // If the first existing curve already holds data for this same mesh, its converted
                // mesh and loops are reused instead of converting again.
                if (mesh == BoundaryCurves.FirstOrDefault()?.TargetMesh) {
                    m_ConvertedMesh = BoundaryCurves.FirstOrDefault()?.ConvertedMesh;
                    m_BoundaryLoops = BoundaryCurves.FirstOrDefault()?.OpenLoops;
                }
                else {
                    m_ConvertedMesh = mesh.ToDMesh3(false, false);
                    m_BoundaryLoops = new MeshBoundaryLoops(m_ConvertedMesh, true).ToList();
                }

                // Longest loop first, e.g. loops of length 40, 120 and 75 end up ordered 120, 75,
                // 40, so index 0 is the longest.
                m_BoundaryLoops.Sort((a, b) => b.Length(m_ConvertedMesh).CompareTo(a.Length(m_ConvertedMesh)));

                foreach (MeshBoundaryCurve crv in BoundaryCurves) {
                    crv.SetMeshData(mesh, m_ConvertedMesh, m_BoundaryLoops);
                }

                // Pairs curve i with definition i, which requires both lists to have the same
                // count and order.
                for (int i = 0; i < BoundaryCurves.Count; i++) {
                    BoundaryCurves[i].UpdateParametersFromDefinition(Definitions[i]);
                }
                UpdateWorkplane();
                UpdatePreview(true, true, 100);
            }
            else {
                SelectionSequence.Start();
            }

            // Created after Feature is set up; EndSplineEdit and StartSplineEdit both use it.
            m_SplineEditAction = new SplineEditAction(Viewport);
            Feature.DebugPrint();
        }
        /// <summary>
        /// Blocks the calling thread in 50 ms steps until no definition switch is running. It then
        /// holds the guard itself so EditCurve calls made during accept return immediately.
        /// </summary>
        protected override void OnAccept(ref bool veto) {
            while (m_ChangingEditDef) {
                Thread.Sleep(50);
            }
            try {
                m_ChangingEditDef = true;
                // Commits any spline being edited into the current definition before the base
                // accept runs.
                EndSplineEdit();
                m_SplineEditAction = null;
                m_CurrentEditDef = null;

                base.OnAccept(ref veto);

                Feature.SortDefinitions();

                if (m_InputFeature != null) {
                    m_InputFeature.BoundaryCurves.Clear();
                    // The input feature takes over this feature's Definitions list and its
                    // boundary curves, replacing its own.
                    m_InputFeature.Definitions = Feature.Definitions;
                    m_InputFeature.BoundaryCurves.AddRange(Feature.BoundaryCurves);
                    m_InputFeature.FlipNormal = Feature.FlipNormal;

                    m_InputFeature.DebugPrint();
                }
                else {
                    Model.Features.Add(Feature);
                    Feature.DebugPrint();
                }
            }
            finally {
                m_ChangingEditDef = false;
            }
        }

        /// <summary>
        /// A new body invalidates every EdgeLoopIndex, so loops are rebuilt and all definitions and
        /// curves are dropped.
        /// </summary>
        protected override void OnBodySelectionChanged() {
            m_ConvertedMesh = TargetMesh.ToDMesh3(false, false);
            MeshBoundaryLoops loops = new MeshBoundaryLoops(m_ConvertedMesh, true);
            m_BoundaryLoops = loops.ToList();
            m_BoundaryLoops.Sort((a, b) => b.Length(m_ConvertedMesh).CompareTo(a.Length(m_ConvertedMesh)));

            // Ends the spline edit before the lists are cleared, because EndSplineEdit needs the
            // current definition's index. Once the lists are empty, the lookup returns -1 and an
            // edited spline would be dropped.
            EditCurve(null);
            Feature.BoundaryCurves.Clear();
            Feature.Definitions.Clear();
            ClearEdgeLoopHighlight(true);

            UpdateWorkplane();
            UpdatePreview(true, true, 100);

            // Trigger definition update
            SelectedMeshChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns null when the loop is not in the sorted list or no definition uses its index.
        /// </summary>
        public MeshBoundaryCurveDefinition GetDefinition(EdgeLoop el) {
            int idx = m_BoundaryLoops.IndexOf(el);
            if (idx == -1) {
                return null;
            }
            return Definitions.FirstOrDefault(d => d.EdgeLoopIndex.Value == idx);
        }

        /// <summary>
        /// Does nothing for an unknown loop or a loop that already has a definition, so each loop
        /// gets at most one definition and curve.
        /// </summary>
        public void AddCurve(EdgeLoop el) {
            int idx = m_BoundaryLoops.IndexOf(el);
            if (idx == -1) {
                return;
            }

            if (Definitions.FindIndex(d => d.EdgeLoopIndex.Value == idx) != -1) {
                //already exists
                return;
            }

            MeshBoundaryCurveDefinition def = new MeshBoundaryCurveDefinition();
            def.EdgeLoopIndex.Value = idx;
            def.CreatePlanarCurve.Value = true;
            // Plane bounds come from the Z extents of the mesh relative to the current workplane.
            def.MaxPlaneDistance.Value = MeshMaxOnPlane.Z;
            def.MinPlaneDistance.Value = MeshMinOnPlane.Z;
            def.UseBestFitPlane.Value = UseBestFitPlane;
            def.TargetBody.Body = Definition.TargetBody.Body;
            Feature.Definitions.Add(def);

            MeshBoundaryCurve crv = new MeshBoundaryCurve();
            crv.UpdateParametersFromDefinition(def);
            crv.SetMeshData(TargetMesh, m_ConvertedMesh, m_BoundaryLoops);
            Feature.BoundaryCurves.Add(crv);


            // For the first curve, the workplane is updated and the plane bounds are read again.
            // The definition and the curve then both hold the values taken after that update.
            if (Feature.BoundaryCurves.Count == 1) {
                UpdateWorkplane();
                def.MaxPlaneDistance.Value = MeshMaxOnPlane.Z;
                def.MinPlaneDistance.Value = MeshMinOnPlane.Z;
                crv.MinPlaneDistance = MeshMinOnPlane.Z;
                crv.MaxPlaneDistance = MeshMaxOnPlane.Z;
            }

            UpdatePreview(true, true, 100);
        }
        /// <summary>
        /// Removes the definition and curve at the same index, keeping the two lists paired. An
        /// unknown loop or a loop without a definition is ignored.
        /// </summary>
        public void RemoveCurve(EdgeLoop el) {
            int idx = m_BoundaryLoops.IndexOf(el);
            if (idx == -1) {
                return;
            }

            int defidx = Definitions.FindIndex(d => d.EdgeLoopIndex.Value == idx);
            if (defidx == -1) {
                return;
            }

            // The spline edit is ended before removal so that its index can still be found.
            if (Definitions[defidx] == m_CurrentEditDef) {
                EditCurve(null);
            }

            Feature.Definitions.RemoveAt(defidx);
            Feature.BoundaryCurves.RemoveAt(defidx);

            UpdatePreview(true, true, 100);
        }

        public void ClearEdgeLoopHighlight(bool invalidate) {
            foreach (var crv in m_LoopCurves) {
                Viewport.TempEntities.Remove(crv);
            }
            m_LoopCurves.Clear();

            if (invalidate) {
                Viewport.Invalidate();
            }
        }
        /// <summary>
        /// Adds a thick red copy of the loop as a temporary entity; repeated calls accumulate
        /// highlights until ClearEdgeLoopHighlight runs.
        /// </summary>
        public void HighlightEdgeLoop(EdgeLoop loop, bool invalidate) {
            if (loop != null) {
                LinearPath crv = CurveUtil.ConvertEdgeLoopToCurve(loop, false);
                crv.LineWeight = 15;
                crv.LineWeightMethod = colorMethodType.byEntity;
                crv.Color = Color.Red;
                crv.ColorMethod = colorMethodType.byEntity;
                m_LoopCurves.Add(crv);
                Viewport.TempEntities.Add(crv);
            }
            if (invalidate) {
                Viewport.Invalidate();
            }
        }
        /// <summary>
        /// The order matters: the old edit ends while m_CurrentEditDef still points at the old
        /// definition, then the new one is set, announced and opened. Re-entrant calls and calls
        /// with the already current definition return without effect.
        /// </summary>
        public void EditCurve(MeshBoundaryCurveDefinition def) {
            if (m_ChangingEditDef || m_CurrentEditDef == def) {
                return;
            }
            try {
                m_ChangingEditDef = true;
                EndSplineEdit();

                if (!Definitions.Contains(def)) {
                    def = null;
                }

                m_CurrentEditDef = def;

                NotifyPropertyChanged(nameof(CurrentDefinition));

                StartSplineEdit();
            }
            finally {
                m_ChangingEditDef = false;
            }
        }
        /// <summary>
        /// Ends the action in all cases, but only a spline that was actually changed is stored on
        /// both the definition and its curve. That curve is then recomputed.
        /// </summary>
        void EndSplineEdit() {
            if (m_CurrentEditDef == null) {
                return;
            }

            int index = Feature.Definitions.IndexOf(m_CurrentEditDef);
            if (index == -1) {
                return;
            }

            m_SplineEditAction.Accept();
            if (m_SplineEditAction.SplineEdited) {
                Feature.Definitions[index].OverrideCurve = m_SplineEditAction.Spline;
                Feature.BoundaryCurves[index].OverrideCurve = m_SplineEditAction.Spline;
                Feature.BoundaryCurves[index].Compute();
            }
        }

        /// <summary>
        /// Computes the result curve if it is missing, and restricts editing to the plane that
        /// curve was built on. Start is posted to the viewport's UI context, so it runs later
        /// rather than inside this call.
        /// </summary>
        void StartSplineEdit() {
            if (m_CurrentEditDef == null) {
                return;
            }

            int index = Feature.Definitions.IndexOf(m_CurrentEditDef);
            if (index == -1) {
                return;
            }
            if (Feature.BoundaryCurves[index].ResultCurve == null) {
                Feature.BoundaryCurves[index].Compute();
            }
            m_SplineEditAction.RestrictToPlane = true;
            m_SplineEditAction.Plane = Feature.BoundaryCurves[index].UsedPlane;
            m_SplineEditAction.Spline = Feature.BoundaryCurves[index].ResultCurve;

            Viewport.UIContext.Post((d) => {
                m_SplineEditAction.Start();
                Viewport.Invalidate();
            }, null);
        }

        /// <summary>
        /// Unlike StartSplineEdit, keeps the existing plane restriction and only reloads the
        /// recomputed result curve into the action.
        /// </summary>
        void RestartCurveEdit() {
            if (m_CurrentEditDef == null) {
                return;
            }

            // An index of -1 is checked here, as in StartSplineEdit.
            int index = Feature.Definitions.IndexOf(m_CurrentEditDef);
            if (index == -1) {
                return;
            }
            
            if (Feature.BoundaryCurves[index].ResultCurve == null) {
                Feature.BoundaryCurves[index].Compute();
            }
            m_SplineEditAction.Spline = Feature.BoundaryCurves[index].ResultCurve;

            Viewport.UIContext.Post((d) => {
                m_SplineEditAction.Start();
                Viewport.Invalidate();
            }, null);
        }
        /// <summary>
        /// Runs after the base command finishes recomputing curves, so the open spline edit shows
        /// the new result.
        /// </summary>
        protected override void AfterCurveUpdateCompleted() {
            RestartCurveEdit();
        }
    }
}

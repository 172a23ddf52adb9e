/*
 * Runs the "Fill Patch" feature command, in which the user picks naked boundary edges of one Brep
 * that must close into a loop. A single edge selection step drives it: OnPreSelection drops
 * unsuitable picks, and OnSelectionChanged sets m_SelectedBody and the definition's target body,
 * then stores edge IDs and refreshes the preview once three or more edges are picked. OnStart
 * prepares the feature, starts the sequence, rebuilds any stored edge IDs into selections and
 * subscribes to Definition.Changed. OnAccept checks the edges again before storing their IDs,
 * while OnCancel only cleans up; both call Cleanup, which undoes the subscription and the
 * selection state.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepFillPatchCommand : AModelFeatureCommand<BrepFillPatchFeature, BrepFillPatchDefinition>
    {
        public BrepFillPatchCommand() : this(null) { }

        public BrepFillPatchCommand(object feature) :
            base(feature, "Fill Patch", typeof(BrepFillPatchCommand).FullName, string.Empty)
        {
            m_EdgeSelectionStep = new AnyEntitySelection(SelectionModes.Entity, 
                SelectionFilterTypes.Edge,
                "Select naked boundary edges forming a closed loop", 
                0, 
                "Boundary Edges");
            m_EdgeSelectionStep.OnPreSelection += M_EdgeSelectionStep_OnPreSelection;
            m_EdgeSelectionStep.OnSelectionChanged += M_EdgeSelectionStep_OnSelectionChanged;

            this.UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(Controls.ContextMenus.frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepFillPatchSC)
            };

            this.SelectionSequence = new SelectionSequence(m_EdgeSelectionStep);
            // Step 0 is the only step, so finishing it stores the edges and refreshes the preview.
            this.SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        #region Private fields

        ASelectionStep m_EdgeSelectionStep;
        /// <summary>
        /// Body owning the first selected edge; while null, picks from any body pass the
        /// pre-selection filter.
        /// </summary>
        Brep m_SelectedBody;

        #endregion
        #region Private methods

        /// <summary>
        /// Shared by accept and cancel; unsubscribing keeps later definition edits from rebuilding
        /// a preview after the command ends.
        /// </summary>
        void Cleanup()
        {
            Definition.Changed -= Definition_Changed;
            this.ClearPreview();

            m_SelectedBody = null;

            // Clear all body selections
            this.Viewport.SelectionMgr.ClearSelection(false, true);
            this.Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        #endregion

        #region Protected methods

        protected override void OnAccept(ref bool veto)
        {
            // Accepting a running step first commits pending picks into Selection before they are
            // counted below.
            if (this.SelectionSequence.State == InteractionStates.InProgress)
                this.SelectionSequence.CurrentStep.Accept();

            var edgeSelection = m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().ToList();

            // Setting veto and returning before base.OnAccept leaves the command unaccepted; fewer
            // than three edges cannot bound a patch.
            if (edgeSelection.Count < 3)
            {
                veto = true;
                return;
            }

            // Check if selection is valid
            if (Definition.TargetBody.Body == null)
            {
                veto = true;
                return;
            }

            // Check edge selections

            // 1. Make sure all edges are naked edges
            foreach (var edgeSelectionItem in edgeSelection)
            {
                Brep item = edgeSelectionItem.Item as Brep;
                if (item == null)
                {
                    veto = true;
                    return;
                }

                // An edge passes when Parents is null or has at most one entry; more than one
                // marks an edge shared between faces.
                Brep.Edge edge = item.Edges[edgeSelectionItem.Index];

                if (edge.Parents != null &&
                    edge.Parents.Length > 1)
                {
                    veto = true;
                    return;
                }
            }

            // Every index is resolved against the first edge's brep, since OnPreSelection rejects
            // picks from another body once m_SelectedBody is set.
            var brep = edgeSelection[0].Item as Brep;
            var edgeIndices = edgeSelection.Select(se => se.Index).ToList();

            // 2. Check that the edges forms a closed loop
            var path = BRepUtil.OrderEdgesIntoLoop(brep, edgeIndices);

            // A null ordering vetoes acceptance and keeps the selection for correction.
            if (path == null)
            {
                veto = true;
                return;
            }

            // Store the edge ids

            Definition.BoundaryEdgeIDs.SetData(edgeSelection.Select(se => BRepUtil.GetEdge(se).EdgeData.ToString()));

            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (this.Viewport == null || !this.Viewport.Visible)
            {
                this.Cancel(false);
                return;
            }

            // Runs before any Definition access below.
            PrepareFeature("FillPatch");

            // Started first so the restored edges are added to a running step 0.
            this.SelectionSequence.Start();

            // Restore the selection if any is stored

            if (Definition.BoundaryEdgeIDs.Data.Count > 0 &&
                Definition.TargetBody.Body != null)
            {
                Brep brep = this.Model.GetBrep(Definition.TargetBody.Body);
                // Only a BrepWithIDs can map stored edge IDs back to edges; otherwise nothing is
                // restored.
                if (brep is BrepWithIDs breps)
                {
                    foreach (var id in Definition.BoundaryEdgeIDs.ToList())
                    {
                        // IDs are stored as edge data strings rather than indices, so they are
                        // looked up by ID and then converted to an index into brep.Edges.
                        var edge = breps.EdgeById(id);

                        if (edge == null)
                            continue;

                        int edgeIndex = Array.IndexOf(brep.Edges, edge);

                        // IDs that no longer resolve are skipped, so a partial loop may be
                        // restored and then fail the checks on accept.
                        if (edgeIndex < 0)
                            continue;

                        this.SelectionSequence[0].Add(new SelectedEdge(null, brep, edgeIndex));

                    }

                    m_SelectedBody = brep;
                }
            }

            // The preview is built before subscribing, so this call is not duplicated by a change
            // event.
            UpdatePreview();

            Definition.Changed += Definition_Changed;
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (e.StepIndex == 0)
            {
                StoreEdgeSelection();

                UpdatePreview();
            }
        }

        /// <summary>
        /// Filters picks before they join the selection; it walks AddedItems from the end so
        /// RemoveAt never shifts items not yet visited.
        /// </summary>
        private void M_EdgeSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Remove non-brep edge selections
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var item = e.AddedItems[i];

                if (!(item is SelectedEdge selectedEdge))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                // The index bounds check guards the brep.Edges lookup below.
                if (!(selectedEdge.Item is Brep brep) ||
                    selectedEdge.Index < 0 ||
                    selectedEdge.Index >= brep.Edges.Length)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                var edge = brep.Edges[selectedEdge.Index];

                // Check if it is a naked edge

                if (edge.Parents != null && edge.Parents.Length > 1)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                // Check that all edges are on the same body

                if (m_SelectedBody != null && brep != m_SelectedBody)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }
            }
        }

        /// <summary>
        /// m_SelectedBody is recomputed from the first remaining edge, so clearing every edge lifts
        /// the single-body restriction. Below three edges the preview is cleared, matching the
        /// minimum OnAccept demands.
        /// </summary>
        private void M_EdgeSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var se = m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().FirstOrDefault();
            m_SelectedBody = se?.Item as Brep;

            if (m_EdgeSelectionStep.Selection.Count == 0)
                this.Definition.TargetBody.Body = null;
            else
                this.Definition.TargetBody.Body = this.Model.GetBody(m_EdgeSelectionStep.Selection.First());

            if (m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().ToList().Count >= 3)
            {
                StoreEdgeSelection();

                UpdatePreview();
            }
            else
            {
                ClearPreview();
            }
        }

        /// <summary>
        /// Stores the edge selection in the definition
        /// </summary>
        private void StoreEdgeSelection()
        {
            var edgeSelection = m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().ToList();

            // An empty selection leaves the previously stored IDs untouched.
            if(edgeSelection.Count > 0)
                Definition.BoundaryEdgeIDs.SetData(edgeSelection.Select(se => BRepUtil.GetEdge(se).EdgeData.ToString()));
        }

        private void Definition_Changed(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        public void UpdatePreview()
        {
            ClearPreview();

            // Any failure while computing preview entities is swallowed, leaving the preview empty
            // after the ClearPreview above.
            try
            {
                // Compute the feature polysurface and use it as a preview
                AddPreviewEntities(Feature.ComputePreviewEntities(), true);
            }
            catch
            {
            }
        }

        #endregion
    }
}

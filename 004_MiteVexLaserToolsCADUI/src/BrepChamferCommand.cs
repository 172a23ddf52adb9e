/*
 * Runs an interactive chamfer command in which the user picks edges of one solid body, and the
 * command stores those edges in the chamfer definition as edge IDs. The constructor sets up a
 * single step that selects multiple edges and hooks three handlers to it. The pre-selection
 * handler drops anything that is not an edge of the target body. The change handler fixes the
 * target body and prunes edges from other bodies, and the accept handler writes the edge IDs into
 * the definition. When the command opens on a feature that already has stored IDs, OnStart
 * rebuilds the selection from them instead of starting the sequence. Accept and cancel first end
 * an active selection step and veto; a later call cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Entities;

using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Resources;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.CommandUI;
using Edge = devDept.Eyeshot.Entities.Brep.Edge;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepChamferCommand : AModelFeatureCommand<BrepChamferFeature, BrepChamferDefinition>
    {
        /// <summary>
        /// The only step of the sequence; OnStart fills its Selection from stored IDs, and the
        /// accept handler turns that same list back into IDs.
        /// </summary>
        private ASelectionStep m_EdgeSelectionStep;
        public BrepChamferCommand() : this(null) { }

        public BrepChamferCommand(object feature) : base(feature, typeof(BrepChamferCommand).FullName, typeof(BrepChamferCommand).FullName, string.Empty)
        {
            UIProvider = new CommandUIControl
            {
                SideControlType = typeof(BrepChamferSC),
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true
            };


            m_EdgeSelectionStep = new AnyEntitySelection(SelectionModes.Multiple, SelectionFilterTypes.Edges, Resources.Resources.sSelectEdges , 0)
            {
                SelectionFilterType = SelectionFilterTypes.Edges
            };
            // The handlers are attached before the sequence is built, so they are in place when
            // OnStart either fills or starts the step.
            m_EdgeSelectionStep.ExpandSelectedItemFunc = ExpandEdgeSelection;
            m_EdgeSelectionStep.OnPreSelection += M_EdgeSelectionStep_OnPreSelection;
            m_EdgeSelectionStep.OnSelectionChanged += M_EdgeSelectionStep_OnSelectionChanged;
            m_EdgeSelectionStep.OnAccept += M_EdgeSelectionStep_OnAccept;

            SelectionSequence = new SelectionSequence(m_EdgeSelectionStep);
        }
        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// Removes preview entities, clears the viewport selection and switches picking off when
        /// the command ends.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to pick on, so the command cancels at
            // once.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }
            PrepareFeature(Resources.Resources.sChamfer);

            // Editing an existing chamfer restores the stored edges into the selection step rather
            // than asking the user to pick again.
            if (Definition.TargetBody != null && Definition.EdgeIDs.Data.Count > 0)
            {
                BrepWithIDs brep = Model.GetBrep(Definition.TargetBody) as BrepWithIDs;
                // If the body's brep is not a BrepWithIDs, the stored IDs cannot be resolved, so a
                // fresh pick starts instead.
                if (brep == null)
                {
                    SelectionSequence.Start();
                    return;
                }

                List <Edge> edges = Definition.EdgeIDs.Select(id => brep.EdgeById(id)).ToList();
                // IDs that no longer resolve to an edge are dropped; for example, 3 stored IDs
                // with one missing restore 2 edges.
                edges.RemoveAll(edge => edge == null);

                // Each edge becomes a SelectedEdge again through its index in brep.Edges, with no
                // parents.
                m_EdgeSelectionStep.Selection.AddRange(edges.ConvertAll(edge => new SelectedEdge(null, brep, brep.Edges.IndexOf(be => be == edge))));

            }
            else
            {
                SelectionSequence.Start();
            }

        }

        protected override void OnAccept(ref bool veto)
        {
            // While edges are still being picked, the first accept only finishes the selection
            // step, and the veto keeps the command open so that a further accept completes it.
            if (SelectionSequence[0].State == InteractionStates.Active)
            {
                SelectionSequence[0].Accept();
                veto = true;
            }
            else
            {
                Cleanup();
                base.OnAccept(ref veto);
            }
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cancel also leaves an active selection step first; the viewport state is reset only
            // when no step is active.
            if (SelectionSequence[0].State == InteractionStates.Active)
            {
                SelectionSequence[0].Cancel();
                veto = true;
            }
            else
            {
                Cleanup();
            }
        }

        private void M_EdgeSelectionStep_OnAccept(object sender, EventArgs e)
        {
            // An empty selection clears the target body, and a null body then clears all stored
            // edge IDs.
            if (m_EdgeSelectionStep.Selection.Count == 0)
                Definition.TargetBody.Body = null;

            if (Definition.TargetBody.Body == null)
            {
                Definition.EdgeIDs.Data.Clear();
                return;
            }
            // Each selected edge is stored as the string form of its EdgeData, replacing the
            // earlier IDs; OnStart turns these strings back into edges with EdgeById.
            Definition.EdgeIDs.SetData(m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().Select((se) => BRepUtil.GetEdge(se).EdgeData.ToString()));
        }

        private void M_EdgeSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Walks backwards so that RemoveAt does not shift items that are still to be checked.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (!(e.AddedItems[i] is SelectedEdge edge))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                Body body = Model.GetBody(edge);
                // Rejects edges whose body cannot be found and, once the feature has a target
                // body, edges of any other body.
                if (body == null || (Feature.TargetBody != null && Feature.TargetBody != body))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        private void M_EdgeSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The target body is reset when the selection empties. It is then taken from the first
            // item whose body is found, and every item on another body is removed, so afterwards
            // the selection holds only edges of that body.
            if (m_EdgeSelectionStep.Selection.Count == 0)
                Definition.TargetBody.Body = null;
            foreach (SelectedItem item in m_EdgeSelectionStep.Selection)
            {
                if (Definition.TargetBody.Body != null) break;
                Definition.TargetBody.Body = Model.GetBody(item);
            }
            for (int i = m_EdgeSelectionStep.Selection.Count - 1; i >= 0; i--)
            {
                if (Model.GetBody(m_EdgeSelectionStep.Selection[i]) != Definition.TargetBody.Body)
                {
                    m_EdgeSelectionStep.Selection.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Returns the edges connected to a picked edge, found with the definition's chaining
        /// tolerance and given the indices already selected. A pick that is not an edge expands to
        /// an empty list, and each index found becomes a SelectedEdge on the same parents and brep.
        /// </summary>
        private List<SelectedItem> ExpandEdgeSelection(SelectedItem item)
        {
            if (!(item is SelectedEdge selectedEdge)) return new List<SelectedItem>();

            return selectedEdge.GetConnectedEdges(0, Definition.ChainingTolerance,
                m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().Select(edge => edge.Index).ToList())
                .EdgeIndices.ConvertAll(idx => (SelectedItem)new SelectedEdge(item.Parents, item.Item, idx));
        }
    }
}

/*
 * Runs an interactive fillet command in which the user picks edges of one solid body, and the
 * command stores them in the fillet definition as edge IDs. A single step selecting multiple edges
 * carries all the logic. Its pre-selection handler filters out non-edges and edges of other
 * bodies, and its change handler fixes the target body and prunes the rest. Its accept handler
 * converts the selection into ID strings. OnStart either restores a stored selection from those
 * IDs or starts a fresh pick. Accept and cancel end an active step first with a veto, and only a
 * later call cleans up.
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
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using Edge = devDept.Eyeshot.Entities.Brep.Edge;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepFilletCommand : AModelFeatureCommand<BrepFilletFeature, BrepFilletDefinition>
    {
        /// <summary>
        /// The only selection step; OnStart fills its Selection from stored IDs, and the accept
        /// handler reads the same list back into IDs.
        /// </summary>
        private ASelectionStep m_EdgeSelectionStep;
        public BrepFilletCommand() : this(null) { }

        public BrepFilletCommand(object feature) : base(feature, "Fillet edges", typeof(BrepFilletCommand).FullName, string.Empty)
        {
            UIProvider = new CommandUIControl
            {
                SideControlType = typeof(BrepFilletSC),
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true
            };


            m_EdgeSelectionStep = new AnyEntitySelection(SelectionModes.Multiple, SelectionFilterTypes.Edges, Resources.Resources.sSelectEdges, 0)
            {
                SelectionFilterType = SelectionFilterTypes.Edges
            };
            m_EdgeSelectionStep.ExpandSelectedItemFunc = ExpandEdgeSelection;
            m_EdgeSelectionStep.OnPreSelection += M_EdgeSelectionStep_OnPreSelection;
            m_EdgeSelectionStep.OnSelectionChanged += M_EdgeSelectionStep_OnSelectionChanged;
            m_EdgeSelectionStep.OnAccept += M_EdgeSelectionStep_OnAccept;

            SelectionSequence = new SelectionSequence(m_EdgeSelectionStep);
        }
        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// Removes the preview, clears the viewport selection and switches picking off.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnStart()
        {
            // A hidden or missing viewport cancels the command at once.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }
            PrepareFeature(Resources.Resources.sFillet);

            // Editing an existing fillet puts the stored edges back into the selection step
            // instead of starting a new pick.
            if (Definition.TargetBody != null && Definition.EdgeIDs.Data.Count > 0)
            {
                BrepWithIDs brep = Model.GetBrep(Definition.TargetBody) as BrepWithIDs;

                List<Edge> edges = new List<Edge>();
                // Each stored ID is resolved on its own with EdgeById; an ID that throws is
                // skipped, so the remaining IDs are still restored.
                foreach (string id in Definition.EdgeIDs)
                {
                    try
                    {
                        // Add the edge
                        edges.Add(brep.EdgeById(id));
                    }
                    catch { }
                }

                // Each edge becomes a SelectedEdge again by its index in brep.Edges, with no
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
            // The first accept during picking only finishes the step, and the veto keeps the
            // command open for a further accept that completes it.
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
            // Cancel also ends an active step first; cleanup happens only once no step is active.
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
            // An empty selection clears the target body, and a null body clears all stored edge
            // IDs and stops here.
            if (m_EdgeSelectionStep.Selection.Count == 0)
                Definition.TargetBody.Body = null;

            if (Definition.TargetBody.Body == null)
            {
                Definition.EdgeIDs.Data.Clear();
                return;
            }
            // Stores each selected edge as the string form of its EdgeData, replacing the previous
            // IDs; these strings are what OnStart passes to EdgeById.
            Definition.EdgeIDs.SetData(m_EdgeSelectionStep.Selection.OfType<SelectedEdge>().Select((se) => BRepUtil.GetEdge(se).EdgeData.ToString()));
        }

        private void M_EdgeSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // Iterates backwards so that RemoveAt does not skip the next item.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                if (!(e.AddedItems[i] is SelectedEdge edge))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                Body body = Model.GetBody(edge);
                // Drops edges whose body is unknown and, once the feature has a target body, edges
                // belonging to a different body.
                if (body == null || (Feature.TargetBody != null && Feature.TargetBody != body))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }
        }

        private void M_EdgeSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The target body is taken from the first item whose body is found and is kept once
            // set; every item on another body is then removed.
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
        /// Expands a picked edge into its connected edges, using the definition's chaining
        /// tolerance and the indices already selected. A non-edge pick yields an empty list, and
        /// each found index becomes a SelectedEdge on the same parents and brep.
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

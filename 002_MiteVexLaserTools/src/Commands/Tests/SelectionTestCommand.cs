/*
 * Exercises a two-step selection on B-rep topology: edges first, then faces. Each picked edge is
 * expanded to the edges BRepUtil reports as connected. In the face step, any candidate face that
 * touches none of the chosen edges is removed before selection, and the faces that remain expand
 * to the contour faces for those edges. Accept only completes the current step and vetoes every
 * time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using devDept.Graphics;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using DevExpress;
using System.Linq;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Selection;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Tests
{
    internal class SelectionTestCommand : ACommand
    {
        #region Fields

        /// <summary>
        /// The face step reads this step's selection, so the edge step must run first.
        /// </summary>
        private AnyEntitySelection m_EdgeSelectionStep;
        private AnyEntitySelection m_FaceSelectionStep;

        #endregion

        #region Methods & Properties & Events

        public SelectionTestCommand() : base(true, true, false, "Selection test", typeof(SelectionTestCommand).FullName, null, string.Empty)
        {

            UIProvider = new CommandUIControl();

            m_EdgeSelectionStep = new AnyEntitySelection(SelectionModes.Pickbox, selectionFilterType.Edge, "Select contours",0);

            m_EdgeSelectionStep.ExpandSelectedItemFunc = ExpandSelectedEdge;

            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Pickbox, selectionFilterType.Face, "Select faces", 0);

            m_FaceSelectionStep.ExpandSelectedItemFunc = ExpendSelectedFace;

            m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;


            SelectionSequence = new SelectionSequence(m_EdgeSelectionStep, m_FaceSelectionStep);


        }

        public override CommandUIControl UIProvider { get; protected set; }


        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);
            SelectionSequence.CurrentStep?.Accept();
            // Set on every accept, including when no step is active.
            veto = true;
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);
            SelectionSequence.Cancel();
        }

        protected override void OnStart()
        {
            base.OnStart();
            SelectionSequence.Start();
        }


        /// <summary>
        /// Non-edge items yield null; an edge yields every edge BRepUtil.GetConnectedEdges returns
        /// for it, cast to SelectedItem.
        /// </summary>
        private List<SelectedItem> ExpandSelectedEdge(SelectedItem it)
        {


            var sel = it as SelectedEdge;

            if (sel != null)
            {
                var connectedEdges = BRepUtil.GetConnectedEdges(sel, 0.01, 0.17453292519943295, new List<int>());

                var selEdges = connectedEdges.AsSelectedEdges();


                return selEdges.ConvertAll(i => (SelectedItem)i);
            }

            return null;

        }

        private List<SelectedItem> ExpendSelectedFace(SelectedItem item)
        {
            var sel = item as SelectedFace;

            if (sel == null)
                return null;

            // Casts each edge-step selection to SelectedEdge, so that step must hold only edges;
            // their indices form the set GetContourFaces receives.
            var contourFaces = BRepUtil.GetContourFaces(sel, m_EdgeSelectionStep.Selection.ConvertAll(it => ((SelectedEdge)it).Index).ToHashSet());


            return contourFaces.Select(i => (SelectedItem)i).ToList();
        }

        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            var selectedEdgeIndices = m_EdgeSelectionStep.Selection.ConvertAll(it => ((SelectedEdge)it).Index);

            // Walks backwards so RemoveAt does not shift the items still to be checked; for
            // example, with three faces, removing index 1 leaves index 0 unchanged for the next
            // pass.
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var face = BRepUtil.GetFace(e.AddedItems[i] as SelectedFace);

                // A face is dropped when none of its edge indices is among the selected edges, so
                // only faces touching a picked edge remain.
                if (BRepUtil.GetFaceEdgeIndices(face).All(fe => !selectedEdgeIndices.Contains(fe)))
                {
                    e.AddedItems.RemoveAt(i);
                }
            }

            
        }



        #endregion
    }
}

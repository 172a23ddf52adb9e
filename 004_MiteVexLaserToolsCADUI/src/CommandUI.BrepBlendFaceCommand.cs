/*
 * Runs an interactive blend-face command in a CAD viewport. The user picks edge A, face A, edge B
 * and face B in that order, and each finished step writes its pick into the feature definition. On
 * start, any edges or faces already stored in the definition are loaded into the matching steps
 * and accepted, so an existing feature's picks are restored. Picking an edge that borders only one
 * face also fills the following face step. Every definition change redraws the preview with the
 * edge labels and the entities the feature computes. Cancel and accept both unhook the change
 * handler and clear the preview and the viewport selection.
 */
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepBlendFaceCommand : AModelFeatureCommand<BrepBlendFaceFeature, BrepBlendFaceDefinition>
    {
        #region constructor

        /// <summary>
        /// Delegates to the main constructor with a null feature.
        /// </summary>
        public BrepBlendFaceCommand() : this(null) { }

        public BrepBlendFaceCommand(Object feature)
            : base(feature, Resources.Resources.sBlendFace, typeof(BrepBlendFaceCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand() 
            { 
                Command = this,
                ContextFormType = typeof(Controls.ContextMenus.frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepBlendFaceSC),
            };

            // The four steps each take one item, and their positions 0 to 3 are relied on by
            // OnStart and by the step-finish handler, so reordering them means updating both.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>() { 
                new AnyEntitySelection(SelectionModes.Preselect, SelectionFilterTypes.Edge, Resources.Resources.sSelectEdgeA, 1),
                new AnyEntitySelection(SelectionModes.Preselect, SelectionFilterTypes.Face, Resources.Resources.sSelectFaceA, 1),
                new AnyEntitySelection(SelectionModes.Preselect, SelectionFilterTypes.Edge, Resources.Resources.sSelectEdgeB, 1),
                new AnyEntitySelection(SelectionModes.Preselect, SelectionFilterTypes.Face, Resources.Resources.sSelectFaceB, 1)                
            });

            // Step results reach the definition only through this handler.
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        #endregion

        #region properties

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Kept between steps so the old label can be removed when edge A is picked again, and so
        /// each preview redraw can add it back.
        /// </summary>
        private Label m_LabelEdgeA;

        private Label m_LabelEdgeB;

        #endregion

        #region methods

        protected override void OnStart()
        {
            // Without a visible viewport the command cancels itself before any feature preparation
            // or selection starts.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // Runs before Definition is read below to restore earlier picks.
            PrepareFeature(Resources.Resources.sBlendFace);

            // start selection sequence
            SelectionSequence.Start();

            // check parameters for preselection
            if (Definition.EdgeA.EdgeID != null)
            {
                // The stored edge is matched back to its position in the brep's edge array, and
                // that index builds the selection item that is accepted into step 0.
                Brep brep = Model.GetBrep(Definition.EdgeA.Body);
                Brep.Edge edge = Definition.EdgeA.GetEdge();
                SelectionSequence[0].Add(new SelectedEdge(null, brep, Array.IndexOf(brep.Edges, edge)));
                SelectionSequence[0].Accept();
            }
            if (Definition.FaceA.FaceID != null)
            {
                Brep brep = Model.GetBrep(Definition.FaceA.Body);
                Brep.Face face = Definition.FaceA.GetFace();
                SelectionSequence[1].Add(new SelectedFace(null, brep, Array.IndexOf(brep.Faces, face)));
                SelectionSequence[1].Accept();
            }
            if (Definition.EdgeB.EdgeID != null)
            {
                Brep brep = Model.GetBrep(Definition.EdgeB.Body);
                Brep.Edge edge = Definition.EdgeB.GetEdge();
                SelectionSequence[2].Add(new SelectedEdge(null, brep, Array.IndexOf(brep.Edges, edge)));
                SelectionSequence[2].Accept();
            }
            if (Definition.FaceB.FaceID != null)
            {
                Brep brep = Model.GetBrep(Definition.FaceB.Body);
                Brep.Face face = Definition.FaceB.GetFace();
                SelectionSequence[3].Add(new SelectedFace(null, brep, Array.IndexOf(brep.Faces, face)));
                SelectionSequence[3].Accept();
            }

            // One preview is drawn after the restored picks are in place, before the change
            // handler is attached.
            UpdatePreview();

            // Attached only after the initial restore. Cleanup detaches it, so cancel and accept
            // both stop further redraws.
            Definition.Changed += Definition_Changed;
        }

        private void Definition_Changed(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        private void Cleanup()
        {
            Definition.Changed -= Definition_Changed;
            ClearPreview();
            // Clearing the selection and setting the mode to None leaves the viewport with no
            // active picking once the command ends.
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // If the user accepts while a step is still open, that step is accepted first so its
            // current pick is applied before cleanup.
            if (SelectionSequence.State == InteractionStates.InProgress)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            Cleanup();
            // The base accept runs only after the preview and selection have been cleared.
            base.OnAccept(ref veto);
        }

        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            // Only the first item of the finished step is looked at. If it is not a sub-item of a
            // brep, the step is ignored and the definition is left as it was.
            SelectedSubItem si = e.Step.Selection[0] as SelectedSubItem;
            if (si == null)
            {
                return;
            }


            switch (e.StepIndex)
            {
                // Step 0 sets edge A. When the edge has exactly one parent face, that face index
                // becomes face A both in step 1 and in the definition, using two separate
                // SelectedFace instances built from the same parents and item.
                case 0:
                    SelectedEdge sel = SelectionSequence[0].Selection[0] as SelectedEdge;
                    Brep.Edge edge = BRepUtil.GetEdge(sel);

                    // update preview label.
                    RemovePreviewLabel(m_LabelEdgeA);
                    // The label sits at the curve point at the middle of its parameter domain, so
                    // a domain of 0 to 10 gives the point at 5, with a leader offset of 20 units
                    // vertically. It appears only on the next preview redraw.
                    m_LabelEdgeA = new LeaderAndText(edge.Curve.PointAt(edge.Curve.Domain.Mid), "Edge A", new Font("Tahoma", 8.25f), Color.Black, new Vector2D(0, 20));

                    // use the selected line edge in the UI as the edge in the definition.
                    Definition.EdgeA.SetToEdge(Model, sel);

                    // if edge is an outside edge of a face then directly link the face too.
                    if (edge.Parents.Length == 1)
                    {
                        // keep track of the brep selectable item parents.
                        SelectedFace face = new SelectedFace(si.Parents, si.Item, edge.Parents[0]);

                        // update selection
                        SelectionSequence[1].Add(new SelectedFace(si.Parents, si.Item, edge.Parents[0]));                                             
                        // add selection to face A selectable
                        Definition.FaceA.SetToFace(Model, face);
                    }
                    break;
                case 1:
                    // A face picked directly here overwrites any face A that was filled in from a
                    // single-parent edge in step 0.
                    SelectedFace faceA = SelectionSequence[1].Selection[0] as SelectedFace;
                    // add selection to face A selectable
                    Definition.FaceA.SetToFace(Model, faceA);
                    break;
                case 2:
                    // Mirrors step 0 for edge B, with the single-parent face going to step 3 and
                    // face B.
                    SelectedEdge selB = SelectionSequence[2].Selection[0] as SelectedEdge;
                    Brep.Edge edgeB = BRepUtil.GetEdge(selB);

                    // update preview label.
                    RemovePreviewLabel(m_LabelEdgeB);
                    m_LabelEdgeB = new LeaderAndText(edgeB.Curve.PointAt(edgeB.Curve.Domain.Mid), "Edge B", new Font("Tahoma", 8.25f), Color.Black, new Vector2D(0, 20));

                    // use the selected line edge in the UI as the edge in the definition.
                    Definition.EdgeB.SetToEdge(Model, selB);

                    // if edge is an outside edge of a face then directly link the face too.
                    if (edgeB.Parents.Length == 1)
                    {
                        // keep track of the brep selectable item parents.
                        SelectedFace face = new SelectedFace(si.Parents, si.Item, edgeB.Parents[0]);

                        // update selection
                        SelectionSequence[3].Add(new SelectedFace(si.Parents, si.Item, edgeB.Parents[0]));                        
                        // add selection to face B selectable
                        Definition.FaceB.SetToFace(Model, face);
                    }
                    break;
                case 3:
                    // A face picked directly here overwrites any face B that was filled in from a
                    // single-parent edge in step 2.
                    SelectedFace faceB = SelectionSequence[3].Selection[0] as SelectedFace;
                    // add selection to face B selectable
                    Definition.FaceB.SetToFace(Model, faceB);
                    break;
            }         
        }

        public void UpdatePreview()
        {
            // The redraw is queued through Post on the viewport's UI context instead of running
            // inline, so it takes place on that context whatever raised the change.
            Viewport.UIContext.Post((d) =>
            {
                // Each redraw clears the preview first, then adds the current labels and freshly
                // computed entities, so earlier preview geometry does not build up.
                ClearPreview();

                if (m_LabelEdgeA != null)
                    AddPreviewLabel(m_LabelEdgeA);
                if (m_LabelEdgeB != null)
                    AddPreviewLabel(m_LabelEdgeB);

                AddPreviewEntities(Feature.ComputePreviewEntities(), true);

            }, null);
        }


        #endregion
    }
}

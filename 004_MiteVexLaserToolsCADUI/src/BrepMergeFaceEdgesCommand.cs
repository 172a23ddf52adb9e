/*
 * Gathers the inputs of a merge-face-edges feature through four single-item selection steps: Face
 * A, an edge of Face A, Face B and an edge of Face B. Pre-selection handlers drop candidates that
 * do not fit the face already picked. Step-finish and selection-changed handlers copy each choice
 * into the feature definition as face IDs, edge references and target bodies. OnStart replays a
 * stored definition back into the steps so an existing feature can be edited, then redraws the
 * preview whenever the definition changes. OnAccept checks every input, writes the final values
 * and calls Cleanup before the base accept runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MiteVex.LaserTools.Core.UI;
using Line = devDept.Eyeshot.Entities.Line;
using Point = System.Drawing.Point;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepMergeFaceEdgesCommand : AModelFeatureCommand<BrepMergeFaceEdgesFeature, BrepMergeFaceEdgesDefinition>
    {
        #region Fields

        /// <summary>
        /// These four steps are added to the sequence in this order, so
        /// SelectionSequence_OnStepFinish and OnStart refer to them as indexes 0 to 3.
        /// </summary>
        ASelectionStep m_FaceASelectionStep;
        ASelectionStep m_EdgeASelectionStep;
        ASelectionStep m_FaceBSelectionStep;
        ASelectionStep m_EdgeBSelectionStep;
        /// <summary>
        /// The faces currently picked in steps 0 and 2. The edge pre-selection filters read them,
        /// so no edge can be picked until its face has been set.
        /// </summary>
        SelectedFace m_SelectedFaceA;
        SelectedFace m_SelectedFaceB;

        #endregion

        #region Methods

        public BrepMergeFaceEdgesCommand()
            : this(null)
        {

        }

        /// <summary>
        /// Builds the steps and attaches their handlers. Face A has no pre-selection filter, so any
        /// face is accepted there. Each of the other three steps is filtered against the faces
        /// already held.
        /// </summary>
        public BrepMergeFaceEdgesCommand(object feature)
            : base(feature, "Merge Face Edges", typeof(BrepMergeFaceEdgesCommand).FullName, string.Empty)
        {
            // First face selection
            m_FaceASelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Face, "Select the first face (Face A)", 1, "Face A");
            // Keeps m_SelectedFaceA and the definition's target body in step with Face A while the
            // user is still choosing.
            m_FaceASelectionStep.OnSelectionChanged += M_FaceASelectionStep_OnSelectionChanged;

            // First edge selection
            m_EdgeASelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Edge, "Select an edge on Face A", 1, "Edge A");
            m_EdgeASelectionStep.OnPreSelection += M_EdgeASelectionStep_OnPreSelection;

            // Second face selection
            m_FaceBSelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Face, "Select the second face (Face B)", 1, "Face B");
            m_FaceBSelectionStep.OnPreSelection += M_FaceBSelectionStep_OnPreSelection;
            m_FaceBSelectionStep.OnSelectionChanged += M_FaceBSelectionStep_OnSelectionChanged;

            // Second edge selection
            m_EdgeBSelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Edge, "Select an edge on Face B", 1, "Edge B");
            m_EdgeBSelectionStep.OnPreSelection += M_EdgeBSelectionStep_OnPreSelection;

            // The command runs with the default 3D context form and a BrepMergeFaceEdgesSC side
            // panel.
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepMergeFaceEdgesSC)
            };

            // The order of this array sets the step indexes used in the switch of
            // SelectionSequence_OnStepFinish.
            SelectionSequence = new SelectionSequence(new[] { m_FaceASelectionStep, m_EdgeASelectionStep, m_FaceBSelectionStep, m_EdgeBSelectionStep });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        public override CommandUIControl UIProvider
        {
            get;
            protected set;
        }

        /// <summary>
        /// Shared by accept and cancel. It unsubscribes first so that later edits to the definition
        /// no longer redraw the preview. Then it drops the preview, forgets both faces, clears the
        /// viewport selection and switches selection off.
        /// </summary>
        private void Cleanup()
        {
            Definition.Changed -= Definition_Changed;
            ClearPreview();
            m_SelectedFaceA = null;
            m_SelectedFaceB = null;
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // A step still in progress is accepted first, so that its pending pick counts in the
            // checks below.
            if (SelectionSequence.State == InteractionStates.Started)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            // Each check below vetoes at the first missing input, which leaves the command open
            // and the selections untouched.
            if (m_SelectedFaceA == null)
            {
                veto = true;
                return;
            }

            SelectedEdge edgeA = m_EdgeASelectionStep.Selection.OfType<SelectedEdge>().FirstOrDefault();
            if (edgeA == null)
            {
                veto = true;
                return;
            }

            if (m_SelectedFaceB == null)
            {
                veto = true;
                return;
            }

            SelectedEdge edgeB = m_EdgeBSelectionStep.Selection.OfType<SelectedEdge>().FirstOrDefault();
            if (edgeB == null)
            {
                veto = true;
                return;
            }

            // This checks the holder object; its Body is filled by UpdateTargetBody.
            if (Definition.TargetBody == null)
            {
                veto = true;
                return;
            }

            Brep brepA = (m_SelectedFaceA as SelectedFace)?.Item as Brep;
            Brep brepB = (m_SelectedFaceB as SelectedFace)?.Item as Brep;

            if (brepA == null || brepB == null)
            {
                veto = true;
                return;
            }

            // Faces on different breps store Face B's body in TargetBodyB. Faces on the same brep
            // store null, which OnStart reads as "same body as Face A". A vetoes only when the
            // faces differ and no body is found for Face B.
            Definition.TargetBodyB.Body = (brepA != brepB) ? Model.GetBody(m_FaceBSelectionStep.Selection.First()) : null;
            if ((brepA != brepB) && (Definition.TargetBodyB.Body == null))
            {
                veto = true;
                return;
            }

            // The edges are written from the final selections. Each face ID is the string form of
            // its FaceData, and OnStart compares that string to find the face again.
            Definition.SelectedEdgeA.SetToEdge(Model, edgeA);
            Definition.SelectedEdgeB.SetToEdge(Model, edgeB);
            Definition.FaceAID.Value = m_SelectedFaceA?.GetFace()?.FaceData?.ToString();
            Definition.FaceBID.Value = m_SelectedFaceB?.GetFace()?.FaceData?.ToString();

            // Cleanup runs before base.OnAccept, so the preview and the Changed handler are gone
            // before the base accept runs.
            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to pick in, so the command cancels at
            // once.
            if ((Viewport == null) || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            // The feature is prepared before the sequence starts, so Definition is available to
            // the restore blocks below.
            PrepareFeature("MergeFaceEdges");
            SelectionSequence.Start();

            // First face
            if ((Definition.FaceAID.Value != null) && (Definition.TargetBody.Body != null))
            {
                Brep brepA = Model.GetBrep(Definition.TargetBody.Body);
                if (brepA != null)
                {
                    // The stored ID is matched against each face's FaceData string. For a result
                    // of -1 nothing is added, and the step stays open for the user.
                    int faceIndex = Array.FindIndex(brepA.Faces, f => f.FaceData?.ToString() == Definition.FaceAID.Value);
                    if (faceIndex >= 0)
                    {
                        // Each restored item is added and then accepted, so a fully stored
                        // definition passes through all four steps without any user clicks.
                        SelectionSequence[0].Add(new SelectedFace(null, brepA, faceIndex));
                        SelectionSequence[0].Accept();
                    }
                }
            }

            // First edge
            if ((Definition.SelectedEdgeA.EdgeID != null) && (Definition.SelectedEdgeA.Body != null))
            {
                Brep brepA = Model.GetBrep(Definition.SelectedEdgeA.Body);
                Brep.Edge edgeA = Definition.SelectedEdgeA.GetEdge();
                if ((brepA != null) && (edgeA != null))
                {
                    SelectionSequence[1].Add(new SelectedEdge(null, brepA, Array.IndexOf(brepA.Edges, edgeA)));
                    SelectionSequence[1].Accept();
                }
            }

            // Second face
            if (Definition.FaceBID.Value != null)
            {
                // A null TargetBodyB means Face B lies on Face A's body, which matches what
                // OnAccept stores.
                Body bodyB = (Definition.TargetBodyB.Body != null) ? Definition.TargetBodyB.Body : Definition.TargetBody.Body;
                if (bodyB != null)
                {
                    Brep brepB = Model.GetBrep(bodyB);
                    if (brepB != null)
                    {
                        int faceIndex = Array.FindIndex(brepB.Faces, f => f.FaceData?.ToString() == Definition.FaceBID.Value);
                        if (faceIndex >= 0)
                        {
                            SelectionSequence[2].Add(new SelectedFace(null, brepB, faceIndex));
                            SelectionSequence[2].Accept();
                        }
                    }
                }
            }

            // Second edge
            if ((Definition.SelectedEdgeB.EdgeID != null) && (Definition.SelectedEdgeB.Body != null))
            {
                Brep brepB = Model.GetBrep(Definition.SelectedEdgeB.Body);
                Brep.Edge edgeB = Definition.SelectedEdgeB.GetEdge();
                if ((brepB != null) && (edgeB != null))
                {
                    SelectionSequence[3].Add(new SelectedEdge(null, brepB, Array.IndexOf(brepB.Edges, edgeB)));
                    SelectionSequence[3].Accept();
                }
            }

            // Draws the preview once for the restored state. The Changed subscription that follows
            // handles every later edit.
            UpdatePreview();

            Definition.Changed += Definition_Changed;
        }

        /// <summary>
        /// Fires when a step finishes. An empty step, or one whose first item is not a sub-item,
        /// changes nothing.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if ((e.Step.Selection.Count <= 0) || (e.Step.Selection[0] as SelectedSubItem == null))
            {
                return;
            }

            switch (e.StepIndex)
            {
                case 0:
                    SelectedFace selectedFaceA = e.Step.Selection[0] as SelectedFace;
                    if (selectedFaceA != null)
                    {
                        m_SelectedFaceA = selectedFaceA;
                        // The face ID and the target body are updated together, so the definition
                        // always refers to the body that owns Face A.
                        Definition.FaceAID.Value = selectedFaceA.GetFace()?.FaceData?.ToString();
                        UpdateTargetBody();
                    }
                    break;

                case 1:
                    SelectedEdge selectedEdgeA = e.Step.Selection[0] as SelectedEdge;
                    if (selectedEdgeA != null)
                    {
                        Definition.SelectedEdgeA.SetToEdge(Model, selectedEdgeA);
                    }
                    break;

                case 2:
                    SelectedFace selectedFaceB = e.Step.Selection[0] as SelectedFace;
                    if (selectedFaceB != null)
                    {
                        m_SelectedFaceB = selectedFaceB;
                        Definition.FaceBID.Value = selectedFaceB.GetFace()?.FaceData?.ToString();
                        // Face A's brep comes from the earlier step. If Face A is not set, brepA
                        // is null and TargetBodyB is cleared to null, the same as for a shared
                        // body.
                        Brep brepA = (m_SelectedFaceA?.Item) as Brep;
                        Brep brepB = (selectedFaceB.Item as Brep);
                        if ((brepA != null) && (brepB != null) && (brepA != brepB))
                        {
                            Definition.TargetBodyB.Body = Model.GetBody(selectedFaceB);
                        }
                        else
                        {
                            Definition.TargetBodyB.Body = null;
                        }
                    }
                    break;

                case 3:
                    SelectedEdge selectedEdgeB = e.Step.Selection[0] as SelectedEdge;
                    if (selectedEdgeB != null)
                    {
                        Definition.SelectedEdgeB.SetToEdge(Model, selectedEdgeB);
                    }
                    // Runs even if the cast above fails, so finishing the last step always
                    // requests a preview.
                    UpdatePreview();
                    break;
            }
        }

        #region Selection Events

        private void M_FaceASelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            m_SelectedFaceA = m_FaceASelectionStep.Selection.OfType<SelectedFace>().FirstOrDefault();
            UpdateTargetBody();
        }

        /// <summary>
        /// Filters the candidate edges for step 1. The loop runs backwards so that RemoveAt never
        /// shifts an item that has not been visited yet. For example, with 3 candidates, removing
        /// index 2 leaves indexes 1 and 0 where they were. A candidate is dropped when it is not an
        /// edge, when Face A is unset, when it lies on another brep, when its index falls outside
        /// brep.Edges, or when it is missing from the set that BRepUtil.GetUsedEdges returns for
        /// Face A's index.
        /// </summary>
        private void M_EdgeASelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                SelectedEdge selectedEdge = e.AddedItems[i] as SelectedEdge;

                if ((selectedEdge == null) || (m_SelectedFaceA == null))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                if (selectedEdge.Item != m_SelectedFaceA.Item)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                Brep brep = selectedEdge.Item as Brep;
                if ((brep == null) || (selectedEdge.Index < 0) || (selectedEdge.Index >= brep.Edges.Length))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                HashSet<int> usedEdges = BRepUtil.GetUsedEdges(brep, m_SelectedFaceA.Index, true, true);
                if (!usedEdges.Contains(selectedEdge.Index))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }
            }
        }

        /// <summary>
        /// Filters the candidates for Face B. Each must be a face on a Brep, and it must not be
        /// exactly Face A, meaning the same brep and the same index. Another face on the same brep
        /// is still accepted.
        /// </summary>
        private void M_FaceBSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                SelectedFace selectedFace = e.AddedItems[i] as SelectedFace;

                if (selectedFace == null)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                if (!(selectedFace.Item is Brep))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                // Prevent selecting the same face twice
                if ((m_SelectedFaceA != null) &&
                    (selectedFace.Item == m_SelectedFaceA.Item) &&
                    (selectedFace.Index == m_SelectedFaceA.Index))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }
            }
        }

        private void M_FaceBSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Edge B's filter reads this field, so a change of Face B at once limits which edges
            // can be picked.
            m_SelectedFaceB = m_FaceBSelectionStep.Selection.OfType<SelectedFace>().FirstOrDefault();
        }

        /// <summary>
        /// Works the same way as the Edge A filter, but checks candidates against Face B's brep and
        /// Face B's used edges.
        /// </summary>
        private void M_EdgeBSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                SelectedEdge selectedEdge = e.AddedItems[i] as SelectedEdge;

                if ((selectedEdge == null) || (m_SelectedFaceB == null))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                if (selectedEdge.Item != m_SelectedFaceB.Item)
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                Brep brep = selectedEdge.Item as Brep;
                if ((brep == null) || (selectedEdge.Index < 0) || (selectedEdge.Index >= brep.Edges.Length))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }

                HashSet<int> usedEdges = BRepUtil.GetUsedEdges(brep, m_SelectedFaceB.Index, true, true);
                if (!usedEdges.Contains(selectedEdge.Index))
                {
                    e.AddedItems.RemoveAt(i);
                    continue;
                }
            }
        }

        /// <summary>
        /// An empty Face A step clears the target body. Otherwise the target body is the body of
        /// the first selected item.
        /// </summary>
        private void UpdateTargetBody()
        {
            if (m_FaceASelectionStep.Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
                return;
            }

            Definition.TargetBody.Body = Model.GetBody(m_FaceASelectionStep.Selection.First());
        }

        #endregion

        /// <summary>
        /// Any change to the definition, including one made by a side panel, rebuilds the whole
        /// preview.
        /// </summary>
        private void Definition_Changed(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        /// <summary>
        /// The work is posted to the viewport's synchronization context, so the preview is cleared
        /// and rebuilt on the UI thread. The method returns before that happens. Each call
        /// recomputes all preview entities from the feature and does not patch the old ones.
        /// </summary>
        public void UpdatePreview()
        {
            Viewport.UIContext.Post(
                new SendOrPostCallback(
                    delegate (object d)
                    {
                        ClearPreview();
                        AddPreviewEntities(Feature.ComputePreviewEntities(), true);
                    }),
                    null);
        }

        #endregion
    }
}

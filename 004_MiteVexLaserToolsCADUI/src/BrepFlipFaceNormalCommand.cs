/*
 * Runs an interactive command that records the faces whose normals a flip feature reverses, all
 * taken from a single body. A face-picking step is created with a pre-selection filter that
 * rejects faces from a second body and a selection-changed handler that keeps the definition's
 * target body current. OnStart always begins a fresh pick. OnAccept commits any pending pick and
 * vetoes when nothing is selected or no target body exists. Otherwise it stores each face's
 * FaceData string as an ID before the base class finishes the feature.
 */
using DevExpress.Utils.Extensions;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System;
using System.Linq;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Resources;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepFlipFaceNormalCommand : AModelFeatureCommand<BrepFlipFaceNormalFeature, BrepFlipFaceNormalDefinition>
    {
        /// <summary>
        /// The single face step. The handlers and UpdateTargetBody access it directly as well as
        /// through SelectionSequence.
        /// </summary>
        private ASelectionStep m_FaceSelectionStep;

        public override Core.UI.CommandUIControl UIProvider { get; protected set; }

        public BrepFlipFaceNormalCommand() : this(null) { }
        public BrepFlipFaceNormalCommand(object feature) : base(feature, Resources.Resources.sFlipFaceNormal, typeof(BrepFlipFaceNormalCommand).FullName, string.Empty)
        {
            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Single, SelectionFilterTypes.Faces, Resources.Resources.sSelectFaces);
            m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
            m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepFlipFaceNormalSC)
            };

            SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }

        /// <summary>
        /// Clears the preview and the selection and turns picking off. A vetoed accept returns
        /// before calling this, so the picks remain for the user to adjust.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Accepting a step still in the Dynamic state commits its in-progress picks before
            // Selection is checked.
            if (SelectionSequence.State == Core.InteractionStates.Dynamic)
            {
                SelectionSequence.CurrentStep.Accept();
            }

            // The target body's Body is assigned only by UpdateTargetBody, which runs from the
            // selection-changed handler.
            if (SelectionSequence[0].Selection.Count == 0 || Definition.TargetBody == null)
            {
                veto = true;
                return;
            }
            else
            {
                // Faces are identified by the string form of their FaceData, in selection order.
                Definition.FaceIDs.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => sf.GetFace().FaceData.ToString()));
            }
            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sFlipFaceNormal);
            // Picking always starts empty here. Unlike face deletion, previously stored face IDs
            // are not reloaded into the selection.
            SelectionSequence.Start();
        }

        /// <summary>
        /// Iterates in reverse so that RemoveAt keeps the remaining indices valid. Picks without a
        /// body are removed. Picks from a body other than an already chosen target are removed.
        /// With no target chosen yet, the first body met in this walk sets the rule for the rest.
        /// For example, picks [P1 on A, Q1 on B] with no target: Q1 sets B as the reference, then
        /// P1 is removed.
        /// </summary>
        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            Body pickedBody = null;
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var sf = e.AddedItems[i] as SelectedFace;
                Body clickedBody = Model.GetBody(sf);

                if (clickedBody == null)
                {
                    e.AddedItems.RemoveAt(i);
                }
                else
                {
                    if (Definition.TargetBody != null)
                    {
                        if (Definition.TargetBody.Body != null && clickedBody != Definition.TargetBody.Body)
                        {
                            e.AddedItems.RemoveAt(i);
                        }
                        else if (pickedBody != null)
                        {
                            if (clickedBody != pickedBody)
                            {
                                e.AddedItems.RemoveAt(i);
                            }
                        }
                        else
                        {
                            pickedBody = clickedBody;
                        }
                    }
                }
            }
        }

        private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateTargetBody();
        }

        /// <summary>
        /// Zero picks clear the target body. Otherwise it becomes the owner of the first selected
        /// item.
        /// </summary>
        private void UpdateTargetBody()
        {
            if (m_FaceSelectionStep.Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
            }
            else
            {
                Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
            }
        }
    }
}

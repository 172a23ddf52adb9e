/*
 * Runs an extend-face command in which the user picks an edge, and the definition is set from that
 * edge. The command then takes the target body from the pick and shows a preview. The constructor
 * builds a one-step sequence and hooks its finish event, and OnStart checks the viewport and
 * starts the sequence. The finish handler updates the definition, then the body, then the preview,
 * in that order. Accept finishes any active step and completes in the same call, while cancel only
 * cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Util;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepExtendFaceCommand : AModelFeatureCommand<BrepExtendFaceFeature, BrepExtendFaceDefinition>
    {
        public BrepExtendFaceCommand() : this(null) { }

        public BrepExtendFaceCommand(object feature) : base(feature, Resources.Resources.sExtendFace , typeof(BrepExtendFaceCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepExtendFaceSC)
            };

            // The one step picks edges, but only the first selected edge is used when the sequence
            // finishes.
            SelectionSequence = new SelectionSequence(new List<ASelectionStep>()
            {
                new AnyEntitySelection(SelectionModes.Multiple, SelectionFilterTypes.Edges, Resources.Resources.sSelectEdge, 1)
            });

            SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Removes the preview, clears the viewport selection and stops picking.
        /// </summary>
        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Unlike BrepChamferCommand there is no veto here: an active step is accepted and the
            // command completes in the same call.
            if (SelectionSequence.State == InteractionStates.Active)
            {
                SelectionSequence.CurrentStep.Accept();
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
            // Without a visible viewport the command cancels before preparing the feature.
            if(Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }
            PrepareFeature(Resources.Resources.sExtendFace);
            SelectionSequence.Start();
        }

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // With nothing selected, the definition, body and preview stay as they were.
            if (SelectionSequence[0].Selection.Count < 1) return;

            // Only the first selected item is used; if it is not a SelectedEdge, null is passed.
            Definition.SetToEdge(SelectionSequence[0].Selection[0] as SelectedEdge);

            UpdateTargetBody();
            // The preview is computed last, after the definition and target body have been
            // updated.
            UpdatePreview();
        }

        public void UpdatePreview()
        {
            ClearPreview();
            // Any exception from computing the preview is swallowed, which leaves the preview
            // empty because it was cleared first.
            try
            {
                AddPreviewEntities(Feature.ComputePreviewEntities());
            }
            catch { }
        }

        /// <summary>
        /// The target body is the body of the first selected item, or null when nothing is
        /// selected.
        /// </summary>
        private void UpdateTargetBody()
        {
            if (SelectionSequence[0].Selection.Count == 0)
            {
                Definition.TargetBody.Body = null;
                return;
            }
            Definition.TargetBody.Body = Model.GetBody(SelectionSequence[0].Selection[0]);

        }
    }
}

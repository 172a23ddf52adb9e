using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.CAD.UI.Controls;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Command that lets the user pick faces of a single body and stores them as an offset-face
    /// feature definition; the target body is derived from the first selected face.
    /// </summary>
    public class BrepOffsetFaceCommand : AModelFeatureCommand<BrepOffsetFaceFeature, BrepOffsetFaceDefinition>
    {
        private ASelectionStep m_FaceSelectionStep;

        public BrepOffsetFaceCommand() : this(null) { }

        public BrepOffsetFaceCommand(object feature) : base(feature, MiteVex.LaserTools.Resources.Resources.sOffsetFace, typeof(BrepOffsetFaceCommand).FullName)
        {
            // Only face entities can be picked; the pre-selection handler further restricts them
            // to one body.
            m_FaceSelectionStep = new AnyEntitySelection(SelectionModes.Alternate, SelectionFilterTypes.FaceEntity, Resources.Resources.sSelectFaces);
            m_FaceSelectionStep.OnPreSelection += M_FaceSelectionStep_OnPreSelection;
            m_FaceSelectionStep.OnSelectionChanged += M_FaceSelectionStep_OnSelectionChanged;

            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BrepOffsetFaceSC)
            };

            SelectionSequence = new SelectionSequence(m_FaceSelectionStep);
        }

        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup()
        {
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // Accept current selection step if any
            if (SelectionSequence.State == InteractionStates.Started)
                SelectionSequence.CurrentStep.Accept();

            // Check face count
            UpdateTargetBody();
            // With no faces or no resolved body the accept is vetoed, so the command stays open
            // for more picking instead of creating an empty feature.
            if (SelectionSequence[0].Selection.Count == 0 || Definition.TargetBody == null)
            {
                // Ignore and wait for more face picker
                veto = true;
                return;
            }

            // Store face IDs
            Definition.FaceIDs.SetData(SelectionSequence[0].Selection.OfType<SelectedFace>().Select(sf => sf.GetFace().FaceData.ToString()));

            // Cleanup UI
            Cleanup();

            // Call original method to update graphics and tree
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            // Cleanup UI
            Cleanup();
        }

        protected override void OnStart()
        {
            // Check if viewport is available
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }

            // Prepare feature
            PrepareFeature(MiteVex.LaserTools.Resources.Resources.sOffsetFace);

            // Restore stored faces
            if (Definition.FaceIDs.Data.Count > 0)
            {
                // Editing an existing feature: the stored face IDs are resolved on the target
                // body's brep and put back into the selection. Selection is not started here, so
                // the user accepts or cancels with the restored faces.
                var brep = Model.GetBrep((Body)Definition.TargetBody);
                var faces = brep.FacesByIds(Definition.FaceIDs);
                // Shell index is fixed to 0 and no block reference path is given, so restored
                // faces are treated as top-level faces of the first shell.
                SelectionSequence[0].Selection.AddRange(faces.Select(f => new SelectedFace(new Stack<BlockReference>(), brep, brep.Faces.IndexOf(bf => bf == f)) { ShellIndex = 0 }));
                return;
            }

            // Start selection
            SelectionSequence.Start();
        }

        #region Private methods

        /// <summary>
        /// Filter out items that are not faces or items that belong to different body
        /// </summary>
        private void M_FaceSelectionStep_OnPreSelection(object sender, SelectionChangedEventArgs e)
        {
            // With no target body yet, the first pick decides the body, limited to one body per
            // batch.
            // Body of the first accepted candidate in this batch, used to keep a multi-face pick
            // on one body.
            Body sBody = null;

            // Candidates for additions
            for (int i = e.AddedItems.Count - 1; i >= 0; i--)
            {
                var face = e.AddedItems[i] as SelectedFace;
                var body = Model.GetBody(face);
                if (body == null)
                {
                    // No body - ignore it
                    e.AddedItems.RemoveAt(i);
                }
                else if (Definition.TargetBody.Body != null && body != Definition.TargetBody.Body)
                {
                    // Different body than stored in Definition - ignore it
                    e.AddedItems.RemoveAt(i);
                }
                else if (sBody != null && body != sBody)
                {
                    // Different body than other face - ignore it
                    e.AddedItems.RemoveAt(i);
                }
                else
                {
                    // Found the body
                    sBody = body;
                }
            }
        }

        private void M_FaceSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateTargetBody();
        }

        /// <summary>
        /// Keeps Definition.TargetBody in step with the selection: cleared when it is empty,
        /// otherwise the body of the first selected item. All items share that body because of the
        /// pre-selection filter.
        /// </summary>
        private void UpdateTargetBody()
        {
            // Get target body
            if (m_FaceSelectionStep.Selection.Count == 0)
                Definition.TargetBody.Body = null;
            else
                Definition.TargetBody.Body = Model.GetBody(m_FaceSelectionStep.Selection.First());
        }

        #endregion
    }
}

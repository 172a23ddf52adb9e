/*
 * Lets the user pick meshes, highlights them in orange, and on accept stores their IDs in the
 * definition's BodyIDs. The selection handler rebuilds m_SelectedIDs from the accepted selection,
 * and OnAccept refuses to finish while that list is empty. OnStart needs a visible viewport and
 * creates the highlight set that the selection handler and Cleanup use. When editing, it reloads
 * the stored bodies into the selection before starting it.
 */
using devDept.Eyeshot;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// Mesh flip normal command.
    /// </summary>
    public class MeshFlipNormalCommand : AModelFeatureCommand<MeshFlipNormalFeature, MeshFlipNormalDefinition>
    {
        /// <summary>
        /// Created in OnStart and used by the selection handler, so OnStart must run before any
        /// selection is accepted.
        /// </summary>
        private HighlightSet m_HighlightMeshes;
        private ASelectionStep m_MeshSelectionStep;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public MeshFlipNormalCommand() : this(null)
        { }

        /// <summary>
        /// The only source written to Definition.BodyIDs on accept.
        /// </summary>
        private List<String> m_SelectedIDs = new List<string>();

        /// <summary>
        /// Creates a new instance. 
        /// </summary>
        /// <param name="feature">A CAD feature instance.</param>
        public MeshFlipNormalCommand(Object feature) : base(feature, Resources.Resources.sMeshFlipNormal, typeof(MeshFlipNormalCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(MeshFlipNormalSC),
                UseContextForm = true,
                ContextFormType = typeof(Controls.ContextMenus.frmCAD3DCommandDefault)
            };

            m_MeshSelectionStep = new EntityByTypeSelection(typeof(MeshWithIDs), SelectionModes.MultipleItems, SelectionFilterTypes.Mesh, Resources.Resources.sSelectMesh, 0);
            m_MeshSelectionStep.OnAccept += M_MeshSelectionStep_OnAccept;
            SelectionSequence = new SelectionSequence(m_MeshSelectionStep);
        }

        /// <inheritdoc />
        public override CommandUIControl UIProvider { get; protected set; }

        private void M_MeshSelectionStep_OnAccept(object sender, EventArgs e)
        {
            m_HighlightMeshes.Clear(true);
            m_SelectedIDs.Clear();

            // Rebuilt from scratch on each accept so the IDs always match the current selection.
            m_MeshSelectionStep.Selection.ForEach(si =>
            {
                var mesh = si.Item as MeshWithIDs;
                m_SelectedIDs.Add(mesh.ID);
            });

            m_HighlightMeshes.Clear(true);
            // The highlight shows exactly the accepted meshes.
            m_HighlightMeshes.Add(m_MeshSelectionStep.Selection, false, true);
        }

        private void Cleanup()
        {
            m_HighlightMeshes?.Clear(true);
            ClearPreview();
            // Without a viewport only the highlight and preview are cleared.
            if (Viewport is null)
                return;
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        /// <inheritdoc />
        protected override void OnAccept(ref bool veto)
        {
            // The first accept commits the open step (filling m_SelectedIDs) and vetoes; a second
            // accept finishes the command.
            if (SelectionSequence.State == InteractionStates.Selecting)
            {
                SelectionSequence.CurrentStep.Accept();
                veto = true;
                return;
            }

            // Finishing with no mesh selected is vetoed, so the command stays open.
            if (m_SelectedIDs.Count == 0)
            {
                veto = true;
                return;
            }

            // IDs are written before Cleanup and the base accept, so the completed feature carries
            // the selection.
            Definition.BodyIDs.SetData(m_SelectedIDs);
            Cleanup();
            base.OnAccept(ref veto);
        }

        /// <inheritdoc />
        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        /// <inheritdoc />
        protected override void OnStart()
        {
            // Validate prerequisites
            if (Viewport is null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sMeshFlipNormal);

            m_HighlightMeshes = new HighlightSet(Viewport) 
            {
                Color = System.Drawing.Color.Orange
            };

            // When editing, each stored ID is looked up as a model body; IDs whose brep can't be
            // found are skipped.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                foreach (var id in Definition.BodyIDs)
                {
                    var ent = Model.GetBrep(Model.Bodies[id]);
                    if (ent != null)
                    {
                        // Each item is created with an empty block-reference stack.
                        var si = new SelectedItem(new Stack<devDept.Eyeshot.Entities.BlockReference>(), ent);
                        m_MeshSelectionStep.Add(si);
                    }
                }
                m_HighlightMeshes.Clear(true);
                m_HighlightMeshes.Add(m_MeshSelectionStep.Selection, false, true);
            }

            // Selection starts in every case, so restored meshes can be changed before accepting.
            SelectionSequence.Start();
        }
    }
}

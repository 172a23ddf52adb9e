/*
 * Creates or edits an auto-repair feature for one mesh entity. A single-entity selection step
 * accepts only MeshWithIDs, and the accepted mesh is highlighted orange. On accept, the mesh is
 * resolved to its body and stored as the definition's target. When the definition already names a
 * target body, its mesh is pre-added to the step instead of starting the selection.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Collections;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI {

    public class MeshAutoRepairCommand : AModelFeatureCommand<MeshAutoRepairFeature, MeshAutoRepairDefinition> {

        public event EventHandler SelectionChanged;

        HighlightSet m_HighlightMesh;
        ASelectionStep m_MeshSelectionStep;

        public MeshAutoRepairCommand() : this(null) {

        }

        public MeshAutoRepairCommand(object feature) : base(feature, Resources.Resources.sMeshAutorepair, typeof(MeshAutoRepairCommand).FullName) {

            UIProvider = new UserControlBaseUICommand() {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(MeshAutoRepairSC),
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true
            };

            // Single selection of one MeshWithIDs entity. The accept handler refreshes the
            // highlight and raises SelectionChanged.
            m_MeshSelectionStep = new EntityByTypeSelection(
                typeof(MeshWithIDs),
                SelectionModes.Single,
                SelectionFilterTypes.Entity,
                Resources.Resources.sSelectMesh,
                    1);
            m_MeshSelectionStep.OnAccept += M_MeshSelectionStep_OnAccept;

            this.SelectionSequence = new SelectionSequence(m_MeshSelectionStep);
        }
        void M_MeshSelectionStep_OnAccept(object sender, EventArgs e) {
            m_HighlightMesh.Clear(true);
            m_HighlightMesh.Add(m_MeshSelectionStep.Selection);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Shared by accept and cancel. The highlight set exists only after OnStart passes its
        /// viewport check, hence the null-conditional call.
        /// </summary>
        private void Cleanup() {
            m_HighlightMesh?.Clear(true);

            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        /// <summary>
        /// A still-active step is accepted first, so its current pick counts.
        /// </summary>
        protected override void OnAccept(ref bool veto) {
            if (SelectionSequence.State == InteractionStates.SelectionActive) {
                SelectionSequence.CurrentStep.Accept();
            }

            // The single-selection step is read with First(), so accepting with nothing selected
            // is vetoed before the body is read.
            if (!m_MeshSelectionStep.Selection.Any()) {
                veto = true;
                return;
            }
            // Only the first selected entity is used; it is mapped back to the body that owns it.
            Body body = Model.GetBody(m_MeshSelectionStep.Selection.First());
            Definition.TargetBody.Body = body;

            Cleanup();
            base.OnAccept(ref veto);
        }
        protected override void OnCancel(ref bool veto) {
            Cleanup();
        }
        /// <summary>
        /// A missing or hidden viewport cancels the command before any feature is prepared.
        /// </summary>
        protected override void OnStart() {
            if (Viewport == null || !Viewport.Visible) {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sMeshAutorepair);
            m_HighlightMesh = new HighlightSet(Viewport) {
                Color = Color.Orange
            };

            // The stored target's mesh is added with an empty block-reference stack. If no mesh is
            // found, the step stays empty and the highlight is only cleared.
            if (Definition.TargetBody?.Body != null) {
                MeshWithIDs mesh = Model.GetMesh(Definition.TargetBody);
                if (mesh != null) {
                    m_MeshSelectionStep.Add(new SelectedItem(new System.Collections.Generic.Stack<BlockReference>(), mesh));
                }
                m_HighlightMesh.Clear(true);
                m_HighlightMesh.Add(m_MeshSelectionStep.Selection);
            }
            else {
                this.SelectionSequence.Start();
            }
        }
    }
}

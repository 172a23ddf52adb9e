/*
 * Creates or edits a feature that converts Brep bodies to meshes. A selection step for Brep bodies
 * collects one or more bodies, which are highlighted orange when the step is accepted. On accept,
 * the IDs of all selected bodies go into the definition, and the first body becomes its target
 * body. When editing, the stored IDs are used to pre-fill the step instead of starting the
 * selection.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Actions;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Drawing;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI {

    public class MeshConvertBrepCommand : AModelFeatureCommand<MeshConvertBrepFeature, MeshConvertBrepDefinition> {

        HighlightSet m_HighlightBreps;
        BodySelectionStep m_BodySelectionStep;

        public MeshConvertBrepCommand() : this(null) {

        }
        public MeshConvertBrepCommand(object feature) : base(feature, Resources.Resources.sBrep2Mesh, typeof(MeshConvertBrepCommand).FullName) {

            UIProvider = new UserControlBaseUICommand() {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(MeshConvertBrepSC),
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true
            };

            // Accepts Brep bodies only; its accept handler replaces the highlight with the current
            // selection.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, "Select bodies");
            m_BodySelectionStep.OnAccept += M_BrepSelectionStep_OnAccept;

            this.SelectionSequence = new SelectionSequence(m_BodySelectionStep);
        }
        public override CommandUIControl UIProvider { get; protected set; }

        private void Cleanup() {
            m_HighlightBreps?.Clear(true);

            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }
        void M_BrepSelectionStep_OnAccept(object sender, EventArgs e) {
            m_HighlightBreps.Clear(true);
            m_HighlightBreps.Add(m_BodySelectionStep.Selection);
        }

        /// <summary>
        /// A still-active step is accepted first, so the current pick is included.
        /// </summary>
        protected override void OnAccept(ref bool veto) {
            if (SelectionSequence.State == InteractionStates.SelectionActive) {
                SelectionSequence.CurrentStep.Accept();
            }


            // With nothing selected, BodyIDs receives an empty sequence and TargetBody becomes
            // null.
            Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();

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

            PrepareFeature(Resources.Resources.sBrep2Mesh);
            m_HighlightBreps = new HighlightSet(Viewport) {
                Color = Color.Orange
            };

            // Each stored ID is looked up in Model.Bodies and re-added to the step, so the
            // highlight shows the bodies of the edited definition.
            if (Definition.BodyIDs.Data.Count > 0) {
                foreach (string bid in Definition.BodyIDs) {
                    m_BodySelectionStep.AddBody(Model.Bodies[bid]);
                }
                m_HighlightBreps.Clear(true);
                m_HighlightBreps.Add(m_BodySelectionStep.Selection);
            }
            else {
                this.SelectionSequence.Start();
            }
        }
    }
}

using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using System;
using System.Linq;

namespace MiteVex.LaserTools.CAD.UI {
    /// <summary> Command that converts a selected mesh body into a point cloud </summary>
    public class PointCloudConvertMeshCommand : AModelFeatureCommand<PointCloudConvertMeshFeature, PointCloudConvertMeshDefinition> {
        /// <summary>
        /// Created in OnStart, so it is null until the command starts; Cleanup checks for that.
        /// </summary>
        HighlightSet m_HighlightBody;

        BodySelectionStep m_BodySelectionStep;


        /// <summary> Default constructor </summary>
        public PointCloudConvertMeshCommand() : this(null) {
        }

        /// <summary> Constructor </summary>
        /// <param name="feature"> The feature used to run the command</param>
        public PointCloudConvertMeshCommand(object feature) : base(feature, "PointCloudConvertMeshCommand", typeof(PointCloudConvertMeshCommand).FullName, string.Empty) {
            UIProvider = new UserControlBaseUICommand() {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(PointCloudConvertMeshSC),
                ContextFormType = typeof(DefaultCommandContextForm),
                UseContextForm = true
            };

            // Only mesh bodies can be picked for conversion.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Mesh, "Select bodies");
            m_BodySelectionStep.OnAccept += M_BodySelectionStep_OnAccept;


            SelectionSequence = new SelectionSequence(m_BodySelectionStep);

        }

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Redraws the highlight from scratch after each accepted selection, so bodies taken out of
        /// the selection lose their highlight.
        /// </summary>
        private void M_BodySelectionStep_OnAccept(object sender, EventArgs e) {
            m_HighlightBody.Clear();
            m_HighlightBody.Add(m_BodySelectionStep.Selection, false, true);
        }
        /// <summary> The UI provider of this command </summary>
        public override CommandUIControl UIProvider {
            get; protected set;
        }

        private void Cleanup() {
            // Clear any selection highlight
            m_HighlightBody?.Clear();
            ClearPreview();

            if (Viewport != null) {
                Viewport.SelectionMgr.ClearSelection(false, true);
                Viewport.SelectionMgr.Mode = SelectionModes.None;
            }
        }

        /// <summary>
        /// The open step is accepted first so its latest picks are included in the body list stored
        /// below.
        /// </summary>
        protected override void OnAccept(ref bool veto) {

            // If there is an open selection step, accept it
            if (SelectionSequence.State == InteractionStates.Run)
                SelectionSequence.CurrentStep.Accept();

            // Add selected bodies to the definition
            Definition.BodyIDs.SetData(m_BodySelectionStep.SelectedBodies.Select(b => b.ID));

            // Use the first selected body as target body
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();

            // Highlight and selection are cleared before the base accept builds the feature.
            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto) {

            Cleanup();

        }

        protected override void OnStart() {
            // Nothing to do if the viewport is null or not visible
            if (Viewport == null || !Viewport.Visible) {
                Cancel();
                return;
            }

            // Feature implementation common code
            PrepareFeature("PointCloudConvertMesh");

            // Fancy selection highlight handler
            m_HighlightBody = new HighlightSet(Viewport) {
                Color = System.Drawing.Color.Orange
            };

            // Pre selected feature - need to select only body
            if (Definition.BodyIDs.Data.Count > 0) {
                // Each stored ID must still exist in Model.Bodies for the lookup to succeed.
                foreach (string item in Definition.BodyIDs)
                    m_BodySelectionStep.AddBody(Model.Bodies[item]);

                m_HighlightBody.Clear();
                m_HighlightBody.Add(m_BodySelectionStep.Selection, false, true);
            } // Else start with selection
            else {
                SelectionSequence.Start();
            }
        }
    }
}

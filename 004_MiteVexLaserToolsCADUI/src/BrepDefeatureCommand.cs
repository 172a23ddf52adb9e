/*
 * Implements a modeling command that lets the user pick one Brep body, collects its removable
 * topology elements into Features, and previews any of them as translucent temporary meshes in the
 * viewport. The constructor builds a one-step body selection sequence. Accepting that step records
 * the body IDs and the target body, then SetBrep fills Features and raises SelectionChanged so the
 * BrepDefeatureSC side control can refresh. OnStart either restores bodies saved in an existing
 * definition or starts interactive selection. OnAccept writes SelectedFeatureIndices into the
 * definition and resets the viewport before the base accept runs.
 */
#region       References
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using MiteVex.LaserTools.Core.Entities;
#endregion

namespace MiteVex.LaserTools.CAD.UI
{
    public class BrepDefeatureCommand : AModelFeatureCommand<BrepDefeatureFeature, BrepDefeatureFeatureDefinition>
    {
        #region Fields
        private BrepWithIDs m_WorkingBrep;
        private BodySelectionStep m_BodySelectionStep;
        #endregion

        public BrepDefeatureCommand() : this(null)
        { }

        public BrepDefeatureCommand(object feature) :
            base(feature, "BrepDefeatureCommand", typeof(BrepDefeatureCommand).FullName, string.Empty)
        {
            UIProvider = new UserControlBaseUICommand { Command = this, UseCommandSideControl = true, SideControlType = typeof(BrepDefeatureSC) };

            // The step only accepts Brep bodies, and its accept handler is the single place where
            // the definition learns which bodies were picked.
            m_BodySelectionStep = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBodies, 1, null);
            m_BodySelectionStep.OnAccept += M_BodySelectionStep_OnAccept;
            SelectionSequence = new SelectionSequence(new ASelectionStep[] { m_BodySelectionStep });
        }
        /// <summary>
        /// Stays null until SetBrep finds a working Brep whose body matches the definition's target
        /// body.
        /// </summary>
        public Brep.TopologyElement[] Features;
        /// <summary>
        /// Filled from outside the class and copied into Definition.FeatureIndices only when the
        /// command is accepted.
        /// </summary>
        public List<int> SelectedFeatureIndices = new List<int>();

        /// <summary>
        /// Raised at the end of every SetBrep call, including calls where Features did not change.
        /// </summary>
        public event EventHandler SelectionChanged;

       

        /// <summary>
        /// Every selected body ID is stored, but only the first selected body becomes TargetBody.
        /// </summary>
        private void M_BodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            Definition.BodyIDs.SetData(from b in m_BodySelectionStep.SelectedBodies select b.ID);
            Definition.TargetBody.Body = m_BodySelectionStep.SelectedBodies.FirstOrDefault();
            SetBrep();
        }

        public override CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Shared by accept and cancel so preview meshes, the current selection and the selection
        /// mode do not outlive the command.
        /// </summary>
        private void Cleanup()
        {
            Viewport.TempEntities.Clear();
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection(false, true);
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // If the user accepts before the selection step is finished, accepting the current
            // step first runs M_BodySelectionStep_OnAccept, so the body IDs are still recorded.
            if (SelectionSequence.State != InteractionStates.Finished)
                SelectionSequence.CurrentStep?.Accept();

            Definition.FeatureIndices.SetData(SelectedFeatureIndices);

            Cleanup();

            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport there is nothing to preview or select in, so the command
            // cancels immediately.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            base.PrepareFeature("BrepDefeatureCommand");

            // When editing a feature that already has bodies, they are added straight to the step
            // and the interactive sequence is not started.
            if (Definition.BodyIDs.Data.Count > 0)
            {
                foreach (string bodyId in Definition.BodyIDs)
                    m_BodySelectionStep.AddBody(Model.Bodies[bodyId]);

                SetBrep();
            }
            else
            {
                SelectionSequence.Start();

            }
        }

        private void SetBrep()
        {
            m_WorkingBrep = m_BodySelectionStep.Selection.FirstOrDefault()?.Item as BrepWithIDs;
            // Features is refreshed only when the selected item's body is the definition's target
            // body; otherwise it keeps its previous value.
            if (Model.GetBody(m_WorkingBrep) == Definition.TargetBody.Body)
            {
                if (m_WorkingBrep != null)
                {
                    Features = m_WorkingBrep.GetRemovableElements();
                }
            }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void DisplayFeature(Brep.TopologyElement feature)
        {
            Viewport.TempEntities.Clear();

            // Shell 0 addresses the outer face array; shell n above 0 maps to Inners[n-1], so
            // shell 2 reads Inners[1].
            Brep.Face[] mainBrepfaces = (feature.Shell == 0) ? m_WorkingBrep.Faces : m_WorkingBrep.Inners[feature.Shell - 1];
            foreach (int faceIndex in feature.InnerFaces)
            {
                FastMesh faceMesh = mainBrepfaces[faceIndex].Tessellation;
                // Faces with an empty tessellation are skipped, so they never add an empty mesh to
                // the preview.
                if (faceMesh.PointArray.Length > 0)
                {
                    faceMesh.Regen(0.1);

                    // Alpha 200 of 255 keeps the highlight partly see-through over the body.
                    Viewport.TempEntities.Add(faceMesh, Color.FromArgb(200, Color.OrangeRed));
                }
            }

            Viewport.Invalidate();
        }
    }
}

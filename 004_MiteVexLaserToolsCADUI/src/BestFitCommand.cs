/*
 * Runs an interactive best-fit command in which the user picks a working body and then a matching
 * body, each a Brep, mesh or point cloud. When that pair of picks finishes and the definition
 * holds no reference body, a second sequence asks for a point cloud. Each accepted pick repaints a
 * translucent highlight set for its body. On start, bodies already stored in the definition are
 * loaded into their steps. Accept first completes any pick still in progress, and only with both
 * bodies chosen writes them into the definition and clears highlights and selection. Cancel does
 * the same cleanup.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BestFitCommand : AModelFeatureCommand<BestFitFeature, BestFitDefinition>
    {
        #region Constructors

        public BestFitCommand() : this(null)
        { }

        public BestFitCommand(object feature) : base(feature, Resources.Resources.sBestFit, typeof(BestFitCommand).FullName, string.Empty)
        {
            UIProvider = new MiteVex.LaserTools.Core.UI.CommandUI.UserControlBaseUICommand
            {
                Command = this,
                UseCommandSideControl = true,
                SideControlType = typeof(BestFitSC)
            };
            m_WorkingBodySelectionStep = new BodySelectionStep(BodyTypes.Brep | BodyTypes.Mesh | BodyTypes.PointCloud, Resources.Resources.sBestFitSourceBody, 1, null);
            m_WorkingBodySelectionStep.OnAccept += M_WorkingBodySelectionStep_OnAccept;
            m_MatchingBodySelectionStep = new BodySelectionStep(BodyTypes.Brep | BodyTypes.Mesh | BodyTypes.PointCloud, Resources.Resources.sBestFitTargetBody, 1, null);
            m_MatchingBodySelectionStep.OnAccept += M_MatchingBodySelectionStep_OnAccept;

            // The reference pick accepts only PointCloudWithIDs entities and has its own sequence,
            // so it can be started on its own after the main sequence ends.
            m_ReferenceBodySelectionStep = new EntityByTypeSelection(typeof(PointCloudWithIDs), SelectionModes.Direct, SelectionFilterTypes.PointCloud, Resources.Resources.sBestFitReferenceBody, 1);
            m_ReferenceBodySelectionStep.OnAccept += M_ReferenceBodySelectionStep_OnAccept;
            m_ReferenceBodySelectionSequence = new SelectionSequence(m_ReferenceBodySelectionStep);

            // The order here fixes the pick order: working body first, then matching body.
            this.SelectionSequence = new SelectionSequence(m_WorkingBodySelectionStep, m_MatchingBodySelectionStep);
            this.SelectionSequence.OnSequenceFinish += SelectionSequence_OnSequenceFinish;
        }

        #endregion

        private void SelectionSequence_OnSequenceFinish(object sender, EventArgs e)
        {
            // A reference body already in the definition means no extra pick is asked for.
            if (Definition.ReferenceBody?.Body == null)
            {
                m_ReferenceBodySelectionSequence.Start();
            }
        }

        public SelectionSequence ReferenceBodySelectionSequence => m_ReferenceBodySelectionSequence;

        public override MiteVex.LaserTools.Core.UI.CommandUIControl UIProvider { get; protected set; }

        private void M_ReferenceBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            Model model = Document.Definition as Model;
            if (model == null) return;

            // The selection yields a display entity. The model body with the same ID is what gets
            // stored, so if no body matches, ReferenceBody.Body ends up null.
            PointCloudWithIDs selectedPointCloud = m_ReferenceBodySelectionStep.Selection.FirstOrDefault()?.Item as PointCloudWithIDs;

            if (selectedPointCloud == null) return;

            Definition.ReferenceBody.Body = model.Bodies.FirstOrDefault(bb => bb.ID == selectedPointCloud.ID);
        }

        private void M_MatchingBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            // Clearing before adding makes a repeated accept replace the highlight rather than
            // stack a second one.
            m_HighlightMatchingBody.Clear();
            m_HighlightMatchingBody.Add(m_MatchingBodySelectionStep.Selection);
        }

        private void M_WorkingBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            m_HighlightWorkingBody.Clear();
            m_HighlightWorkingBody.Add(m_WorkingBodySelectionStep.Selection);
        }

        private void Cleanup()
        {
            // Null-conditional because OnStart can call Cancel, and so reach this method, before
            // either highlight set has been created.
            m_HighlightWorkingBody?.Clear();
            m_HighlightMatchingBody?.Clear();
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.None;
        }

        protected override void OnAccept(ref bool veto)
        {
            // While a pick is in progress, an accept only confirms that pick and vetoes closing.
            // The first press confirms the working body, the second the matching body, and a third
            // commits.
            if (m_WorkingBodySelectionStep.State == InteractionStates.InProgress)
            {
                m_WorkingBodySelectionStep.Accept();
                veto = true;
                return;
            }
            else if (m_MatchingBodySelectionStep.State == InteractionStates.InProgress)
            {
                m_MatchingBodySelectionStep.Accept();
                veto = true;
                return;
            }
            // The command stays open until each step holds at least one body.
            if (m_WorkingBodySelectionStep.SelectedBodies.Count == 0 || m_MatchingBodySelectionStep.SelectedBodies.Count == 0)
            {
                veto = true;
                return;
            }
            // Only the first selected body of each step is used.
            Definition.TargetBody.Body = m_WorkingBodySelectionStep.SelectedBodies[0];
            Definition.MatchingBody.SetData(m_MatchingBodySelectionStep.SelectedBodies[0]);
            // Highlights and selection are cleared before the base accept runs.
            Cleanup();
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // With no visible viewport the command cancels before creating highlight sets or
            // touching the definition.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }
            PrepareFeature("BestFit");
            // An alpha of 80 out of 255 makes the highlights translucent. The two post-selection
            // colours tell the working body from the matching body.
            m_HighlightWorkingBody = new HighlightSet(Viewport)
            {
                Color = Color.FromArgb(80, App.Settings.SelectionSettings.PostSelectionColor1)
            };
            m_HighlightMatchingBody = new HighlightSet(Viewport)
            {
                Color = Color.FromArgb(80, App.Settings.SelectionSettings.PostSelectionColor2)
            };
            m_MatchingBodySelectionStep.Viewport = Viewport;
            // The reference step and its sequence need the viewport before
            // SelectionSequence_OnSequenceFinish can start them.
            m_ReferenceBodySelectionStep.Viewport = Viewport;
            ReferenceBodySelectionSequence.Viewport = Viewport;

            // A matching body from the definition is preselected and highlighted, so its pick is
            // already filled.
            if (Definition.MatchingBody?.Body != null)
            {
                m_MatchingBodySelectionStep.AddBody(Definition.MatchingBody.Body);
                m_HighlightMatchingBody.Clear();
                m_HighlightMatchingBody.Add(m_MatchingBodySelectionStep.Selection);
                if (Definition.TargetBody?.Body == null)
                {
                    SelectionSequence.Start();
                }
            }
            // A stored target body is likewise preselected. Without one, the pick sequence starts.
            if (Definition.TargetBody?.Body != null)
            {
                m_WorkingBodySelectionStep.AddBody(Definition.TargetBody.Body);
                m_HighlightWorkingBody.Clear();
                m_HighlightWorkingBody.Add(m_WorkingBodySelectionStep.Selection);
            }
            else
            {
                SelectionSequence.Start();
            }
        }

        #region Private fields

        /// <summary>
        /// The two sets are created in OnStart, one per body, and emptied by Cleanup.
        /// </summary>
        private HighlightSet m_HighlightWorkingBody;

        private HighlightSet m_HighlightMatchingBody;

        private BodySelectionStep m_WorkingBodySelectionStep;
        private BodySelectionStep m_MatchingBodySelectionStep;
        private ASelectionStep m_ReferenceBodySelectionStep;
        private SelectionSequence m_ReferenceBodySelectionSequence;
        #endregion
    }
}

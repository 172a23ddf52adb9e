/*
 * Builds a Boolean feature from one target solid body and a set of tool solid bodies that the user
 * picks in the viewport. A two-step selection sequence collects the target first and then the
 * tools, and each finished step writes into the feature definition. When an existing feature is
 * edited, OnStart puts its stored bodies back into both steps before the sequence runs. Accepting
 * needs a target and then passes control to the base feature command. Accept and cancel both clear
 * the highlight, preview and viewport selection.
 */
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace MiteVex.LaserTools.CAD.UI
{
    public class BooleanCommand : AModelFeatureCommand<BooleanFeature, BooleanDefinition>
    {
        /// <summary>
        /// Step 0 of the sequence; while it is active its accepted selection is shown in
        /// m_TargetBodyHighlight.
        /// </summary>
        private BodySelectionStep m_TargetBodySelectionStep;
        private BodySelectionStep m_ToolBodySelectionStep;
        /// <summary>
        /// Created in OnStart for each run and cleared again by Cleanup.
        /// </summary>
        private HighlightSet m_TargetBodyHighlight;
        public BooleanCommand() : this(null) { }

        public BooleanCommand(object feature) : base(feature, Resources.Resources.sBooleanGeneral, typeof(BooleanCommand).FullName, string.Empty)
        {

            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                ContextFormType = typeof(frmCAD3DCommandDefault),
                UseContextForm = true,
                UseCommandSideControl = true,
                SideControlType = typeof(BooleanSC)
            };

            m_TargetBodySelectionStep = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBrep, 1, Resources.Resources.sSelectBrep);
            m_TargetBodySelectionStep.OnAccept += M_TargetBodySelectionStep_OnAccept;
            m_ToolBodySelectionStep = new BodySelectionStep(BodyTypes.Brep, Resources.Resources.sSelectBreps, 0, Resources.Resources.sSelectBreps);
            SelectionSequence = new SelectionSequence(new List<ASelectionStep> { m_TargetBodySelectionStep, m_ToolBodySelectionStep });
            SelectionSequence.OnStepFinish += SelectionSequence_OnStepFinish;
        }

        /// <summary>
        /// Redraws the target highlight so that only the accepted target body is marked. Exceptions
        /// are swallowed, so a failed redraw does not stop the selection flow.
        /// </summary>
        private void M_TargetBodySelectionStep_OnAccept(object sender, EventArgs e)
        {
            try
            {
                m_TargetBodyHighlight.Clear(true);
                m_TargetBodyHighlight.Add(m_TargetBodySelectionStep.Selection, false, true);
                Viewport.Entities.Regen();
                Viewport.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// The step index follows the list order given to the SelectionSequence constructor: 0 is
        /// the target body and 1 is the tool bodies.
        /// </summary>
        private void SelectionSequence_OnStepFinish(object sender, SelectionStepEventArgs e)
        {
            if (e.StepIndex == 0)
            {
                Definition.TargetBody.Body = m_TargetBodySelectionStep.SelectedBodies.FirstOrDefault();
            }
            else if (e.StepIndex == 1)
            {
                // Tool bodies are stored by ID only.
                Definition.ToolBodyIDs.SetData(m_ToolBodySelectionStep.SelectedBodies.Select(b => b.ID));
            }
        }

        public override MiteVex.LaserTools.Core.UI.CommandUIControl UIProvider { get; protected set; }

        /// <summary>
        /// Shared by accept and cancel so that the viewport goes back to plain additive selection.
        /// </summary>
        void Cleanup()
        {
            m_TargetBodyHighlight?.Clear(true);
            ClearPreview();
            Viewport.SelectionMgr.ClearSelection();
            Viewport.SelectionMgr.Mode = SelectionModes.Add;
        }

        protected override void OnAccept(ref bool veto)
        {
            // A step that is still running is accepted first, so a selection made without a
            // per-step confirm still counts. Both branches call the same Accept.
            if (SelectionSequence.State == InteractionStates.Running)
            {
                if (SelectionSequence.CurrentStepIndex == 0)
                {
                    SelectionSequence.CurrentStep.Accept(); // Accept target body step
                }
                else
                {
                    SelectionSequence.CurrentStep.Accept(); // Accept tool bodies step
                }
            }

            // Accepting needs a selected target; with none the accept is vetoed and the command
            // stays open.
            if (!m_TargetBodySelectionStep.Selection.Any())
            {
                veto = true;
                return;
            }
            // The target body is resolved again from the first selected item, which replaces the
            // value set by the step-finish handler.
            Definition.TargetBody.Body = Model.GetBody(m_TargetBodySelectionStep.Selection.First());

            Cleanup();
            // The base accept runs only after the local cleanup.
            base.OnAccept(ref veto);
        }

        protected override void OnCancel(ref bool veto)
        {
            Cleanup();
        }

        protected override void OnStart()
        {
            // Without a visible viewport nothing can be picked, so the command cancels itself
            // straight away.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel(false);
                return;
            }

            PrepareFeature(Resources.Resources.sBooleanGeneral);

            // Create scoped highlight entities
            m_TargetBodyHighlight = new HighlightSet(Viewport)
            {
                Color = Color.FromArgb(120, Color.Lime)
            };

            // Restores the stored target body into its step when an existing feature is being
            // edited.
            if (Definition.TargetBody.Body != null)
            {
                var item = Model.GetBrep(Definition.TargetBody);
                if (item != null)
                {
                    m_TargetBodySelectionStep.Selection.Add(new SelectedItem(item));
                }
            }

            // IDs whose lookup throws are skipped, so one stale tool ID does not stop the others
            // from being restored.
            foreach (var id in Definition.ToolBodyIDs)
            {
                try
                {
                    
                var item = Model.GetBrep(Model.Bodies[id]);
                    if (item != null)
                    {
                        m_ToolBodySelectionStep.Selection.Add(new SelectedItem(item));
                    }
                }
                catch { }
            }
            // The tool step is accepted before the target step. Each step is accepted only if it
            // was pre-filled.
            if (m_ToolBodySelectionStep.EntityCount > 0)
            {
                m_ToolBodySelectionStep.Accept();
            }
            if (Definition.TargetBody.Body != null)
            {
                m_TargetBodySelectionStep.Accept();
            }

     
            // The sequence starts when the definition has a target body reference or holds no tool
            // IDs.
            if (Definition.TargetBody != null || Definition.ToolBodyIDs.Count() == 0)
            {
                SelectionSequence.Start();
            }
        }
    }
}

/*
 * Asks the user to select one face of a Part. StartWork then runs a NormalDeviationCheckWorkunit
 * asynchronously on the active project, using the current angle threshold and minimum path length.
 * Problems reported by the work unit are copied into FoundProblems and passed on through
 * ProblemsChanged, and completion and failure are passed on as WorkCompleted and WorkFailed.
 * SetHighlight picks one problem, which OnDrawOverlay draws with its moves and its
 * maximum-deviation normal.
 */
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class NormalDeviationCommand : ACommand
    {
        
        /// <summary>
        /// Non-null while a check is running. The OnWorkEnded handler clears it, and only then will
        /// StartWork begin a new check.
        /// </summary>
        NormalDeviationCheckWorkunit m_WorkUnit;
        NormalDeviationProblem m_HighlightProblem = null;
        public NormalDeviationCommand() : base(true, true, false,
                  typeof(NormalDeviationCommand).Name,
                  typeof(NormalDeviationCommand).FullName,
                  typeof(NormalDeviationCommand).Name,
                  Resources.Resources.sCAMNormalDeviation)
        {
            SelectionSequence = new SelectionSequence(new ASelectionStep[]
            {
                new EntityByParentTypeSelection(typeof(Part) ,
                SelectionModes.single, SelectionFilterTypes.Face,
                Resources.Resources.sCAMSelectReferenceFaces)
            });
            UIProvider = new UserControlBaseUICommand
            {
                Command = this,
                UseContextForm = false,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideNormalDeviationCheck),
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }
        /// <summary>
        /// Degrees; passed on as the work unit's AngleToleranceDeg.
        /// </summary>
        internal double AngleThreshold { get; set; } = 15.0;
        /// <summary>
        /// Passed on as the work unit's MinMoveLengthSum.
        /// </summary>
        internal double MinPathLength { get; set; } = 0.1;
        internal List<NormalDeviationProblem> FoundProblems { get; private set; }

        public event EventHandler ProblemsChanged;
        public event EventHandler WorkCompleted;
        public event EventHandler WorkFailed;

        public void StartWork()
        {
            // A call made while a check is still running is ignored.
            if (m_WorkUnit != null) return;
            FoundProblems = new List<NormalDeviationProblem>();
            // ProblemsChanged is invoked without a null check, so a handler must be subscribed
            // before StartWork. Here it announces the emptied list.
            ProblemsChanged.Invoke(this, EventArgs.Empty);
            SetHighlight(null);
            // The check runs on the active project of the LaserToolsApp and uses the face chosen
            // in the first selection step.
            m_WorkUnit = new NormalDeviationCheckWorkunit(((LaserToolsApp)App).ActiveProject,
              SelectionSequence[0].Selection)
            { AngleToleranceDeg = AngleThreshold, MinMoveLengthSum = MinPathLength };
            m_WorkUnit.OnWorkEnded += M_WorkUnit_OnWorkEnded;
            m_WorkUnit.OnWorkFailed += M_WorkUnit_OnWorkFailed;
            m_WorkUnit.OnWorkCompleted += M_WorkUnit_OnWorkCompleted;
            m_WorkUnit.ProblemsChanged += M_WorkUnit_ProblemsChanged;
            m_WorkUnit.StartAsync();
        }

        internal void SetHighlight(NormalDeviationProblem ndp)
        {
            m_HighlightProblem = ndp;
            Viewport.Invalidate();
        }

        private void M_WorkUnit_OnWorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            WorkCompleted.Invoke(this, EventArgs.Empty);
        }
        private void M_WorkUnit_OnWorkEnded(object sender, devDept.WorkUnitEventArgs e)
        {
            m_WorkUnit = null;
        }
        private void M_WorkUnit_OnWorkFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            WorkFailed.Invoke(this, EventArgs.Empty);
        }
        private void M_WorkUnit_ProblemsChanged(object sender, EventArgs e)
        {
            // Copies into a new list, so a list a subscriber already holds does not change under
            // it.
            FoundProblems = new List<NormalDeviationProblem>(m_WorkUnit.FoundProblems);
            ProblemsChanged.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDrawOverlay(DrawOverlayEventArgs args)
        {
            base.OnDrawOverlay(args);
            if (m_HighlightProblem != null)
            {
                foreach (var move in m_HighlightProblem.Moves)
                {
                    // The move with the largest deviation is drawn red at width 4, and the other
                    // moves orange at width 2.
                    if (move == m_HighlightProblem.MaxDeviationMove)
                        OverlayUtil.DrawHighlight(Viewport, move.GlobalFrame.GetTransform(), move.MoveCurve, 32, Color.Red, 4, false);
                    else
                        OverlayUtil.DrawHighlight(Viewport, move.GlobalFrame.GetTransform(), move.MoveCurve, 32, Color.Orange, 2, false);

                }
                // A stroke five units along MaxDeviationNormal, starting at the point of largest
                // deviation.
                var line = new Line(m_HighlightProblem.MaxDeviationPoint, m_HighlightProblem.MaxDeviationPoint + m_HighlightProblem.MaxDeviationNormal * 5);
                OverlayUtil.DrawHighlight(Viewport, line, 1, Color.Red, 2, false);
            }
        }

    }
}

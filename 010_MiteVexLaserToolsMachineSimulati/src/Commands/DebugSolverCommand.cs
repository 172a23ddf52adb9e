/*
 * Lets the user pick a move by left-clicking the move under the cursor, highlights it in red, and
 * poses the active project's machine at the controller's solution for ProgressOnMove along that
 * move. OnStart must run first, because it fetches the project and creates the highlight that the
 * SelectedMove setter uses. Accept and cancel both clear the highlight.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Simulation;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Drawing;
using System.Windows.Forms;
using Serilog;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class DebugSolverCommand : ACommand
    {
        public event EventHandler SelectionChanged;

        private Project m_Project;
        private MoveHighlight m_Highlight;
        private ACAMMove m_SelectedMove;

        public DebugSolverCommand() :
            base(true, true, false, "Debug solver", typeof(DebugSolverCommand).FullName, null, "debug solver")
        {
            this.UIProvider = new CommandUIControl()
            {
                SideControlType = typeof(SCDebugSolverCommand),
                UseCommandSideControl = true,
            };
        }

        public override CommandUIControl UIProvider { get; protected set; }

        public ACAMMove SelectedMove
        {
            get
            {
                return m_SelectedMove;
            }
            set
            {
                // Assigning the move that is already selected does nothing, so there is no
                // re-solve and no event.
                if(m_SelectedMove != value)
                {
                    m_SelectedMove = value;
                    m_Highlight.ActiveMove = m_SelectedMove;

                    // The machine is posed before SelectionChanged fires, so listeners see the new
                    // pose.
                    Update();

                    SelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Setting this does not re-solve; Update must be called to apply a new progress.
        /// </summary>
        public double ProgressOnMove { get; set; }

        public Project Project => m_Project;

        public void Update()
        {
            if (m_Project is null || SelectedMove is null)
            {
                return;
            }

            try
            {
                // The solve starts from the stored start configuration of the move and is
                // evaluated at ProgressOnMove.
                CAMNodeSolution startConfig = m_Project.MoveSolutions.GetStartConfig(SelectedMove);
                JointConfiguration moveSolution = m_Project.Controller.GetSolution(SelectedMove, ProgressOnMove, startConfig.JointConfiguration, true);
                moveSolution.Apply();

                m_Project.Viewport.Entities.Regen();
                m_Project.Viewport.Invalidate();
            }
            catch
            {
                
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Takes the active project when the command starts; without one the command cancels at
            // once.
            m_Project = LaserToolsApp.Instance.ActiveProject;

            if (m_Project is null)
            {
                Cancel(false); return;
            }

            m_Highlight = new MoveHighlight(m_Project.Viewport) { Color = Color.Red };
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            Cleanup();
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            Cleanup();
        }

        private void Cleanup()
        {
            if (m_Highlight != null)
                m_Highlight.ActiveMove = null;
            // Safe to call twice, since a null highlight is skipped.
            m_Highlight = null;
        }

        protected override void OnMouseClick(MouseEventArgs args)
        {
            base.OnMouseClick(args);

            if (args.Button != MouseButtons.Left) 
                return;

            // HoverMove may be null; in that case the click clears the selection.
            SelectedMove = m_Project.Animation.HoverMove;
        }
    }
}

using System;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.MachineSimulation.UserControls.SideControls;
using MiteVex.LaserTools.Resources;
using System.Collections.Generic;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Kinematics;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Contains the implementation of collision check command
    /// </summary>
    public class CollisionCheckCommand : ACommand
    {
        #region Fields

        /// <summary>
        /// The running collision check work unit
        /// </summary>
        private CollisionCheckWorkUnit m_WorkUnit;
        #endregion

        #region Construction/Cleanup

        /// <summary>
        /// Constructs a collision check command
        /// </summary>
        public CollisionCheckCommand() :
            base(true, true, false, typeof(CollisionCheckCommand).Name, typeof(CollisionCheckCommand).FullName,
                    typeof(CollisionCheckCommand).Name, Resources.Resources.sCAMCollisionCheckCommand)
        {
            // The command's UI appears in a side control of type UserControlSideCollisionCheck,
            // not in a context form.
            this.UIProvider = new UserControlBaseUICommand()
            {
                Command = this,
                UseContextForm = false,
                UseCommandSideControl = true,
                SideControlType = typeof(UserControlSideCollisionCheck),
            };
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the current collisions
        /// </summary>
        public List<CollisionError> Collisions { get; private set; }

        /// <summary>
        /// Gets the exception message of the last work failed event
        /// </summary>
        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Gets the exception of the last work failed event
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Gets the UI provider of this command
        /// </summary>
        public override CommandUIControl UIProvider { get; protected set; }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when work is cancelled
        /// </summary>
        public event EventHandler WorkCancelled;

        /// <summary>
        /// Occurs when work is done
        /// </summary>
        public event EventHandler WorkDone;

        /// <summary>
        /// Occurs when work is failed
        /// </summary>
        public event EventHandler WorkFailed;
        #endregion

        #region Methods

        /// <summary>
        /// Starts the collision check
        /// </summary>
        public void StartWork()
        {
            // Only one check runs at a time; a second start while a work unit exists does nothing.
            if (m_WorkUnit != null)
                return;

            //Remove existing collision errors
            Project proj = LaserToolsApp.Instance.ActiveProject;

            // Going backwards keeps the indexes valid while RemoveAt shifts the later entries.
            // Only collision errors are removed and all other errors stay.
            for (int i = proj.Doc.CurrentErrors.Count - 1; i >= 0; i--)
            {
                if (proj.Doc.CurrentErrors[i] is CollisionError)
                    proj.Doc.CurrentErrors.RemoveAt(i);
            }

            //Create the work unit to run collision check
            m_WorkUnit = new CollisionCheckWorkUnit(proj);
            m_WorkUnit.PrepareData();

            foreach (KeyValuePair<string, Joint> kvp in proj.Machine.ActiveController.JointDictionary)
            {
                if (kvp.Value.Type == JointType.Revolute)
                    m_WorkUnit.MaxJointParamDistances.Add(kvp.Value, 0.2617993877991494);
            }

            // Path samples are taken every 2 units along the toolpath.
            m_WorkUnit.PathStepDistance = 2d;

            // The handlers must be attached before the work starts so that an early finish, cancel
            // or failure is not missed.
            RegisterWorkEvents();
            Viewport.StartWork(m_WorkUnit);
        }
        #endregion

        #region Work Event Handlers/Helpers

        /// <summary>
        /// Registers the work event handlers
        /// </summary>
        private void RegisterWorkEvents()
        {
            Viewport.WorkCompleted += Viewport_WorkCompleted;
            Viewport.WorkCancelled += Viewport_WorkCancelled;
            Viewport.WorkFailed += Viewport_WorkFailed;
        }

        /// <summary>
        /// Unregisters the work event handlers
        /// </summary>
        private void UnregisterWorkEvents()
        {
            Viewport.WorkCompleted -= Viewport_WorkCompleted;
            Viewport.WorkCancelled -= Viewport_WorkCancelled;
            Viewport.WorkFailed -= Viewport_WorkFailed;
        }

        /// <summary>
        /// Handles the work cancelled event of viewport
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void Viewport_WorkCancelled(object sender, EventArgs e)
        {
            // Every handler detaches all three events first, so a later check does not fire these
            // handlers twice.
            UnregisterWorkEvents();
            // On cancel the collisions found so far are still kept.
            Collisions = m_WorkUnit.Collisions;
            Exception = null;
            ErrorMessage = string.Empty;
            // Clearing the work unit is what allows StartWork to run again and makes OnCancel
            // close the command.
            m_WorkUnit = null;

            if (WorkCancelled != null)
                WorkCancelled(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the work completed event of viewport
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void Viewport_WorkCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            UnregisterWorkEvents();
            Collisions = m_WorkUnit.Collisions;
            Exception = null;
            ErrorMessage = string.Empty;
            m_WorkUnit = null;

            if (WorkDone != null)
                WorkDone(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles the work failed event of viewport
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        private void Viewport_WorkFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            UnregisterWorkEvents();
            // On failure the exception and message are stored for listeners to read before
            // WorkFailed is raised.
            Exception = e.Exception;
            ErrorMessage = e.Error?.Message;
            Collisions = m_WorkUnit.Collisions;
            m_WorkUnit = null;

            if (WorkFailed != null)
                WorkFailed(this, EventArgs.Empty);
        }
        #endregion

        #region Command Actions

        /// <summary>
        /// Cancels the collision check
        /// </summary>
        /// <param name="veto">TRUE to prevent this command from closing</param>
        protected override void OnCancel(ref bool veto)
        {
            if (m_WorkUnit != null)
            {
                try
                {
                    Viewport.CancelWork();
                }
                catch { }

                // While a check is running, cancelling stops the work but keeps the command open;
                // a second cancel, after the work unit is cleared, closes it.
                veto = true;
            }
            else
                base.OnCancel(ref veto);
        }

        /// <summary>
        /// Called when the command is started
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
        }
        #endregion
    }
}

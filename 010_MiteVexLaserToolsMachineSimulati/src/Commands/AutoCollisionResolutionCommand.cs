/*
 * Runs an automatic collision-resolution session on the job of the active CAM setup. OnStart keeps
 * a cloned snapshot of the job, and cancelling puts that snapshot back through Undo. The collision
 * check and the resolver each run as a background work unit. State must be Idle before either one
 * can start, and it moves to CheckingCollisions or Resolving while one runs. Each work unit's end
 * handler drops the unit and sets State back to Idle, and any real change of State raises
 * StateChanged. The resolver is set up from the public tuning dictionaries and distances, and it
 * only starts when a collision error is present.
 */
using devDept;
using devDept.Eyeshot;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.Collision;
using MiteVex.LaserTools.CAM.Errors;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class AutoCollisionResolutionCommand : ACommand
    {
        /// <summary>
        /// Backing field of State; write it only through the State setter so that StateChanged is
        /// raised.
        /// </summary>
        private AutoCollisionResolutionCommandState m_State;
        private CollisionResolutionWorkUnit m_ResolutionWorkUnit;
        private CollisionCheckWorkUnit m_CollisionCheckWorkUnit;

        private LaserToolsApp m_App;

        /// <summary>
        /// Clone taken in OnStart. Undo adds a further clone of it to the setup, so the snapshot
        /// object stays separate from the live job and Undo can run more than once.
        /// </summary>
        private CAM.CAMElements.JobBase m_OriginalJob;
        /// <summary>
        /// Collision errors present in the document when the command started.
        /// </summary>
        private List<CollisionError> m_OriginalErrors;

        /// <summary>
        /// These two values go only to the resolution work unit. StartCollisionCheck uses its own
        /// fixed values instead: PI/12 for each revolute joint and a path step of 2.
        /// </summary>
        public Dictionary<Joint, double> CollisionCheckJointParamDistances { get; set; } = new Dictionary<Joint, double>();
        public double CollisionCheckPathStepDistance { get; set; } = 5;

        public double ErrorAngleCost { get; set; }

        internal event EventHandler StateChanged;

        /// <summary>
        /// The resolver receives these dictionary objects themselves, not copies, so changing them
        /// while it runs changes what it reads.
        /// </summary>
        public Dictionary<Joint, double> ResolutionJointCosts { get; set; } = new Dictionary<Joint, double>();
        public Dictionary<Joint, double> ResolutionJointMaxDeltas { get; set; } = new Dictionary<Joint, double>();
        public Dictionary<Joint, double> ResolutionJointSteps { get; set; } = new Dictionary<Joint, double>();
        public double ResolutionSmoothingDistance { get; set; } = 100;

        public CAM.Project Project { get; private set; }

        #region Public Methods

        public AutoCollisionResolutionCommand() : base(true, true, false, typeof(AutoCollisionResolutionCommand).Name, typeof(AutoCollisionResolutionCommand).FullName, typeof(AutoCollisionResolutionCommand).Name, Resources.Resources.sCAMCollsionResolutionAuto)
        {
            UIProvider = new CommandUIControl()
            {
                UseCommandSideControl = true,
                SideControlType = typeof(UserControls.SideControls.SCAutoCollisionResolution)
            };
        }

        #endregion
        #region Properties

        public override CommandUIControl UIProvider
        {
            get; protected set;
        }

        #endregion
        #region Public Internal

        internal AutoCollisionResolutionCommandState State
        {
            get
            {
                return m_State;
            }
            private set
            {
                // The event fires only on a real change, so setting Idle when State is already
                // Idle raises nothing.
                if (m_State != value)
                {
                    m_State = value;
                    StateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        #endregion
        #region Event Handlers

        protected override void OnStart()
        {
            base.OnStart();

            // If there is no active project or no active CAM setup, the command cancels itself
            // before taking the snapshot. m_OriginalJob then stays null, and Undo does nothing.
            m_App = App as LaserToolsApp;
            Project = m_App.ActiveProject;
            if (Project == null)
            {
                Cancel(false);
                return;
            }

            if (Project.ActiveCAMSetup == null)
            {
                Cancel(false);
                return;
            }

            // The clone keeps the snapshot apart from the edits the resolver makes to the live
            // job.
            m_OriginalJob = Project.ActiveCAMSetup.Job.Clone() as CAM.CAMElements.JobBase;
            m_OriginalErrors = Project.Doc.CurrentErrors.OfType<CollisionError>().ToList();
        }

        protected override void OnCancel(ref bool veto)
        {
            base.OnCancel(ref veto);

            // A veto from the base keeps the command open and leaves the job as it is.
            if (veto)
            {
                return;
            }

            Undo();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Empties the live job, refills it from a new clone of the snapshot, and then refreshes
        /// the simulation. It does nothing if OnStart returned before taking a snapshot.
        /// </summary>
        public void Undo()
        {
            if (m_OriginalJob != null)
            {
                Project.ActiveCAMSetup.Job.Clear();
                Project.ActiveCAMSetup.Job.AddRange(m_OriginalJob.Clone() as CAM.CAMElements.JobBase);

                Project.UpdateSimulation();
            }
        }

        public void StartCollisionCheck()
        {
            // Only one background unit may run at a time. A call made while checking or resolving
            // is ignored.
            if (State != AutoCollisionResolutionCommandState.Idle)
            {
                return;
            }

            // The errors are copied to a list first so that removing them from CurrentErrors does
            // not change the collection being enumerated.
            var toRemove = Project.Doc.CurrentErrors.OfType<CollisionError>().ToList();
            foreach (var e in toRemove)
            {
                Project.Doc.CurrentErrors.Remove(e);
            }

            m_CollisionCheckWorkUnit = new CollisionCheckWorkUnit(Project);
            m_CollisionCheckWorkUnit.PrepareData();
            // Each revolute joint gets a limit of PI/12 rad, which is 15 degrees. Joints of other
            // types get no entry.
            foreach (var v in Project.Machine.ActiveController.JointDictionary)
            {
                if (v.Value.Type == JointType.Revolute)
                {
                    m_CollisionCheckWorkUnit.MaxJointParamDistances.Add(v.Value, Math.PI / 12);
                }
            }
            m_CollisionCheckWorkUnit.PathStepDistance = 2;
            // The handler is subscribed, and State set, before StartAsync. That way a fast finish
            // cannot be missed, and a second call made meanwhile sees a non-Idle state.
            m_CollisionCheckWorkUnit.OnWorkEnded += M_CollisionCheckWorkUnit_OnWorkEnded;
            State = AutoCollisionResolutionCommandState.CheckingCollisions;
            m_CollisionCheckWorkUnit.StartAsync();
        }

        private void M_CollisionCheckWorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            m_CollisionCheckWorkUnit = null;
            State = AutoCollisionResolutionCommandState.Idle;
        }

        public void StartResolverWork()
        {
            if (State != AutoCollisionResolutionCommandState.Idle)
            {
                return;
            }

            // With no collision error in the document, nothing starts and State stays Idle.
            var firstCollisonError = Project.Doc.CurrentErrors.OfType<CollisionError>().FirstOrDefault();
            if (firstCollisonError == null)
            {
                return;
            }

            State = AutoCollisionResolutionCommandState.Resolving;
            m_ResolutionWorkUnit = new CollisionResolutionWorkUnit(Project)
            {
                CollisionCheckJointParamDistances = CollisionCheckJointParamDistances,
                CollisionCheckPathStepDistance = CollisionCheckPathStepDistance,
                ResolutionJointMaxDeltas = ResolutionJointMaxDeltas,
                ResolutionJointSteps = ResolutionJointSteps,
                ResolutionJointCosts = ResolutionJointCosts,
                ResolutionSmoothingDistance = ResolutionSmoothingDistance
            };
            m_ResolutionWorkUnit.OnWorkEnded += M_ResolutionWorkUnit_OnWorkEnded;
            // The resolver is started through Viewport.StartWork, unlike the check, which calls
            // StartAsync directly.
            Viewport.StartWork(m_ResolutionWorkUnit);
        }

        private void M_ResolutionWorkUnit_OnWorkEnded(object sender, WorkUnitEventArgs e)
        {
            m_ResolutionWorkUnit = null;
            State = AutoCollisionResolutionCommandState.Idle;
        }
        #endregion

    }
}

/*
 * Rebuilds the project's machine-dependent state when the machine or CAM definition changes. When
 * the controlled components change, the document features are synced with the collection. Origins
 * are then replaced, ReinitialiseMachine re-applies joint configurations, solved moves,
 * transformation links and collision data, and MachineChanged is raised. LoadMachine puts a newly
 * read machine in place of any existing one, which runs that same path. ReinitialiseMachine takes
 * one flag per step, so callers such as controller activation run only the steps they need.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Util;
using AFeature = MiteVex.LaserTools.Core.Features.AFeature;

namespace MiteVex.LaserTools.CAM
{
    public partial class Project
    {
        /// <summary>Handles changes of the controlled components collection.</summary>
        private void ControlledComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // New components are added to the document features only if missing, and each of their
            // controllers builds its origins against this project.
            if (e.NewItems != null)
            {
                foreach (var comp in e.NewItems)
                {
                    if (comp is AControlledComponent cc)
                    {
                        if (!this.Features.Contains(cc))
                            this.Features.Add(cc);
                        foreach (var mc in cc.Controllers)
                            mc.Value.BuildOrigins(this);
                    }
                }
            }
            // Removed components leave the document features only if they are still there.
            // Together with the Contains checks in Features_FeaturesAdded and
            // Features_FeaturesRemoved, this stops the two handlers from re-adding each other's
            // changes.
            if (e.OldItems != null)
            {
                foreach (var comp in e.OldItems)
                {
                    if (comp is AControlledComponent cc)
                    {
                        if (this.Features.Contains(cc))
                            this.Features.Remove(cc);
                    }
                }
            }
            // The animation is reset before origins and machine state are rebuilt below.
            if (Animation != null) Animation.Reset();

            // Controller events are unregistered and the old controller's origins removed before
            // the new active controller's origins are added. All seven reinitialisation steps then
            // run before events are registered again.
            UnregisterControllerEvents();
            RemoveMachineControllerOrigins();
            AddMachineControllerOrigins();

            ReinitialiseMachine(true, true, true, true, true, true, true);

            RegisterControllerEvents();

            MachineChanged?.Invoke(this, EventArgs.Empty);
        }


        private void M_CAMDef_ElementsAdded(object sender, CAMElementEventArgs e)
        {
        }

        private void M_CAMDef_ElementsRemoved(object sender, CAMElementEventArgs e)
        {
        }

        private void M_CAMDef_FrameChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After each completed solution, axis limits are checked by running the work unit's DoWork
        /// directly, with the project's axis flip limits.
        /// </summary>
        private void M_Solution_SolutionComplete(object sender, EventArgs e)
        {
            CheckAxisLimitsWorkUnit wu = new CheckAxisLimitsWorkUnit(this);
            wu.AxisFlipLimits = this.AxisFlipLimits;
            ((devDept.WorkUnit)wu).DoWork();
        }




        /// <summary>
        /// Removing the old machine and adding the new one each raise CollectionChanged, so the
        /// controlled-components handler runs for both changes. Origins are then built once more
        /// from the new active controller.
        /// </summary>
        public void LoadMachine(string path, List<string> searchDirs = null)
        {
            // load machine
            Kinematics.Machine mach = new Kinematics.Machine(path, this, searchDirs);
            this.ControlledComponents.Remove((cc) => cc is Kinematics.Machine);
            ControlledComponents.Add(mach);

            mach.ActiveController.BuildOrigins(this);
        }

        /// <summary>
        /// Both load handlers unsubscribe themselves first, so a later load does not trigger them
        /// again. A DuplicateEntitiesException shows its expanded message; any other exception is
        /// shown in full.
        /// </summary>
        private void Machine_WorkFailed(object sender, devDept.WorkFailedEventArgs e)
        {
            Viewport.WorkCompleted -= Machine_LoadCompleted;
            Viewport.WorkFailed -= Machine_WorkFailed;

            if (e.Exception is DuplicateEntitiesException dex)
                XtraMessageBox.Show("Load machine failed: " + dex.ExpandedMessage());
            else
                XtraMessageBox.Show("Load machine failed:\r\n" + e.Exception);
        }

        /// <summary>
        /// The cast requires the completed work unit to be a ReadFileMachineDefinition, which then
        /// adds the read machine to the document.
        /// </summary>
        private void Machine_LoadCompleted(object sender, devDept.WorkCompletedEventArgs e)
        {
            Viewport.WorkCompleted -= Machine_LoadCompleted;
            Viewport.WorkFailed -= Machine_WorkFailed;

            ((CAM.Serialization.ReadFileMachineDefinition)e.WorkUnit).AddToDocument();
        }

        /// <summary>
        /// Needs both a definition and a machine attach point. The definition is moved to the
        /// attach point's current global frame before attaching, so attaching starts from that
        /// position.
        /// </summary>
        private void RebuildCAMDefinitionLink()
        {
            if (CAMDefinition == null) return;
            if (this.Machine == null || this.Machine.PartAttachPoint == null) return;

            // Detach and re-attach the part job.
            // This will establish the correct link again:

            CAMDefinition.Attachment.Detach();
            CAMDefinition.GlobalFrame = Machine.PartAttachPoint.GlobalFrame.Copy();
            CAMDefinition.Attachment.AttachTo(Machine.PartAttachPoint);
        }
        /// <summary>
        /// Does nothing without a definition. The CAMDefinition setter pairs it with
        /// UnregisterCAMDefinitionEvents on the previous instance, so each definition has its
        /// handlers attached once.
        /// </summary>
        private void RegisterCAMDefinitionEvents()
        {
            if (m_CAMDef == null) return;

            m_CAMDef.ElementsAdded += M_CAMDef_ElementsAdded;
            m_CAMDef.ElementsRemoved += M_CAMDef_ElementsRemoved;
            m_CAMDef.FrameChanged += M_CAMDef_FrameChanged;
        }

        /// <summary>
        /// Each flag enables one step. Steps that need a machine or an active controller are
        /// skipped when those are missing. For example, ActivateMachineController passes (false,
        /// !updateSimulation, true, false, true, false, true): it rebuilds links, checks collisions
        /// and reinitialises flip limits, but keeps the joint configurations.
        /// </summary>
        private void ReinitialiseMachine(bool resetInitialConfig, bool reinitSolver, bool rebuildTransformationLinks, bool buildCollisionData, bool collisionCheck, bool resetToInitial, bool reinitAxisFlipLimits)
        {
            Kinematics.Machine machine = this.Machine;
            if (machine != null && machine.ActiveController != null)
            {
                if (resetInitialConfig)
                {
                    // Set all setup's initial joint configuration to the current one:
                    var jantConfig = machine.ActiveController.GetCurrentConfiguration();

                    foreach (CAMSetup setup in this.CAMSetups)
                    {
                        setup.InitialJointConfig = new JointConfiguration(jantConfig);
                    }
                }

                // Moves are re-solved only when AutoSolve is on and an active controller exists.
                if (reinitSolver && AutoSolve)
                    MoveSolutions.SetMoves(this.CAMDefinition, Controller);
            }

            // Runs even without a machine. RebuildCAMDefinitionLink then returns early, but origin
            // links are still rebuilt.
            if (rebuildTransformationLinks)
            {
                RebuildCAMDefinitionLink();

                // Rebuild origin transformation links:

                foreach (var origSetting in Origins)
                {
                    origSetting.RebuildTransformLink();
                }
            }

            if (machine != null)
            {
                if (resetToInitial)
                {
                    // Uses the active setup's initial configuration when there is a setup;
                    // otherwise it builds one from each joint's InitialParam. The active origin
                    // then becomes the controller's default origin.
                    JointConfiguration jc = null;
                    if (ActiveCAMSetup != null)
                        jc = ActiveCAMSetup.InitialJointConfig;
                    else
                        jc = (JointConfiguration)machine.KinematicModel.Joints.ToDictionary(j => j, j => j.InitialParam);
                    jc.Apply();

                    machine.ModelFeature?.Update();

                    ActiveOrigin = Origins[machine.ActiveController.DefaultOrigin];
                }

                // Collision data is rebuilt before the check below, so the check runs against a
                // new monitor.
                if (buildCollisionData) BuildCollisionData();

                if (collisionCheck)
                {
                    List<AFeature[]> collidingFeatures;
                    // Checks the machine against itself and against parts, but not parts against
                    // each other. Only the highlighting effect is used here.
                    CheckForCollision(true, true, false, out collidingFeatures);
                }
            }

            if (reinitAxisFlipLimits && AxisFlipLimits != null)
                AxisFlipLimits.InitialiseFromMachine(machine);
        }

        /// <summary>
        /// Collects the active controller's origins and every machine-defined origin into a set
        /// first. This way each is removed once, and Origins is not modified while it is being
        /// enumerated.
        /// </summary>
        private void RemoveMachineControllerOrigins()
        {
            var orgsToDelete = new HashSet<Origin>();
            if (this.Machine != null && Machine.ActiveController != null)
            {
                foreach (Origin origSetting in Machine.ActiveController.Origins)
                {
                    orgsToDelete.Add(origSetting);
                }
            }
            foreach (Origin origSetting in this.Origins)
            {
                if (origSetting.MachineDefined) orgsToDelete.Add(origSetting);
            }
            foreach (var origSetting in orgsToDelete)
            {
                Origins.Remove(origSetting);
            }
        }

        private void UnregisterCAMDefinitionEvents()
        {
            // Does nothing without a definition; detaches the three handlers added in
            // RegisterCAMDefinitionEvents.
            if (m_CAMDef == null) return;

            m_CAMDef.ElementsAdded -= M_CAMDef_ElementsAdded;
            m_CAMDef.ElementsRemoved -= M_CAMDef_ElementsRemoved;
            m_CAMDef.FrameChanged -= M_CAMDef_FrameChanged;
        }
    }
}

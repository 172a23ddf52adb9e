/*
 * Builds program-import operations from a fixed list of source files on a background worker, then
 * adds them to the project's first CAM setup when the work completes. Work creates and updates one
 * ProgramImportOperation per path and stores it in ResultOps while a continuous animation runs. It
 * keeps the run going for at least three seconds and always stops the animation. WorkComplete
 * reads ResultOps afterwards, so Work must have filled it first. Work discards any exception, so
 * ResultOps may hold only the operations built before a failure, or none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using Path = System.IO.Path;
using System.Threading;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Util;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    internal class FakeCalculateWorkUnit : ACommandWorkUnit
    {
        #region Fields

        private MultiAxisFillCommand m_Command;
        /// <summary>
        /// Each path here yields exactly one import operation. The list is static, so every
        /// instance of this work unit imports the same files.
        /// </summary>
        private static readonly List<string> s_SourceFilePaths = new()
        {
            @"C:\_GIT\MiteVex.LaserTools\Testfiles\Scans_Trumpf\B5\CLD.txt"
        };

        #endregion

        #region Constructors

        public FakeCalculateWorkUnit(MultiAxisFillCommand cmd) : base(cmd)
        {
            m_Command = cmd;
            // Starts empty so that WorkComplete can loop over it even when Work failed before
            // adding anything.
            ResultOps = [];
        }

        #endregion

        #region Properties

        public List<ProgramImportOperation> ResultOps { get; }

        #endregion

        #region Methods

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // The minimum total run time of Work, in milliseconds. Shorter runs are padded with a
            // sleep below.
            int minProcessDelayInMillisecs = 3000;

            try
            {
                // get project
                Project project = m_Command.Operation.Project;
                // First() throws if the project has no CAM setups, and that exception is swallowed
                // by the catch, which leaves ResultOps empty.
                var camSetup = project.CAMSetups.First();

                // take a time measurement before calculation
                DateTime startTime = DateTime.Now;

                // start animation
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                // create
                ProgramImportOperation programImportOperation;
                foreach (var filePath in s_SourceFilePaths)
                {
                    // The operation name uses only the file name part of the path, so two paths
                    // ending in the same file name give equal names.
                    programImportOperation = new ProgramImportOperation("CL_Data " + Path.GetFileName(filePath), project);
                    programImportOperation.SourceFilePath = filePath;
                    // The update runs here, on the worker thread, before the operation is stored
                    // for WorkComplete.
                    programImportOperation.DoUpdate(true, false, false, false);
                    ResultOps.Add(programImportOperation);
                }

                // ensure that process will take minimum length. Because of the visual feedback its better for the user to see, that something happened in the background.
                TimeSpan processDuration = DateTime.Now - startTime;
                // For example, if the imports took 1200 ms, the thread sleeps 3000 - 1200 = 1800
                // ms. If they took 3000 ms or more, it does not sleep. The cast truncates
                // fractional milliseconds.
                if (processDuration.TotalMilliseconds < minProcessDelayInMillisecs)
                {
                    // pausing process
                    Thread.Sleep((int)(minProcessDelayInMillisecs - processDuration.TotalMilliseconds));
                }
            }
            // suppress exception
            #pragma warning disable CA1031
            catch
            {
            }
            #pragma warning restore CA1031
            finally
            {
                // Runs in finally so the animation stops whether or not the work failed. A failure
                // while stopping it is also discarded.
                try
                {
                    // stop animation
                    StopContinuousAnimation(worker);
                }
                // suppress exception
                #pragma warning disable CA1031
                catch
                {
                }
                #pragma warning restore CA1031
            }
        }

        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            base.WorkComplete(environment);
            // Outside any try block, First() throws InvalidOperationException if the project has
            // no CAM setups.
            var camSetup = m_Command.Operation.Project.CAMSetups.First();
            foreach (var op in ResultOps)
            {
                // Operations are appended in the order of s_SourceFilePaths.
                camSetup.Features.Add(op);
            }
        }

        #endregion

    }


}

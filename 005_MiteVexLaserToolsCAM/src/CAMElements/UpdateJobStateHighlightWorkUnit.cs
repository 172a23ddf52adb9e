/*
 * Work unit for a list of jobs, bound to the first job's project viewport and holding a
 * lightweight copy of that project's machine. Completion is handed to the base class.
 */
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.CAM.Entities;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAM.MachineControl;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class UpdateJobStateHighlightWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// An empty sequence throws at First(). ToList takes the jobs as they are now, so later
        /// changes to the caller's collection do not alter Jobs.
        /// </summary>
        public UpdateJobStateHighlightWorkUnit(IEnumerable<JobBase> jobs)
            : base(jobs.First().Project.Viewport)
        {
            Jobs = jobs.ToList();
            Machine = Machine.BuildLightweightCopy(Jobs.First().Project.Machine);
        }

        public List<JobBase> Jobs { get; }
        public Machine Machine { get; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
        }

        protected override void WorkComplete(Workspace environment)
        {
            base.WorkComplete(environment);
        }
    }
}

/*
 * Work unit bound to the viewport of the first job's project. It holds the jobs, a lightweight
 * copy of that project's machine, and a map from each job to a toolpath entity.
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
    public class UpdateJobRenderDataWorkUnit : AWorkUnitEx
    {
        public UpdateJobRenderDataWorkUnit(JobBase job)
            : base(job.Project.Viewport)
        {
            // A single job is wrapped in a one-item list, so both constructors leave Jobs in the
            // same shape.
            Jobs = new List<JobBase>() { job };
            Machine = Machine.BuildLightweightCopy(job.Project.Machine);
            Results = new Dictionary<JobBase, ToolpathEntity>();
        }

        /// <summary>
        /// jobs.First() throws on an empty sequence. Both the viewport and the machine copy come
        /// from the first job's project only.
        /// </summary>
        public UpdateJobRenderDataWorkUnit(IEnumerable<JobBase> jobs)
            : base(jobs.First().Project.Viewport)
        {
            Jobs = jobs.ToList();
            Machine = Machine.BuildLightweightCopy(Jobs.First().Project.Machine);
            Results = new Dictionary<JobBase, ToolpathEntity>();
        }

        public List<JobBase> Jobs { get; }

        public Machine Machine { get; private set; }

        public Dictionary<JobBase, ToolpathEntity> Results
        {
            get;
            private set;
        }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
        }

        protected override void WorkComplete(Workspace environment)
        {
        }
    }
}

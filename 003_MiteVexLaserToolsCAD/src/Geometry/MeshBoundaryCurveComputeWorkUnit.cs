/*
 * Runs Compute on each mesh boundary curve in turn as a background work unit and reports progress
 * as a percentage after each curve. Each curve's compute goes through ExecuteInThread under the
 * label MeshBoundaryCurveCompute. Cancellation is checked before each curve starts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Geometry;

namespace MiteVex.LaserTools.CAD.Geometry
{
    public class MeshBoundaryCurveComputeWorkUnit : AWorkUnitEx
    {
        public MeshBoundaryCurveComputeWorkUnit(DocumentModel mdl, IList<MeshBoundaryCurve> curves) : base(mdl) 
        {
            this.Curves = curves;
        }

        public IList<MeshBoundaryCurve> Curves { get; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            if (Curves == null || Curves.Count == 0)
                return;

            double progress = 0;
            // Each curve adds an equal share. For example, with 4 curves the reported values are
            // 25, 50, 75 and 100.
            double curveProgress = 1.0 / Curves.Count;

            for (int i = 0; i < Curves.Count; i++)
            {
                // Cancelling stops the loop before the next curve starts. Curves already computed
                // keep their results, and later curves are not computed.
                if (worker.CancellationPending)
                    break;

                // Copying i into index gives the lambda this iteration's value instead of the
                // shared loop variable.
                int index = i;
                this.ExecuteInThread(worker, () =>
                {
                    Curves[index].Compute();
                }, 20, "MeshBoundaryCurveCompute");
                progress += curveProgress;
                worker.ReportProgress((int)(progress * 100));
            }
        }
    }
}

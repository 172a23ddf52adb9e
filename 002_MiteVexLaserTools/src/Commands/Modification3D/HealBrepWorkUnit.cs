/*
 * Repairs a Brep's topology on a worker thread and, on completion, shows the repaired copy instead
 * of the input. The work runs on a clone, so InputBrep stays unchanged while the worker runs. A
 * failed repair becomes an exception unless cancellation was requested. WorkComplete swaps the
 * entities in the viewport and regenerates it.
 */
using System;
using System.ComponentModel;
using MiteVex.LaserTools.Core.Commands;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Resources;
using Serilog;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class HealBrepWorkUnit : ACommandWorkUnit
    {
        /// <summary>
        /// Written on the worker thread in Work and read in WorkComplete.
        /// </summary>
        private Brep ResultBrep;

        public HealBrepWorkUnit(BrepHealer cmd) : base(cmd)
        {
        }

        public Brep InputBrep { get; set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                bool success = false;

                // Exceptions from cloning or FixTopology are caught here and reduced to the
                // success flag.
                ExecuteInThread(worker, () =>
                {
                    try
                    {
                        ResultBrep = InputBrep.Clone() as Brep;
                        ResultBrep.FixTopology(null);
                        success = true;
                    }
                    catch
                    {
                        success = false;
                    }
                });
                // A failure during a cancelled run is not reported; otherwise it surfaces as an
                // exception with a generic message.
                if (!success && !worker.CancellationPending)
                {
                    throw new Exception(Resources.Resources.sOperationFailed);
                }
                return;
            }
            catch
            {
                throw;
            }
            finally
            {
                // The animation is stopped on every exit path, including a thrown failure.
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            if (ResultBrep != null)
            {
                // The healed copy takes the input's color method, material and color so it looks
                // the same as the entity it replaces.
                ResultBrep.ColorMethod = InputBrep.ColorMethod;
                ResultBrep.MaterialName = InputBrep.MaterialName;
                ResultBrep.Color = InputBrep.Color;

                // The input is removed before the result is added, so the viewport ends up holding
                // only the repaired Brep.
                Viewport.Entities.Remove(InputBrep);
                Viewport.Entities.Add(ResultBrep);
            }

            // Regeneration runs even when there is no result.
            Viewport.RootBlock.Entities.Regen();
        }
    }
}

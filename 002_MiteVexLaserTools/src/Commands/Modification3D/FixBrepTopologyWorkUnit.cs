/*
 * Repairs the topology of one selected Brep on a background worker and, when the repair succeeds,
 * puts the repaired copy in place of the original. Work runs the clone, FixTopology and Rebuild
 * inside ExecuteInThread while a progress animation plays, and leaves its outcome in ResultBrep
 * and Success. WorkComplete reads those two fields afterwards, so InputBrep must be set before the
 * unit starts.
 */
using System;
using System.ComponentModel;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Modification3D {
    public class FixBrepTopologyWorkUnit : ACommandWorkUnit {
        private Brep ResultBrep;
        private bool Success;

        public SelectedItem InputBrep { get; set; }

        public FixBrepTopologyWorkUnit(FixBrepTopology cmd) : base(cmd) {
        }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs) {
            try {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                ExecuteInThread(worker, () => {
                    try {
                        var input = InputBrep.Item as Brep;
                        // The original stays untouched during the repair; it is only swapped out
                        // in WorkComplete.
                        ResultBrep = input.Clone() as Brep;
                        Success = ResultBrep.FixTopology();
                        ResultBrep.Rebuild(0, false);
                    }
                    catch {
                        Success = false;
                    }

                    return;
                });

                // A failure caused by a cancel request is not reported; any other failure surfaces
                // as an exception with the sOperationFailed text.
                if (!Success && !worker.CancellationPending) {
                    throw new Exception(Resources.Resources.sOperationFailed);
                }
            }
            catch {
                throw;
            }
            finally {
                // Runs on success, failure and rethrow alike, so the animation never keeps
                // playing.
                StopContinuousAnimation(worker);
            }
        }

        protected override void WorkComplete(Workspace environment) {
            // ResultBrep is already set when FixTopology returns false, so Success must be checked
            // as well.
            if (ResultBrep != null && Success) {
                var input = InputBrep.Item as Entity;

                // The replacement target is chosen in order: the owning feature, then the block
                // named by the first parent, then the viewport's top-level entities.
                var feature = Viewport.Doc.GetFeatureForEntityAndParentStack<AFeature>(input, InputBrep.Parents);
                if (feature != null) {
                    feature.Entities.Replace(input, ResultBrep);
                }
                else if (InputBrep.Parents.Count > 0) {
                    var block = Command.Viewport.Blocks[InputBrep.Parents.First().BlockName];
                    block.Entities.Remove(input);
                    block.Entities.Add(ResultBrep);
                }
                else {
                    Viewport.Entities.Remove(input);
                    Viewport.Entities.Add(ResultBrep);
                }
            }

            Viewport.RootBlock.Entities.Regen();
        }
    }
}

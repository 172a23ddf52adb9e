/*
 * Runs a post-processor refresh as a background work unit, showing a continuous "Compiling..."
 * animation while the manager rescans and recompiles its folders.
 */
using System.ComponentModel;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
    public class PostProcessorUpdateWorkunit : AWorkUnitEx
    {
        private bool m_ForceUpdate;

        public PostProcessorUpdateWorkunit(DocumentModel mdl, PostProcessorManager ppMgr, bool forcedUpdate): base(mdl)
        {
            PPManager = ppMgr;
            m_ForceUpdate = forcedUpdate;
        }

        public PostProcessorManager PPManager { get;  }


        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                StartContinuousAnimation("Compiling...", worker);

                PPManager.Refresh();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even when Refresh throws, so the animation always stops; the exception
                // still propagates out of Work.
                StopContinuousAnimation(worker);
            }
        }
    }
}

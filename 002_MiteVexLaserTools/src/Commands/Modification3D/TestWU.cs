/*
 * Background work unit that intersects two surface lists at the application's modeling tolerance
 * and stores the resulting curves in Curves.
 */
using MiteVex.LaserTools.AppCore;
using devDept.Eyeshot.Entities;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class TestWU:devDept.WorkUnit
    {
        #region Properties
        public IList<Surface> surfsF;
        public IList<Surface> surfsG;
        public ICurve[] Curves;
        #endregion

        #region Methods
        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            ICurve[] crvs;
            // Reads surfsF and surfsG as the caller set them; the output array replaces whatever
            // Curves held.
            Surface.Intersection(surfsF, surfsG, LaserToolsApp.Instance.Settings.ModelingTolerance, out crvs);
            Curves = crvs;
        }
        #endregion
    }
}

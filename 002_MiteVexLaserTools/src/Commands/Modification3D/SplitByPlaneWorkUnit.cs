/*
 * Splits one entity by the plane in SplitPlane, choosing the split by whether InputEntity is a
 * Brep, Surface or Mesh, and stores the two sides in ResultEntitiesL and ResultEntitiesR. Work
 * wraps the split in a continuous animation and stops it in a finally block, so the animation ends
 * whether the split succeeds or throws. Mesh and surface splits run through ExecuteInThread, while
 * the Brep split runs directly on the worker thread. A failure in any of the three splits surfaces
 * as an exception whose message starts with a resource text for that kind of entity. WorkComplete
 * adds nothing, so the results are read only from the two properties.
 */
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using Serilog;
using System;
using System.ComponentModel;
using System.Text;

namespace MiteVex.LaserTools.Commands.Modification3D
{
  internal class SplitByPlaneWorkUnit : ACommandWorkUnit
  {
    public SplitByPlaneWorkUnit(SplitByPlane cmd) : base(cmd)
    {
    }

    public Entity InputEntity { get; set; }
    public bool IsFinal { get; set; }

    /// <summary>
    /// Both stay null until a split succeeds, and also when InputEntity is none of the three
    /// handled types.
    /// </summary>
    public Entity[] ResultEntitiesL { get; private set; }
    public Entity[] ResultEntitiesR { get; private set; }
    public Plane SplitPlane { get; set; }

    private void SplitBrep(BackgroundWorker worker, Brep brep)
    {
      booleanFailureType failureType = booleanFailureType.ProcessStopped;
      Brep[] solA = null;
      Brep[] solB = null;

      try
      {
        brep.IsValid((StringBuilder)null);

        // The split is tried at most twice. The first Success assigns both sides and returns, so
        // the throw below is reached only when both attempts fail.
        for (var attempt = 0; attempt < 2; attempt++)
        {
          failureType = brep.SplitBy(this.SplitPlane, out solA, out solB);
          if (failureType == booleanFailureType.Success)
          {
            this.ResultEntitiesL = solA;
            this.ResultEntitiesR = solB;
            return;
          }
        }

        if (failureType != booleanFailureType.Success)
          throw new Exception(Core.ErrorMessages.ErrorMessages.GetReadable(failureType));
      }
      catch (Exception e)
      {
        throw new Exception(string.Format("{0}: {1}",
          Resources.Resources.sBrepSplitFailed, e.Message), e);
      }
    }

    private void SplitMesh(BackgroundWorker worker, Mesh mesh)
    {
      booleanFailureType failureType = booleanFailureType.ProcessStopped;
      Mesh[] result = null;

      if (this.ExecuteInThread(worker, () =>
      {
        failureType = mesh.SplitBy(this.SplitPlane, out result);
      }))
      {
        // When ExecuteInThread returns false, no result is assigned and no exception is raised.
        if (failureType == booleanFailureType.Success)
        {
          this.ResultEntitiesL = result;
          // A mesh split yields a single array, so the right side is set to an empty array rather
          // than left null.
          this.ResultEntitiesR = new Entity[0];
        }
        else
          throw new Exception(string.Format("{0}: {1}",
            Resources.Resources.sMeshSplitFailed, Core.ErrorMessages.ErrorMessages.GetReadable(failureType)));
      }
    }

    private void SplitSurface(BackgroundWorker worker, Surface surf)
    {
      ssiFailureType failureType = ssiFailureType.OutOfRange;
      Surface[] resultF = null;
      Surface[] resultG = null;

      if (this.ExecuteInThread(worker, () =>
      {
        failureType = surf.SplitBy(this.SplitPlane, 0.01, out resultF, out resultG);
      }))
      {
        if (failureType == ssiFailureType.Success)
        {
          this.ResultEntitiesL = resultF;
          this.ResultEntitiesR = resultG;
        }
        else
          throw new Exception(string.Format("{0}: {1}",
            Resources.Resources.sSurfaceSplitFailed, Core.ErrorMessages.ErrorMessages.GetReadable(failureType)));
      }
    }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        this.StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

        if (this.InputEntity is Brep)
          this.SplitBrep(worker, (Brep)this.InputEntity);

        if (this.InputEntity is Surface)
          this.SplitSurface(worker, (Surface)this.InputEntity);

        if (this.InputEntity is Mesh)
          this.SplitMesh(worker, (Mesh)this.InputEntity);
      }
      catch
      {
        throw;
      }
      finally
      {
        this.StopContinuousAnimation(worker);
      }
    }

    protected override void WorkComplete(Workspace environment)
    {
    }
  }
}

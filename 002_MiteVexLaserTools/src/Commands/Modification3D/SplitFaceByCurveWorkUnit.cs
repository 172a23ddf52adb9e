/*
 * Subdivides selected Brep faces with curves that lie across them, on a background worker with
 * progress and cancel. Work first rebuilds Breps whose faces lack parametric data. It then splits
 * faces in descending index order, and for each face GetCurvesForFace picks the curves whose ends
 * touch that face's boundary. Used curves move from Curves to usedCurves, so a later face never
 * reuses them. Errors on single faces are collected in Exceptions instead of stopping the loop.
 * WorkComplete then may remove the used curves from the viewport, redraws, and reports the error
 * count.
 */
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI.CommandUI;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace MiteVex.LaserTools.Commands.Modification3D
{
  public class SplitFaceByCurveWorkUnit : ACommandWorkUnit
  {
    #region Public Constructors

    public SplitFaceByCurveWorkUnit(SplitSurfaceByCurve cmd) : base(cmd)
    {
    }

    #endregion Public Constructors

    #region Public Properties

    public double Tolerance { get; set; } = 0.01;
    public List<ICurve> Curves { get; set; }
    public bool DeleteCurves { get; set; }
    public List<Exception> Exceptions { get; private set; }
    public List<SelectedFace> FacesToSplit { get; set; }
    /// <summary>
    /// Holds the curves consumed by successful subdivisions in the current run. Work resets it at
    /// the start and WorkComplete reads it.
    /// </summary>
    private List<ICurve> usedCurves = new List<ICurve>();

    #endregion Public Properties

    #region Private Methods

    /// <summary>
    /// For each curve, counts how many times its start or end point lies within 0.001 of an edge of
    /// the face's loops, and keeps the curves counted more than once. For example, a curve running
    /// from one boundary edge to another scores 2 and is kept, and a curve touching the boundary at
    /// only one end scores 1 and is dropped. An endpoint sitting on a vertex, however, is near both
    /// adjacent edges and alone scores 2.
    /// </summary>
    private List<ICurve> GetCurvesForFace(SelectedFace sf, List<ICurve> allCurves)
    {
      var brep = sf.Item as Brep;
      Brep.Face bface = sf.GetFace();
      Dictionary<ICurve, int> dict = new Dictionary<ICurve, int>();
      foreach (var loop in bface.Loops)
      {
        foreach (Brep.OrientedEdge os in loop.Segments)
        {
          var edge = brep.Edges[os.CurveIndex];

          foreach (var curve in allCurves)
          {
            // ClosestPointTo gives the parameter on the edge curve, and PointAt turns it back into
            // a point so the distance can be measured in model space.
            edge.Curve.ClosestPointTo(curve.StartPoint, out var param);
            if (edge.Curve.PointAt(param).DistanceTo(curve.StartPoint) < 0.001)
            {
              if (dict.ContainsKey(curve))
                dict[curve] = dict[curve] + 1;
              else
                dict[curve] = 1;
            }
            edge.Curve.ClosestPointTo(curve.EndPoint, out param);
            if (edge.Curve.PointAt(param).DistanceTo(curve.EndPoint) < 0.001)
            {
              if (dict.ContainsKey(curve))
                dict[curve] = dict[curve] + 1;
              else
                dict[curve] = 1;
            }
          }
        }
      }
      return dict.Where(kvp => kvp.Value > 1).Select(kvp => kvp.Key).ToList();
    }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
      try
      {
        this.Exceptions = new List<Exception>();
        this.usedCurves = new List<ICurve>();

        // Distinct means a Brep with several such faces is rebuilt only once.
        IEnumerable<Brep> openNurbsFaces = this.FacesToSplit
            .Where(tf => tf.GetFace().Parametric == null || tf.GetFace().Parametric.FirstOrDefault() == null)
            .Select(tf => tf.Item as Brep)
            .Distinct();
        if (openNurbsFaces.FirstOrDefault() != null)
        {
          // do a preparation step, in case some faces have not been exported with nurbs yet.
          this.StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
          foreach (var brep in openNurbsFaces)
          {
            brep.Rebuild(Tolerance, false);
          }
          this.StopContinuousAnimation(worker);
        }

        var cnt = this.FacesToSplit.Count;
        // Progress is reported at zero first. A cancellation at this point returns before any face
        // is touched.
        if (!this.UpdateProgressAndCheckCancelled(0, cnt, Resources.Resources.sWorkUnitSplittingFaces, worker, doWorkEventArgs))
          return;
        int current = 0;
        bool stop = false;
        // Faces are split from the highest index down, so a subdivision that renumbers the faces
        // after the split one leaves the indices of the faces still to split as selected.
        foreach (var sf in this.FacesToSplit.OrderByDescending(tf => ((SelectedSubItem)tf).Index))
        {
          Brep brep = (Brep)sf.Item;

          try
          {
            Stopwatch sw = new Stopwatch();
            sw.Start();
            var curvesOnFace = this.GetCurvesForFace(sf, this.Curves);
            // If the delegate never runs, failureType keeps ProcessStopped and the face is counted
            // as failed below.
            booleanFailureType failureType = booleanFailureType.ProcessStopped;
            this.ExecuteInThread(worker, () =>
            {
              // The face index comes from the selection; only faces after it have been split yet.
              failureType = brep.SubdivideBy(((SelectedSubItem)sf).Index, curvesOnFace);
              if (failureType == booleanFailureType.Success)
              {
                brep.Rebuild(0, false);
              }
            }, 100);

            sw.Stop();
            if (failureType != booleanFailureType.Success)
              throw new InvalidOperationException(string.Format("Face subdivision failed: {0}", failureType));
            // Used curves are removed from the shared list, so each curve splits at most one face.
            // The used curves are what WorkComplete deletes when DeleteCurves is set.
            this.usedCurves.AddRange(curvesOnFace);
            this.Curves.RemoveAll(c => curvesOnFace.Contains(c));
            Log.Debug("Split took {0}ms", sw.ElapsedMilliseconds);
          }
          catch (Exception e)
          {
            // Failures are collected rather than rethrown, so the remaining faces are still tried
            // and WorkComplete can report how many failed.
            this.Exceptions.Add(e);
          }
          finally
          {
            // Progress advances in the finally block, so a failed face still counts toward cnt.
            stop = !this.UpdateProgressAndCheckCancelled(++current, cnt, Resources.Resources.sWorkUnitSplittingFaces, worker, doWorkEventArgs);
          }

          if (stop)
            return;
        }
      }
      catch (Exception e)
      {
        this.Exceptions?.Add(e);
        throw;
      }
      finally
      {
        // Any error while moving progress to 100 percent is swallowed, so it cannot replace an
        // exception that is already propagating.
        try { UpdateProgressTo100(Resources.Resources.sWorkUnitFinished, worker); }
        catch { }
      }
    }

    protected override void WorkComplete(Workspace environment)
    {
      try
      {
        if (this.DeleteCurves)
        {
          foreach (var c in this.usedCurves)
          {
            // A used curve may already be gone from the viewport, so it is removed only when still
            // present. Each ICurve is cast to Entity for this check.
            if (this.Command.Viewport.Entities.Contains((Entity)c))
              this.Command.Viewport.Entities.Remove((Entity)c);
          }
        }
        this.Command.Viewport.Entities.Regen();
        this.Command.Viewport.Invalidate();
      }
      catch (Exception e)
      {
        this.Exceptions.Add(e);
      }

      if (this.Exceptions.Count > 0 && this.ShowMessageBoxOnFailure)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} ", this.Exceptions.Count) + Resources.Resources.sErrorsOccuredMessage);
      }
    }

    #endregion Private Methods
  }
}

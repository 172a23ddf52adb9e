/*
 * Projects the boundary edges of selected faces onto the plane of the current working frame and
 * adds the results to the viewport with a fixed style. Work rebuilds any owning Brep whose faces
 * lack parametric surfaces. For each face it then extracts the edges of each parametric surface
 * and drops them onto the frame plane, collecting curves in ResultCurves and per-face failures in
 * Exceptions. WorkComplete styles and adds the curves, then reports how many errors were
 * collected. Faces and CurrentFrame must be set before the unit starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using Serilog;

namespace MiteVex.LaserTools.Commands.Modification3D;

public class ProjectCurveOnPlaneWorkUnit : ACommandWorkUnit
{
    /// <summary>
    /// Style defaults applied in WorkComplete; Tolerance is passed to Brep.Rebuild.
    /// </summary>
    public Color LineColor { get; set; } = Color.Red;
    public float LineThickness { get; set; } = 1;
    public double Tolerance { get; set; } = 0.01;

    public ProjectCurveOnPlaneWorkUnit(ProjectSurface2Plane cmd) : base(cmd)
    {
    }

    public Frame CurrentFrame { get; set; }
    /// <summary>
    /// Recreated by Work; it holds errors from single faces, from the run as a whole, and from
    /// WorkComplete.
    /// </summary>
    public List<Exception> Exceptions { get; private set; }
    public List<SelectedFace> Faces { get; set; }
    public Plane ProjectionPlane { get; set; }
    public List<ICurve> ResultCurves { get; private set; }

    protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
    {
        try
        {
            ResultCurves = new List<ICurve>();
            Exceptions = new List<Exception>();

            // A face counts as needing a rebuild when Parametric is null or its first entry is
            // null. Distinct makes each Brep rebuild once even when several selected faces belong
            // to it.
            var breps = Faces.Where(tf => BRepUtil.GetFace(tf).Parametric == null || BRepUtil.GetFace(tf).Parametric.FirstOrDefault() == null).Select(tf => (Brep)tf.Item).Distinct();
            if (breps.FirstOrDefault() != null)
            {
                //rebuild all brep objects
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                foreach (var brep in breps)
                {
                    brep.Rebuild(this.Tolerance);
                }
                StopContinuousAnimation(worker);
            }

            // The progress total is every selected face, but igCount advances only for faces with
            // parametric data, so progress can stop short (for example at 3 of 4) before the
            // finally block sets it to 100.
            int iItemCount = Faces.Count;

            if (!UpdateProgressAndCheckCancelled(0, iItemCount, Resources.Resources.sWorkUnitProjectingCurves, worker, doWorkEventArgs))
                return;

            int igCount = 0;

            foreach (var f in Faces)
            {
                var geo = BRepUtil.GetFace(f);
                if (geo.Parametric != null)
                {
                    bool cancelled = false;

                    // A failure on one face is recorded, and the loop goes on to the next face.
                    try
                    {
                        // The drop plane is built from the frame's origin and X and Y axes, so each
                        // dropped curve already lies on the working plane in world coordinates.
                        var p = new Plane(this.CurrentFrame.Root, this.CurrentFrame.X, this.CurrentFrame.Y);

                        foreach (var surf in geo.Parametric)
                        {
                            Stopwatch sw = new Stopwatch();
                            sw.Start();
                            ExecuteInThread(worker, () =>
                            {
                                foreach (var c in surf.ExtractEdges())
                                {
                                    var droppedCurve = Curve.Drop(p, c);
                                    this.ResultCurves.Add(droppedCurve);
                                }
                            }, 100);

                            sw.Stop();
                            Log.Debug("Intersection took {0}ms", sw.ElapsedMilliseconds);
                        }
                    }
                    catch (Exception ex)
                    {
                        this.Exceptions.Add(ex);
                    }
                    finally
                    {
                        // Progress advances in finally, so a failed face still counts; the cancel
                        // check then ends the run after that face.
                        cancelled = !UpdateProgressAndCheckCancelled(++igCount, iItemCount, Resources.Resources.sWorkUnitProjectingCurves, worker, doWorkEventArgs);
                    }

                    if (cancelled)
                        return;
                }
            }
        }
        catch (Exception ex)
        {
            // Errors outside the per-face handler are recorded and also rethrown to the caller.
            Exceptions?.Add(ex);

            throw;
        }
        finally
        {
            // Exceptions from the last progress update are swallowed so they cannot replace an
            // error already being thrown.
            try
            {
                this.UpdateProgressTo100(Resources.Resources.sWorkUnitFinished, worker);
            }
            catch
            {

            }
        }
    }

    protected override void WorkComplete(Workspace environment)
    {
        // An exception while styling or adding a curve jumps to the catch block. The curves after
        // it are not added, and Regen and Invalidate are skipped.
        try
        {
            foreach (var curve in ResultCurves)
            {
                var c = (Entity)curve;
                c.LineWeightMethod = colorMethodType.byEntity;
                c.LineWeight = this.LineThickness;
                c.Color = this.LineColor;
                c.ColorMethod = colorMethodType.byEntity;
                c.EntityData = Constants.ProjectedGeometryID;

                Command.Viewport.Entities.Add(c);
            }

            Command.Viewport.Entities.Regen();
            Command.Viewport.Invalidate();
        }
        catch (Exception ex)
        {
            this.Exceptions.Add(ex);
        }

        // The message gives only the count; the individual exceptions stay in Exceptions.
        if (this.Exceptions.Count > 0 && ShowMessageBoxOnFailure)
        {
            XtraMessageBox.Show($"{this.Exceptions.Count} " + Resources.Resources.sErrorsOccuredMessage);
        }
    }
}

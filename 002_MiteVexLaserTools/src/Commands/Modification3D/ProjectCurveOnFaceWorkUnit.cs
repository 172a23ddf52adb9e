/*
 * Projects curves onto selected B-rep faces on a background worker by intersecting each face's
 * parametric surfaces with surfaces swept from the curves along a direction. Work first rebuilds
 * bodies whose faces lack parametric surfaces. It then walks every face and curve pair, collecting
 * intersection curves in ResultCurves and per-pair exceptions in Exceptions while it reports
 * progress and checks for cancellation. WorkComplete runs afterwards with the workspace: it styles
 * and tags each result curve, adds it to the viewport and reports how many errors occurred.
 * Curves, TargetFaces and ProjectionDir must be set before the unit starts.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Color = System.Drawing.Color;
using Vector3D = devDept.Geometry.Vector3D;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    public class ProjectCurveOnFaceWorkUnit : ACommandWorkUnit
    {
        #region Properties
        /// <summary>
        /// Curves to project; each one is swept again for every parametric surface of every target
        /// face.
        /// </summary>
        public List<devDept.Eyeshot.Entities.ICurve> Curves { get; set; }

        public List<Exception> Exceptions { get; private set; }

        /// <summary>
        /// Direction of the sweep; only clones of it are lengthened and reversed, so the vector set
        /// here is left as it was.
        /// </summary>
        public Vector3D ProjectionDir { get; set; }

        public List<devDept.Eyeshot.Entities.ICurve> ResultCurves { get; private set; }

        public Color LineColor { get; set; } = Color.Red;

        public float LineThickness { get; set; } = 1;

        public List<devDept.Eyeshot.SelectedFace> TargetFaces { get; set; }

        /// <summary>
        /// Used both as the rebuild tolerance for bodies and as the tolerance of the surface
        /// intersection.
        /// </summary>
        public double Tolerance { get; set; } = 0.01;
        #endregion

        #region Ctor
        public ProjectCurveOnFaceWorkUnit(ProjectCurveOnSurface cmd) : base(cmd)
        {
        }
        #endregion

        #region Methods
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // Both lists are created fresh on each run, so results and errors from an earlier
                // run are not carried over.
                ResultCurves = new List<devDept.Eyeshot.Entities.ICurve>();
                Exceptions = new List<Exception>();
                // Picks the distinct bodies that own a selected face with no parametric surface
                // list, or with a list whose first entry is null; two such faces of one body yield
                // a single rebuild.
                var actualfaces = TargetFaces.Where(tf => BRepUtil.GetFace(tf).Parametric == null || BRepUtil.GetFace(tf).Parametric?.FirstOrDefault() == null).Select(tf => (devDept.Eyeshot.Entities.Brep)tf.Item).Distinct();
                if(actualfaces.FirstOrDefault() != null)
                {
                    this.StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);
                    foreach (var face in actualfaces)
                    {
                        // Rebuild runs before the loop below reads Parametric again; a face that
                        // still has no parametric surface list is skipped there.
                        face.Rebuild(Tolerance, false);
                    }
                    this.StopContinuousAnimation(worker);
                }
                // One progress step per face and curve pair, e.g. 3 faces and 4 curves give 12
                // steps; a skipped face still advances by its 4 steps, so the total stays
                // reachable.
                int count = TargetFaces.Count * Curves.Count;
                // Reporting step 0 also checks for cancellation, so a cancel during the rebuild
                // ends the work before any intersection.
                if (!this.UpdateProgressAndCheckCancelled(0, count, Resources.Resources.sWorkUnitProjectingCurves, worker, doWorkEventArgs, true))
                    return;
                var modelSize = this.Command.Viewport.BoundingBox.Min.DistanceTo(this.Command.Viewport.BoundingBox.Max);
                modelSize = 2500;
                var projectionDir = ProjectionDir.Clone() as Vector3D;
                var projectionDir2 = ProjectionDir.Clone() as Vector3D;
                // The sweep is twice modelSize long and is later shifted back by modelSize, so
                // with 2500 it reaches 2500 units behind and 2500 ahead of each curve, catching
                // faces on either side.
                projectionDir.Length = 2 * modelSize;
                projectionDir2.Length = modelSize;
                projectionDir2.Negate();

                int i = 0;
                bool res = false;
                foreach (var face in TargetFaces)
                {
                    var parsrfs = BRepUtil.GetFace(face);
                    if (parsrfs.Parametric == null)
                    {
                        i += Curves.Count;
                        continue;
                    }
                    foreach (var curve in Curves)
                    {
                        try
                        {
                            
                            foreach (var surf in parsrfs.Parametric)
                            {
                                // The swept surfaces are built again for every parametric surface,
                                // from the same curve and the same direction.
                                var extrusions = curve.ExtrudeAsSurface(projectionDir);
                                var surfsF = new List<devDept.Eyeshot.Entities.Surface> { surf };
                                var surfsG = new List<devDept.Eyeshot.Entities.Surface>();
                                foreach (var s in extrusions)
                                {
                                    s.Translate(projectionDir2);
                                    surfsG.Add(s);
                                }

                                var sw = new Stopwatch();
                                sw.Start();
                                // The intersection of the one face surface with all swept surfaces
                                // is passed to ExecuteInThread; whatever curves it returns are
                                // appended to the shared ResultCurves, and the elapsed time is
                                // logged at debug level.
                                this.ExecuteInThread(worker, () =>
                                {
                                    devDept.Eyeshot.Entities.ICurve[] curves;
                                    devDept.Eyeshot.Entities.Surface.Intersection(surfsF, surfsG, Tolerance, out curves);
                                    ResultCurves.AddRange(curves);
                                });
                                sw.Stop();
                                Serilog.Log.Debug("Intersection took {0}ms", sw.ElapsedMilliseconds);
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure for one pair is stored, and the loop goes on with the next
                            // curve.
                            this.Exceptions.Add(ex);
                        }
                        finally
                        {
                            // The step count rises in finally, so failed pairs also advance
                            // progress; res becomes true when cancellation was requested, and then
                            // both loops are left.
                            res = !this.UpdateProgressAndCheckCancelled(++i, count, Resources.Resources.sWorkUnitProjectingCurves, worker, doWorkEventArgs, true);
                        }
                        if (res)
                            break;
                    }
                    if(res)
                        break;
                }
            }
            catch (Exception ex)
            {
                // Null-conditional because a failure before the list is created leaves Exceptions
                // null; the exception is then rethrown.
                Exceptions?.Add(ex);
                throw;
            }
            finally
            {
                try
                {
                    // Progress is driven to 100 on every exit path, and an error here is swallowed
                    // so it cannot replace an exception being rethrown.
                    this.UpdateProgressTo100(Resources.Resources.sWorkUnitFinished, worker);
                }
                catch { }
            }
        }
        
        /// <summary>
        /// Runs after the worker finishes. Each result gets entity-level colour and line weight
        /// from LineColor and LineThickness and is marked with ProjectedGeometryID before it is
        /// added; the viewport is regenerated once, after all the adds.
        /// </summary>
        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            try
            {
                foreach (var item in ResultCurves)
                {
                    var entity = item as devDept.Eyeshot.Entities.Entity;
                    entity.LineWeightMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                    entity.LineWeight = LineThickness;
                    entity.Color = LineColor;
                    entity.ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity;
                    entity.EntityData = Constants.ProjectedGeometryID;
                    this.Command.Viewport.Entities.Add(entity);
                }
                this.Command.Viewport.Entities.Regen();
                this.Command.Viewport.Invalidate();
            }
            catch (Exception ex)
            {
                // An exception at any result ends the adding loop and is counted together with the
                // worker's errors.
                Exceptions.Add(ex);
            }
            // With 2 stored errors the message shows "2 " followed by the resource text; no box
            // appears when ShowMessageBoxOnFailure is false.
            if (Exceptions.Count > 0 && this.ShowMessageBoxOnFailure)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{Exceptions.Count} " + Resources.Resources.sErrorsOccuredMessage);
            }
        }
        #endregion
    }
}

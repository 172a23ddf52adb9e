/*
 * Computes, on a background worker, a stack of offset layers of the base faces and combines each
 * layer with the part faces using Eyeshot Brep and surface operations. Faces with no parametric
 * surface are rebuilt first, so that each face's first parametric surface can be read. Work fills
 * five result groups, one entry per layer per operation. WorkComplete must run after Work: it
 * replaces earlier result blocks in the viewport with one block per group and hides the source
 * entities. Validation and offset failures are recorded and rethrown, while failures inside
 * individual operations are swallowed so the other operations still produce output.
 */
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;


namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public class CalculateSurfacesWorkUnit : ACommandWorkUnit
    {

        public CalculateSurfacesWorkUnit(RotaryAxisBuildCommand cmd) : base(cmd){}

        /// <summary>
        /// BuildHeight is the exclusive upper bound for the offset distance, and BuildStep is the
        /// spacing between layers; Work rejects either value if it is 0.001 or less.
        /// </summary>
        public double BuildHeight { get; set; } = 10;
        public double BuildStep { get; set; } = 1;
        public double Tolerance { get; set; } = 0.01;
        /// <summary>
        /// Work creates this list; both Work and WorkComplete add to it, and WorkComplete shows a
        /// message with its count.
        /// </summary>
        public List<Exception> Exceptions { get; private set; }
        public List<SelectedFace> FacesBase { get; set; }
        public List<SelectedFace> FacesPart { get; set; }
        public List<BlockReference> ResultEntities { get; set; }
        /// <summary>
        /// Work fills this list; by index, 0 holds intersection solids, 1 intersection curves, 2
        /// subdivided offset Breps, 3 trim outputs and 4 the raw offset layers.
        /// </summary>
        public List<List<CalculateSurfacesResult>> ResultGroups { get; set; }
        public bool Success { get; private set; }
        public SynchronizationContext UIContext { get; set; }
        private List<Surface> m_BaseSurfaces;
        private List<Surface> m_PartSurfaces;

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            Surface[] bo1 = null, bo2 = null;
            Exceptions = new List<Exception>();

            // Selects the owning Brep of each base face whose Parametric array is null or has a
            // null first element.
            var tfs = FacesBase.Where(tf => BRepUtil.GetFace(tf).Parametric == null || BRepUtil.GetFace(tf).Parametric?.FirstOrDefault() == null).Select(tf => tf.Item as Brep);
            var fts = FacesPart.Where(tf => BRepUtil.GetFace(tf).Parametric == null || BRepUtil.GetFace(tf).Parametric?.FirstOrDefault() == null).Select(tf => tf.Item as Brep);
            // Distinct ensures that a Brep owning both base and part faces is rebuilt only once.
            var breps = tfs.Concat(fts).Distinct();
            // The animation runs only when at least one Brep needs rebuilding.
            if (breps.FirstOrDefault() != null)
            {
                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                foreach (var brep in breps)
                {
                    brep.Rebuild(Tolerance, false);
                }

                StopContinuousAnimation(worker);
            }

            // Relies on the rebuild above having filled Parametric, and takes only the first
            // surface of each face.
            m_BaseSurfaces = FacesBase.ConvertAll(f => BRepUtil.GetFace(f).Parametric[0]);
            m_PartSurfaces = FacesPart.ConvertAll(f => BRepUtil.GetFace(f).Parametric[0]);

            try
            {
                // These checks are inside the try block, so the exception is added to Exceptions
                // before it is rethrown.
                if (BuildStep <= 0.001)
                {
                    throw new Exception("invalid step size");
                }
                if (BuildHeight <= 0.001)
                {
                    throw new Exception("invalid max height");
                }

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                double build = BuildStep;
                // With the defaults (10 and 1), numSteps is 11, while the loop below runs for
                // build values 1 through 9, so progress ends at 9 of 11.
                int numSteps = (int)(BuildHeight / BuildStep) + 1;
                int steps = 0;

                var sourceBreps = new List<Brep>();
                foreach (var s in m_PartSurfaces)
                {
                    sourceBreps.Add(s.ConvertToBrep());
                }

                // Stitches the part surfaces into a single Brep once; each iteration then works on
                // a clone of it.
                var sourceBrep = BodyOperations.Stitch(sourceBreps, null, true, false, false);
                sourceBrep.Rebuild(0, false);

                // Each of the five groups later becomes one block in WorkComplete.
                ResultGroups = new List<List<CalculateSurfacesResult>> { 
                    new List<CalculateSurfacesResult>(),
                    new List<CalculateSurfacesResult>(),
                    new List<CalculateSurfacesResult>(),
                    new List<CalculateSurfacesResult>(),
                    new List<CalculateSurfacesResult>() };

                while (build < BuildHeight)
                {
                    var offsetSurfaces = new List<Surface>();
                    // build starts at BuildStep, which must be above 0.001, and only grows, so
                    // this condition holds on every iteration.
                    if (build > 0)
                    {
                        foreach (var s in m_BaseSurfaces)
                        {
                            Surface offset = null;
                            // Offsets each base surface by the current height, using Tolerance;
                            // the offset is code outside the try at 116, so a failure here reaches
                            // the outer catch and aborts the whole run.
                            s.Offset(build, Tolerance, out offset);

                            offsetSurfaces.Add(offset);
                        }
                    }
                    else
                    {
                        offsetSurfaces.AddRange(m_BaseSurfaces.Select(s => s.Clone() as Surface));
                    }

                    ResultGroups[4].Add(new CalculateSurfacesResult(build, offsetSurfaces, Color.Gray));

                    try
                    {
                        var offsetBreps = new List<Brep>();
                        foreach (var s in offsetSurfaces)
                        {
                            offsetBreps.Add(s.ConvertToBrep());
                        }
                        var offsetBrep = BodyOperations.Stitch(offsetBreps, null, true, true, false);

                        // Every operation below uses this clone, or clones of the surfaces, rather
                        // than sourceBrep or the stored surfaces.
                        var sourceBrepClone = sourceBrep.Clone() as Brep;

                        try
                        {
                            // Stores the Brep.Intersection result of the part and the offset layer
                            // in group 0, drawn in green.
                            var boolUnion = Brep.Intersection(sourceBrepClone, offsetBrep);

                            ResultGroups[0].Add(new CalculateSurfacesResult(build, boolUnion, Color.Green));
                        }
                        catch { }

                        try
                        {
                            Brep.IntersectionLoops(sourceBrepClone, offsetBrep, out ICurve[] intCurves);
                            if (intCurves != null)
                            {
                                ResultGroups[1].Add(new CalculateSurfacesResult(build, intCurves.ToList().ConvertAll(c => c as Entity), Color.Red));

                                for(var i = 0; i < offsetBrep.Faces.Length; i++)
                                {
                                    try
                                    {
                                        // Every face of the offset Brep is split by the curves of
                                        // the first intersection loop only; if that loop is
                                        // missing or is not a CompositeCurve, the call throws and
                                        // only that face is skipped.
                                        offsetBrep.SubdivideBy(i, (intCurves[0] as CompositeCurve).CurveList);
                                    }
                                    catch { }
                                }
                                ResultGroups[2].Add(new CalculateSurfacesResult(build, offsetBrep, Color.Cyan));
                            }
                        }
                        catch { }

                        try
                        {
                            var partSurfaceClone = m_PartSurfaces.ConvertAll(s => (s as Entity).Clone() as Surface);
                            var partOffsetSurfaces = offsetSurfaces.ConvertAll(s => (s as Entity).Clone() as Surface);

                            // Trims the cloned part surfaces against the cloned offset surfaces
                            // with a tolerance of 0.1; the clones and both output arrays all go to
                            // group 3, each in its own color.
                            Surface.Trim(partSurfaceClone, partOffsetSurfaces, 0.1, false, true, out bo1, out bo2);

                            if (partSurfaceClone != null)
                            {
                                ResultGroups[3].Add(new CalculateSurfacesResult(build, partSurfaceClone, Color.Red));
                            }
                            if (partOffsetSurfaces != null)
                            {
                                ResultGroups[3].Add(new CalculateSurfacesResult(build, partOffsetSurfaces, Color.Green));
                            }
                            if (bo1 != null)
                            {
                                ResultGroups[3].Add(new CalculateSurfacesResult(build, bo1, Color.Blue));
                            }
                            if (bo2 != null)
                            {
                                ResultGroups[3].Add(new CalculateSurfacesResult(build, bo2, Color.Yellow));
                            }
                        }
                        catch { }
                    }
                    catch (Exception ex)
                    {
                        // Only failures during conversion, stitching or cloning reach this catch;
                        // they stop the loop, keeping the layers computed so far.
                        Log.Warning(ex, "Subdivision error occurred.");
                        break;
                    }

                    build += BuildStep;
                    steps++;
                    UpdateProgress(steps, numSteps, Resources.Resources.sWorkUnitWorking, worker);
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown after being recorded, so the worker sees the failure.
                Exceptions?.Add(ex);

                throw;
            }
            finally
            {
                // The animation is stopped even on failure, and any error from stopping it is
                // ignored so that it cannot mask the original exception.
                try
                {
                    StopContinuousAnimation(worker);
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs after Work and reads the ResultGroups that Work filled.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            try
            {
                ResultEntities = new List<BlockReference>();

                // Result blocks are recognised by the full type name of CalculateSurfacesResult as
                // a name prefix, so results from earlier runs are found and replaced.
                var baseName = typeof(CalculateSurfacesResult).FullName;

                List<string> existingResultBlockNames = new List<string>();
                foreach (var block in Command.Viewport.Blocks)
                {
                    if (block.Name.StartsWith(baseName))
                    {
                        existingResultBlockNames.Add(block.Name);
                    }
                }

                // Iterates over a copy, because entities are removed from the collection being
                // scanned.
                var existingRefs = Command.Viewport.Entities.ToList();
                foreach (var entity in existingRefs)
                {
                    if (entity is BlockReference br && existingResultBlockNames.Contains(br.BlockName))
                    {
                        Command.Viewport.Entities.Remove(entity);
                    }
                }

                // Block definitions are removed only after every reference to them has been
                // deleted from the entities.
                foreach (var toRemove in existingResultBlockNames)
                {
                    Command.Viewport.Blocks.Remove(toRemove);
                }

                var count = 1;
                foreach (var resultGroup in ResultGroups)
                {
                    // Names run from baseName_1 to baseName_5, following the group order.
                    var block = new Block(string.Format("{0}_{1}", baseName, count++));
                    
                    foreach (var csr in resultGroup)
                    {
                        block.Entities.AddRange(csr.Entities.ConvertAll(ge => {
                            // Each result entity is cloned, so the block holds copies colored for
                            // its group.
                            var retVal = ge.Clone() as Entity;
                            retVal.Color = csr.Color;
                            retVal.ColorMethod = colorMethodType.byLayer;
                            return retVal;
                        }));
                    }

                    Command.Viewport.Blocks.Add(block);

                    var blockRef = new BlockReference(block.Name);
                    Command.Viewport.Entities.Add(blockRef);
                    ResultEntities.Add(blockRef);
                }

                // Regen rebuilds the entity geometry before Invalidate triggers a redraw.
                Command.Viewport.Entities.Regen();
                Command.Viewport.Invalidate();

                // Hides the original part and base entities so that only the result blocks stay
                // visible; Distinct ensures that each owner is touched once.
                FacesPart.Select(f => f.Item).Distinct()
                         .ToList().ForEach(ent => (ent as Entity).Visible = false);
                FacesBase.Select(f => f.Item).Distinct()
                         .ToList().ForEach(ent => (ent as Entity).Visible = false);
           }
            catch(Exception ex)
            {
                Exceptions.Add(ex);
            }

            // Errors from Work and WorkComplete are reported together as a single count.
            if (Exceptions.Count > 0 && ShowMessageBoxOnFailure)
                XtraMessageBox.Show(string.Format("{0} {1}", Exceptions.Count, Resources.Resources.sErrorsOccuredMessage));
        }

    }
}

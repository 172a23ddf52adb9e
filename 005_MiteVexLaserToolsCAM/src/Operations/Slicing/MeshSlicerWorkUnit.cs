/*
 * Slices the operation's part and support meshes into planar layers on a background worker and
 * turns each layer that has paths into a PlanarMeshSlice feature. Work waits for the converted
 * mesh, builds a Part and its Supports in the CAM group's frame, then either slices the whole part
 * or re-slices only the heights of the slices given to the constructor. Both Compute overloads
 * fill CreatedPlanarMeshSlices in ascending Z, with each slice's start point taken from where the
 * previous slice ended. Work then computes all tool paths in parallel, merges the results into the
 * operation's Features and clears its dirty flags. Cancellation is checked between steps, and a
 * slicer error becomes an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using g3;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;

using Entity = devDept.Eyeshot.Entities.Entity;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    /// <summary>
    /// The base class runs Work on a BackgroundWorker and then WorkComplete; m_Worker in Compute is
    /// the worker it supplies.
    /// </summary>
    public class MeshSlicerWorkUnit : AWorkUnitEx
    {
        /// <summary>
        /// Source of the meshes, all settings and the Features list that Work changes at the end.
        /// </summary>
        private MeshSlicerOperation m_Op;

        /// <summary>
        /// InputToDoList stays null here, so Work slices the whole part and appends the new slices.
        /// </summary>
        public MeshSlicerWorkUnit(MeshSlicerOperation op , DocumentModel model) : base(model)
        {
            m_Op = op;
            CreatedPlanarMeshSlices = new List<PlanarMeshSlice>();
            InputToDoList = null;
        }

        public MeshSlicerWorkUnit(MeshSlicerOperation op, DocumentModel model, IEnumerable<PlanarMeshSlice> toDo) : base(model)
        {
            m_Op = op;
            CreatedPlanarMeshSlices = new List<PlanarMeshSlice>();
            InputToDoList = toDo.ToList();
        }

        public List<PlanarMeshSlice> InputToDoList { get; }

        /// <summary>
        /// Filled by one of the Compute overloads during Work, and cleared at the start of every
        /// run.
        /// </summary>
        public List<PlanarMeshSlice> CreatedPlanarMeshSlices { get; }

        public devDept.Eyeshot.Entities.Mesh DebugSupportMesh { get; private set; }

        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            // Clearing first keeps a repeated run from adding the previous run's slices again.
            CreatedPlanarMeshSlices.Clear();
            // With none of the three meshes set there is nothing to slice, so the run ends before
            // the solver is touched.
            if (m_Op.Mesh == null && m_Op.Body == null && m_Op.ConvertedMesh == null)
            {
                return;
            }

            m_Op.Project.MoveSolutions.CancelSolver();

            Stopwatch sw = new Stopwatch();
            sw.Start();

            var assembly = new Assembly();
            // Garbage collection is left out of the slicer and done once by the GC.Collect call at
            // the end of Work.
            var slicer = new Slicer.Slicer(assembly) { ForceGarbageCollection = false };

            UpdateProgress(0, 100, "Preparing data...", worker);

            // Polls every 50 ms until ConvertedMesh is set; with a null worker, only the mesh
            // appearing ends this loop.
            while (m_Op.ConvertedMesh == null && (worker == null || !worker.CancellationPending))
            {
                Thread.Sleep(50);
            }

            if (worker != null && worker.CancellationPending)
            {
                return;
            }

            // The part is placed by the transform of m_Op.Part relative to the CAM group frame, or
            // identity when Part is null.
            var part = BuildPart(m_Op.ConvertedMesh, m_Op.Part);

            if (worker != null && worker.CancellationPending) { return; }

            if (m_Op.SupportBodies != null && m_Op.SupportBodies.Count > 0)
            {
                foreach (var supportBody in m_Op.SupportBodies)
                {
                    // Each support body is tessellated, welded and converted to a DMesh3; every
                    // support gets the SupportsPart transform, so all supports share one
                    // placement.
                    var supportMesh = supportBody.ConvertToMesh(0.01, 3, devDept.Eyeshot.Entities.Mesh.natureType.Plain, true);
                    supportMesh.Weld(0.05, false);
                    var supportMesh3 = supportMesh.EyeshotMeshToDMesh3(false);
                    part.Supports.Add(new Support(supportMesh3, BuildTransform(m_Op.SupportsPart)));
                }
            }

            if (worker != null && worker.CancellationPending) { return; }

            if (m_Op.SupportMeshes != null && m_Op.SupportMeshes.Count > 0)
            {
                foreach (var supportMesh in m_Op.SupportMeshes)
                {
                    // Support meshes are already meshes and only need converting to DMesh3.
                    var supportMesh3 = supportMesh.EyeshotMeshToDMesh3(false);
                    part.Supports.Add(new Support(supportMesh3, BuildTransform(m_Op.SupportsPart)));
                }
            }

            if (worker != null && worker.CancellationPending) { return; }

            assembly.Parts.Add(part);

            if (worker != null && worker.CancellationPending) { return; }

            // An empty or null to-do list falls back to slicing the whole part.
            var updateInPlace = InputToDoList != null && InputToDoList.Count > 0;

            if (updateInPlace)
            {
                Compute(slicer, InputToDoList);
            }
            else
            {
                Compute(slicer);
            }

            if (worker != null && worker.CancellationPending) { return; }

            // idx is shared by the parallel loop below and only changed inside the lock, so
            // progress counts stay consistent.
            var idx = 0;
            var totalCount = CreatedPlanarMeshSlices.Count;

            UpdateProgress(idx++, totalCount, "Creating tool paths", worker);

            // Each slice computes its own tool paths in parallel; only the progress update is
            // serialised.
            CreatedPlanarMeshSlices.AsParallel().ForAll(pms =>
            {
                // This return skips only the current slice; every other slice checks cancellation
                // on its own.
                if (worker != null && worker.CancellationPending) { return; }

                pms.Compute();

                lock (this)
                {
                    UpdateProgress(idx++, totalCount, "Creating tool paths", worker);
                }
            });

            if (worker != null && worker.CancellationPending)
            {
                return;
            }

            if (updateInPlace)
            {
                // Each old slice is paired with the new slice whose ZOffset is within 0.0001; a
                // layer that yielded no paths has no new slice, so its value is null. ToDictionary
                // throws if the to-do list holds the same slice twice.
                var t = InputToDoList.ToDictionary(old=>old, old=> CreatedPlanarMeshSlices.FirstOrDefault(p => Math.Abs(p.ZOffset - old.ZOffset) < 0.0001));

                foreach (var kvp in t)
                {
                    if (kvp.Value == null)
                    {
                        // An old slice at a height that now has no paths is removed rather than
                        // kept with stale paths.
                        m_Op.Features.Remove(kvp.Key);
                        continue;
                    }
                    m_Op.Features.Replace(kvp.Key, kvp.Value);
                }
            }
            else
            {
                // A full run appends the new slices; features already in the list are not removed
                // here.
                m_Op.Features.AddRange(CreatedPlanarMeshSlices);
            }


            // Every PlanarMeshSlice feature, updated or not, gets its own copy of the group's
            // current frame.
            foreach (var slice in m_Op.Features.OfType<PlanarMeshSlice>())
            {
                slice.CAMGroup.GlobalFrame = m_Op.CAMGroup.GlobalFrame.Copy();
            }

            // Reached only when the run was not cancelled; clearing every dirty flag marks the
            // operation and its settings as matching the slices.
            m_Op.Dirty.Value = false;
            m_Op.ArcFitSettings.Dirty.Value = false;
            m_Op.SliceSettings.Dirty.Value = false;
            m_Op.SliceSettings.MeshConversionSettings.Dirty.Value = false;
            m_Op.SupportSliceSettings.Dirty.Value = false;
            GC.Collect();

            sw.Stop();
            Serilog.Log.Debug($"Mesh slicer work unit took {sw.Elapsed.TotalMinutes}min {sw.Elapsed.Seconds} seconds");
        }

        /// <summary>
        /// Slices the whole assembly in one asynchronous run with the operation's settings and
        /// builds one PlanarMeshSlice per layer that has paths.
        /// </summary>
        private void Compute(Slicer.Slicer slicer)
        {
            // Empty down and up skin lists leave every layer on InSkinSettings; the hatch angle
            // starts at RotationStartAngleDeg and grows by RotationPerSliceDeg each layer.
            slicer.Assembly.AssemblyParameters = new SlicerParameters()
            {
                Downskins = new List<SkinZoneParameters>(),
                Upskins = new List<SkinZoneParameters>(),

                LayerHeight = (float)m_Op.SliceSettings.StepZ,
                InSkinSettings = new SkinZoneParameters()
                {
                    ContourSettings = new ContourParameters()
                    {
                        Count = m_Op.SliceSettings.ContourCount,
                        BeamCompensation = (float)m_Op.SliceSettings.BeamCompensation,
                        AlternateDirectionPerContour = false,
                        AlternateDirectionPerLayer = false,
                        Distance = (float)m_Op.SliceSettings.ContourOffset,
                        LineStippleSettings = new LineStippleSettings()
                        {
                            Enabled = false
                        },
                        RandomStartPoint = m_Op.SliceSettings.RandomContourStartPoint,
                        ScanInsideOut = false
                    },
                    HatchSettings = new HatchParameters()
                    {
                        AngleIncrement = (float)m_Op.RotationPerSliceDeg,
                        FirstLayerAngle = (float)m_Op.RotationStartAngleDeg,
                        ContourOverlap = (float)m_Op.SliceSettings.FillContourOffset,
                        Distance = (float)m_Op.SliceSettings.PathSpacing,
                        Strategy = HatchStrategies.Meander,
                        FillMethod = (MiteVex.Slicer.Data.FillMethod)m_Op.SliceSettings.FillMethod,
                    },
                    FillType = (MiteVex.Slicer.Data.FillType)m_Op.SliceSettings.FillType
                },
                AutoSupportSettings = new AutoSupportParameters()
                {
                    CellSize = m_Op.AutoGenerateSupportsCellSize,
                    OverhangAngleDegrees = m_Op.AutoGenerateSupportsOverhangAngle,
                    EnableAutoSupports = m_Op.AutoGenerateSupports
                },
                SupportSettings = new SupportParameters()
                {
                    CombineLayerCount = 1,
                    HatchDistance = (float)m_Op.SupportSliceSettings.PathSpacing
                }
            };

            // The start plane's Z becomes the slicer's lowest slicing height.
            if (m_Op.StartPlane != null)
            {
                slicer.ForcedMinZ = m_Op.StartPlane.Origin.Z;
            }

            // Wall build replaces the slicer's build processor with one set up from the start and
            // middle contour settings.
            if (m_Op.SliceSettings.FillType == FillType.WallBuild)
            {
                slicer.BuildProcessor = new WallBuildProcessor()
                {
                    StartContour = m_Op.SliceSettings.StartContour,
                    MiddleReferenceContour = m_Op.SliceSettings.MiddleContourReference,
                    MiddleOffset = m_Op.SliceSettings.MiddleContourOffset,
                };
            }

            var task = slicer.ComputeAsync();

            // Wait(200) returns false on timeout, so slicer progress is reported every 200 ms
            // until the task finishes.
            while (!task.Wait(200))
            {
                var progress = slicer.Progress;
                UpdateProgress(progress, 100, "Slicing", m_Worker);
            }

            if (m_Worker != null && m_Worker.CancellationPending)
            {
                return;
            }

            // The slicer does not throw: a failed run stops early with its message in Errors, and
            // the layers done so far must not be taken for the whole part.
            if (slicer.Errors.Count > 0)
            {
                // Only the first message is reported.
                throw new Exception(slicer.Errors[0]);
            }

            var slices = slicer.GetCompletedSlices();
            // Ascending order by plane height is what makes the start-point chain below follow the
            // build order.
            Array.Sort(slices, (a, b) => a.PlaneOffset.CompareTo(b.PlaneOffset));
            // The first slice gets no start point.
            devDept.Geometry.Point3D nextStart = null;
            var i = 0;
            UpdateProgress(i++, slices.Length, "Preparing slices", m_Worker);
            foreach (var slice in slices)
            {
                // A layer without paths gets no feature but still counts for progress, and
                // nextStart carries over to the next layer.
                if (slice.Paths == null || slice.Paths.Length == 0)
                {
                    UpdateProgress(i++, slices.Length, "Preparing slices", m_Worker);
                    continue;
                }

                // Each slice gets its own PlanarSliceSettings built from the operation's part and
                // support settings, while the operation's ArcFitSettings object is passed as is.
                var pms = new PlanarMeshSlice($"Slice {slice.PlaneOffset:F3}", m_Op.Project, slice, new PlanarSliceSettings(m_Op.SliceSettings), new PlanarSliceSettings(m_Op.SupportSliceSettings), slice.PlaneOffset, m_Op.ArcFitSettings);
                var frame = m_Op.CAMGroup.GlobalFrame.Copy();
                pms.GlobalFrame = frame;
                pms.StartPoint = nextStart;
                // The end of the last path with moves becomes the next slice's start point.
                var lastPath = slice.Paths.LastOrDefault(p => p.Moves != null && p.Moves.Length > 0);

                if (lastPath != null)
                {
                    var lastPoint = lastPath.Moves.Last().Target;
                    // The move is 2D, so the plane height is added before mapping to global space;
                    // for example, a last move at (10, 5) on plane 0.4 becomes local (10, 5, 0.4)
                    // in the frame.
                    nextStart = frame.ToGlobalPoint(new devDept.Geometry.Point3D(lastPoint.X, lastPoint.Y, slice.PlaneOffset));
                }

                CreatedPlanarMeshSlices.Add(pms);

                UpdateProgress(i++, slices.Length, "Preparing slices", m_Worker);
            }
        }

        /// <summary>
        /// Re-slices one height per given slice, each run using that slice's own settings, then
        /// builds replacement slices from the results.
        /// </summary>
        private void Compute(Slicer.Slicer slicer, List<PlanarMeshSlice> toUpdate)
        {
            var slices = new List<SlicePlane>();
            // Saved so that layers without wall build get the slicer's original processor back.
            var defaultBuildProcessor = slicer.BuildProcessor;
            foreach (var pms in toUpdate)
            {
                // Contour, hatch spacing and fill type come from the slice's own settings, while
                // hatch angles and fill method still come from the operation.
                slicer.Assembly.AssemblyParameters = new SlicerParameters()
                {
                    Downskins = new List<SkinZoneParameters>(),
                    Upskins = new List<SkinZoneParameters>(),
                    LayerHeight = (float)m_Op.SliceSettings.StepZ,
                    InSkinSettings = new SkinZoneParameters()
                    {
                        ContourSettings = new ContourParameters()
                        {
                            Count = pms.Settings.ContourCount,
                            BeamCompensation = (float)pms.Settings.BeamCompensation,
                            AlternateDirectionPerContour = false,
                            AlternateDirectionPerLayer = false,
                            Distance = (float)pms.Settings.ContourOffset,
                            LineStippleSettings = new LineStippleSettings()
                            {
                                Enabled = false
                            },
                            RandomStartPoint = pms.Settings.RandomContourStartPoint,
                            ScanInsideOut = false
                        },
                        HatchSettings = new HatchParameters()
                        {
                            AngleIncrement = (float)m_Op.RotationPerSliceDeg,
                            FirstLayerAngle = (float)m_Op.RotationStartAngleDeg,
                            ContourOverlap = (float)pms.Settings.FillContourOffset,
                            Distance = (float)pms.Settings.PathSpacing,
                            Strategy = HatchStrategies.Meander,
                            FillMethod = (MiteVex.Slicer.Data.FillMethod)m_Op.SliceSettings.FillMethod,
                        },
                        FillType = (MiteVex.Slicer.Data.FillType)pms.Settings.FillType
                    },

                    AutoSupportSettings = new AutoSupportParameters()
                    {
                       CellSize = m_Op.AutoGenerateSupportsCellSize,
                        OverhangAngleDegrees = m_Op.AutoGenerateSupportsOverhangAngle,
                        EnableAutoSupports = m_Op.AutoGenerateSupports
                    },
                    SupportSettings = new SupportParameters()
                    {
                        CombineLayerCount = 1,
                        HatchDistance = (float)pms.SupportSettings.PathSpacing
                    }
                };

                // Every part gets the new parameters before this layer is sliced.
                foreach (var part in slicer.Assembly.Parts)
                {
                    part.Parameters = slicer.Assembly.AssemblyParameters;
                }

                // Limits this run to the single height of the slice being updated.
                slicer.ForcedSliceCoords = new List<double>() { pms.ZOffset };

                // Without wall build, the slicer's original processor is put back for this layer.
                if (pms.Settings.FillType == FillType.WallBuild)
                {
                    slicer.BuildProcessor = new WallBuildProcessor()
                    {
                        StartContour = pms.Settings.StartContour,
                        MiddleReferenceContour = pms.Settings.MiddleContourReference,
                        MiddleOffset = pms.Settings.MiddleContourOffset,
                    };
                }
                else
                {
                    slicer.BuildProcessor = defaultBuildProcessor;
                }

                ExecuteInThread(m_Worker, () =>
                {
                    slicer.Compute();
                }, 50, "Slicer");

                // Returning here leaves CreatedPlanarMeshSlices empty, and Work then stops on the
                // same cancellation.
                if (m_Worker != null && m_Worker.CancellationPending)
                {
                    return;
                }

                if (slicer.Errors.Count > 0)
                {
                    // An error on any one layer aborts the whole update, so no slices are
                    // replaced.
                    throw new Exception(slicer.Errors[0]);
                }

                slices.AddRange(slicer.GetCompletedSlices());
            }

            // Sorting by height makes the start points chain only through the updated layers, in
            // build order.
            slices.Sort((a,b)=>a.PlaneOffset.CompareTo(b.PlaneOffset));

            devDept.Geometry.Point3D lastStartPt = null;

            foreach (var s in slices)
            {
                if (s.Paths == null || s.Paths.Length == 0)
                {
                    continue;
                }

                // This matching tolerance is 0.00001, tighter than the 0.0001 that Work uses to
                // pair old and new slices.
                var pms = toUpdate.FirstOrDefault(p => Math.Abs(p.ZOffset - s.PlaneOffset) < 0.00001);

                // Unlike the full run, each replacement slice gets its own ArcFitSettings built
                // from the old slice's settings.
                var poms = new PlanarMeshSlice($"Slice {s.PlaneOffset:F3}", m_Op.Project, s, new PlanarSliceSettings(pms.Settings), new PlanarSliceSettings(pms.SupportSettings), s.PlaneOffset, new Settings.ArcFitSettings(pms.ArcFitSettings));
                var frame = m_Op.CAMGroup.GlobalFrame.Copy();
                poms.GlobalFrame = frame;
                // Only updated layers are chained, so the first updated layer starts with no start
                // point, whatever unchanged layers lie below it.
                poms.StartPoint = lastStartPt;
                var lastPath = s.Paths.LastOrDefault(p => p.Moves != null && p.Moves.Length > 0);

                if (lastPath != null)
                {
                    var lastPoint = lastPath.Moves.Last().Target;
                    lastStartPt = frame.ToGlobalPoint(new devDept.Geometry.Point3D(lastPoint.X, lastPoint.Y, s.PlaneOffset));
                }

                CreatedPlanarMeshSlices.Add(poms);
            }
        }
        /// <summary>
        /// When a debug support mesh was set, it is added to the viewport before the base
        /// completion runs.
        /// </summary>
        protected override void WorkComplete(devDept.Eyeshot.Control.Workspace environment)
        {
            if (DebugSupportMesh != null)
            {
                ((Entity)DebugSupportMesh).Color = Color.Yellow;
                ((Entity)DebugSupportMesh).ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byLayer;
                m_Op.Project.Viewport.Entities.Add(DebugSupportMesh);
            }
            
            base.WorkComplete(environment);
        }
        /// <summary>
        /// Pairs the mesh with the placement of its parent feature.
        /// </summary>
        private Part BuildPart(DMesh3 mesh, AFeature parent)
        {
            var transform = BuildTransform(parent);
            return new Part(mesh, transform);
        }

        private Slicer.Transform BuildTransform(AFeature parent)
        {
            // A null parent gives the identity transform: origin at zero and unit axes.
            if (parent == null)
            {
                return new Slicer.Transform()
                {
                    Root = new Slicer.Vector(0, 0, 0),
                    XAxis = new Slicer.Vector(1, 0, 0),
                    YAxis = new Slicer.Vector(0, 1, 0),
                    ZAxis = new Slicer.Vector(0, 0, 1),
                };
            }

            // The parent's global frame is expressed in the CAM group's local frame, so meshes are
            // sliced in the group's space, the same frame the slices are later mapped back from.
            var frame = m_Op.CAMGroup.GlobalFrame.ToLocalFrame(parent.GlobalFrame);

            return new Slicer.Transform()
            {
                Root = new Slicer.Vector(frame.Root.X, frame.Root.Y, frame.Root.Z),
                XAxis = new Slicer.Vector(frame.X.X, frame.X.Y, frame.X.Z),
                YAxis = new Slicer.Vector(frame.Y.X, frame.Y.Y, frame.Y.Z),
                ZAxis = new Slicer.Vector(frame.Z.X, frame.Z.Y, frame.Z.Z),
            };
        }
    }
}

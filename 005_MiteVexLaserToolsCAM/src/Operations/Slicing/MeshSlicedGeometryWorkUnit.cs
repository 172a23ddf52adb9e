/*
 * Slices a mesh into planar contour layers on a background worker and stores them as Eyeshot
 * polylines keyed by layer offset. Work clears old results and wraps the mesh in a slicer part
 * whose transform is the inverse of SlicePlaneFrame, or the identity when no frame is set. Compute
 * then sets contour-only parameters from Settings, runs the slicer and turns the first contours of
 * each completed layer into polylines. These polylines are mapped through SlicePlaneFrame, so
 * SlicePlaneFrame must be set before the work runs, since both the part and the output read it.
 */
using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Features;

using g3;
using MiteVex.Slicer.Data;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
    public class MeshSlicedGeometryWorkUnit : AWorkUnitEx
    {
        #region Constructors

        public MeshSlicedGeometryWorkUnit(DMesh3 mesh, AFeature sourceFeature, PlanarSliceSettings settings, DocumentModel model)
            : base(model)
        {
            this.Mesh = mesh;
            this.Settings = settings;

            this.GeneratedSlices = new Dictionary<double, List<LinearPath>>();

            this.SourceFeature = sourceFeature;
        }

        #endregion

        #region Public properties

        public PlanarSliceSettings Settings { get; set; }

        public AFeature SourceFeature { get; }

        public Frame SlicePlaneFrame { get; set; }

        public DMesh3 Mesh { get; set; }

        /// <summary>
        /// Each layer offset appears once, and its list may be empty when that layer produced no
        /// paths.
        /// </summary>
        public Dictionary<double, List<LinearPath>> GeneratedSlices { get; }

        #endregion

        #region Protected / overriding methods

        protected override void Work(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs)
        {
            // Cleared first, so a rerun or a null mesh leaves no layers from an earlier run.
            this.GeneratedSlices.Clear();

            if (this.Mesh == null)
            {
                return;
            }

            var t = new System.Diagnostics.Stopwatch();
            t.Start();

            Assembly assembly = new Assembly();
            var slicer = new MiteVex.Slicer.Slicer(assembly);
            slicer.ForceGarbageCollection = false;

            this.UpdateProgress(0, 100, "Preparing data...", worker);

            Part part = this.BuildPart(this.Mesh, SourceFeature);
            assembly.Parts.Add(part);

            this.Compute(slicer);
            int totalCount = this.GeneratedSlices.Count;
            // One collection runs after the whole job, because the slicer's ForceGarbageCollection
            // flag was turned off above.
            System.GC.Collect();
        }

        private void Compute(MiteVex.Slicer.Slicer slicer)
        {
            // Only the in-skin zone is set: up and down skin lists are empty, and with FillType
            // ContourOnly the zeroed hatch values only fill the required fields. StepZ is narrowed
            // to float, so 0.1 becomes roughly 0.100000001.
            slicer.Assembly.AssemblyParameters = new MiteVex.Slicer.Data.SlicerParameters
            {
                Downskins = new List<SkinZoneParameters>(),
                Upskins = new List<SkinZoneParameters>(),
                LayerHeight = (float)this.Settings.StepZ,
                InSkinSettings = new SkinZoneParameters
                {
                    ContourSettings = new ContourParameters
                    {
                        Count = this.Settings.ContourCount,
                        BeamCompensation = (float)this.Settings.BeamCompensation,
                        AlternateDirectionPerContour = false,
                        AlternateDirectionPerLayer = false,
                        Distance = (float)this.Settings.ContourOffset,
                        LineStippleSettings = new LineStippleSettings { Enabled = false },
                        RandomStartPoint = this.Settings.RandomContourStartPoint,
                        ScanInsideOut = false,
                    },
                    HatchSettings = new HatchParameters
                    {
                        AngleIncrement = 0f,
                        FirstLayerAngle = 0f,
                        ContourOverlap = 0f,
                        Distance = 0f,
                        Strategy = HatchStrategies.Meander
                    },
                    FillType = MiteVex.Slicer.Data.FillType.ContourOnly
                }
            };

            slicer.Compute();

            // The slicer does not throw: a failed run stops early with its message in Errors, and
            // the layers done so far must not be taken for the whole part.
            if (slicer.Errors.Count > 0)
            {
                // Only the first message is reported, and no layers are added to GeneratedSlices.
                throw new System.Exception(slicer.Errors[0]);
            }

            SlicePlane[] completed = slicer.GetCompletedSlices();
            // Sorted by offset, so layers are converted from the lowest offset up.
            System.Array.Sort(completed, (a, b) => a.PlaneOffset.CompareTo(b.PlaneOffset));
            foreach (SlicePlane plane in completed)
            {
                // Every completed layer gets an entry, even an empty one. Two planes with the same
                // offset would make Add throw.
                this.GeneratedSlices.Add(plane.PlaneOffset, new List<LinearPath>());
                if (plane.Paths == null || plane.Paths.Length == 0)
                {
                    continue;
                }
                else
                {
                    // Keeps only contour paths whose ContourIndex is at most 1.
                    foreach (var subPath in plane.Paths.Where(pt => (pt.ContourIndex <= 1) && (pt.PathType == PathType.Contour)).ToList())
                    {
                        // Each move's target becomes a vertex at the layer's offset as z, and the
                        // start point is put in front. Three moves therefore give a four-point
                        // polyline.
                        var polyLine = subPath.Moves.ToList().ConvertAll(mv => new devDept.Geometry.Point3D(mv.Target.X, mv.Target.Y, plane.PlaneOffset));
                        polyLine.Insert(0, new devDept.Geometry.Point3D(subPath.StartPoint.X, subPath.StartPoint.Y, plane.PlaneOffset));
                        var l = new LinearPath(polyLine);
                        if (this.SlicePlaneFrame != null)
                        {
                            // The part was sliced through the frame's inverse, so this transform
                            // maps the polyline back into model space.
                            l.TransformBy(this.SlicePlaneFrame.GetTransform());
                        }

                        this.GeneratedSlices[plane.PlaneOffset].Add(l);
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base completion. Results stay in GeneratedSlices for the caller.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            base.WorkComplete(environment);
        }

        #endregion

        #region Private methods

        private Part BuildPart(DMesh3 mesh, AFeature parent)
        {
            return new Part(mesh, BuildTransform(parent));
        }

        /// <summary>
        /// Passes the frame's inverse as root and axes, which puts the frame's plane into slicer
        /// coordinates. With no frame, an identity transform at the origin is used.
        /// </summary>
        private MiteVex.Slicer.Transform BuildTransform(AFeature parent)
        {
            if (this.SlicePlaneFrame != null)
            {
                var f = new Frame(this.SlicePlaneFrame.GetInverseTransform());
                return new MiteVex.Slicer.Transform
                {
                    Root = new MiteVex.Slicer.Vector(f.Root.X, f.Root.Y, f.Root.Z),
                    XAxis = new MiteVex.Slicer.Vector(f.X.X, f.X.Y, f.X.Z),
                    YAxis = new MiteVex.Slicer.Vector(f.Y.X, f.Y.Y, f.Y.Z),
                    ZAxis = new MiteVex.Slicer.Vector(f.Z.X, f.Z.Y, f.Z.Z)
                };
            }
            return new MiteVex.Slicer.Transform
            {
                Root = new MiteVex.Slicer.Vector(0f, 0f, 0f),
                XAxis = new MiteVex.Slicer.Vector(1f, 0f, 0f),
                YAxis = new MiteVex.Slicer.Vector(0f, 1f, 0f),
                ZAxis = new MiteVex.Slicer.Vector(0f, 0f, 1f)
            };
        }



        #endregion
    }
}

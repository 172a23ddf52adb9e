/*
 * Converts a mesh body into a point cloud body. The feature reads the target body's previous state
 * as a mesh and acts on the definition's Mode. It either remeshes the mesh with CM2 and keeps the
 * new vertices, or casts a grid of downward rays over the mesh's bounding box and keeps each
 * topmost hit, or copies the mesh vertices unchanged. The target mesh body is then cleared from
 * the result state and the points are stored in a point cloud body. The definition is serialized
 * as a "Definition" child element, which the XML constructor reads back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Utils.Extensions;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Util;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudConvertMeshDefinition : AModelFeatureDefinition
    {
        public ObservableStringCollectionComponent BodyIDs { get; } = new ObservableStringCollectionComponent();
        public BoolComponent Remesh { get; } = new BoolComponent(false);
        /// <summary>
        /// Drives the CM2 remesh in Remesh mode. The default 0.5 gives 0.5 for the first three size
        /// arguments and 0.05 for the fourth.
        /// </summary>
        public DoubleComponent MaxPointDistance { get; } = new DoubleComponent(0.5);
        public DoubleComponent Tolerance { get; } = new DoubleComponent(0.05);
        /// <summary>
        /// Stored as an int and cast to PointCloudConvertMode in OnCompute; a value with no
        /// matching case falls to the default branch, which copies the vertices.
        /// </summary>
        public IntComponent Mode { get; } = new IntComponent(0);
        /// <summary>
        /// Grid spacing in both directions for the two sampling modes.
        /// </summary>
        public DoubleComponent SampleDistance { get; } = new DoubleComponent(0.1);
        public PointCloudConvertMeshDefinition()
        {
        }

        public PointCloudConvertMeshDefinition(PointCloudConvertMeshDefinition other)
            : base(other)
        {
        }

        public PointCloudConvertMeshDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context)
        {
        }

        #region Serialization

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }

        #endregion
    }

    public class PointCloudConvertMeshFeature : AModelFeature<PointCloudConvertMeshDefinition>
    {
        public PointCloudConvertMeshFeature(string name, Model mdl, PointCloudConvertMeshDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Every mode reads this mesh; the "as" cast gives null when the previous state is not
            // a MeshWithIDs.
            var meshInput = previousState.GetBodyState(Definition.TargetBody) as MeshWithIDs;
            
            devDept.Eyeshot.Entities.Mesh meshResult = null;
            
            Body target = null;

            PointCloudWithIDs pc = null;


            switch ((PointCloudConvertMode)Definition.Mode.Value)
            {
                case PointCloudConvertMode.Remesh:
                    ExecuteInThread(() =>
                    {
                        // Traced with MaxPointDistance 0.5, the first four arguments are 0.5, 0.5,
                        // 0.5 and 0.05.
                        meshResult = meshInput.RemeshWithCM2(
                                                            Definition.MaxPointDistance,
                                                            Definition.MaxPointDistance,
                                                            Definition.MaxPointDistance,
                                                            0.1 * Definition.MaxPointDistance,
                                                            -0.01,
                                                            -0.01,
                                                            0.5,
                                                            0.5,
                                                            20,
                                                            1,
                                                            4,
                                                            2,
                                                            0,
                                                            true,
                                                            true,
                                                            true,
                                                            true,
                                                            true,
                                                            true,
                                                            true,
                                                            true,
                                                            false,
                                                            true
                                                        );
                    }, 20);

                    // Only the remeshed vertices become points; the remeshed triangles are
                    // dropped.
                    target = AddOrGetBody(BodyTypes.PointCloud);

                    pc = new PointCloudWithIDs(target.ID, meshResult.Vertices);
                    break;

                case PointCloudConvertMode.SampleAlongX:
                case PointCloudConvertMode.SampleAlongY:
                    var samplePoints = new List<Point3D>();
                    // Decides which axis the inner loop walks, and so the order in which the
                    // points are produced.
                    bool alongX = Definition.Mode.Value == (int)PointCloudConvertMode.SampleAlongX;
                    double step = Definition.SampleDistance.Value;

                    ExecuteInThread(() =>
                    {
                        // Get mesh data
                        var dmesh = MiteVex.LaserTools.Core.Conversions.EyeshotGeometry3.ToDMesh3(meshInput, false, true);
                        // The tree is built explicitly before any ray query is made.
                        var tree = new g3.DMeshAABBTree3(dmesh, autoBuild: false);
                        tree.Build();

                        var bounds = dmesh.CachedBounds;
                        double z = bounds.Max.z + 1; // Start above the mesh
                        // Rays point straight down along -Z, so each hit is the topmost triangle
                        // at that x, y.
                        var dir = new g3.Vector3d(0, 0, -1);

                        // For SampleAlongX, the outer parameter u runs over Y and the inner v over
                        // X, so points come out row by row along X; SampleAlongY swaps the axes.
                        // For example, with bounds X 0..1, Y 0..0.2 and step 0.1, SampleAlongX
                        // visits rows at y = 0, 0.1 and 0.2, each with up to 11 x values from 0 to
                        // 1.
                        double minU = alongX ? bounds.Min.y : bounds.Min.x;
                        double maxU = alongX ? bounds.Max.y : bounds.Max.x;
                        double minV = alongX ? bounds.Min.x : bounds.Min.y;
                        double maxV = alongX ? bounds.Max.x : bounds.Max.y;

                        for (double u = minU; u <= maxU; u += step)
                        {
                            for (double v = minV; v <= maxV; v += step)
                            {
                                double x = alongX ? v : u;
                                double y = alongX ? u : v;
                                var origin = new g3.Vector3d(x, y, z);
                                var ray = new g3.Ray3d(origin, dir);
                                // Returns the first triangle the ray meets, or InvalidID when it
                                // misses. A miss adds no point, so grid positions over holes or
                                // outside the mesh outline produce nothing.
                                int hitTid = tree.FindNearestHitTriangle(ray);
                                if (hitTid != g3.DMesh3.InvalidID)
                                {
                                    // The intersection is recomputed on the hit triangle to get
                                    // the ray parameter t. The point origin + t*dir keeps the
                                    // grid's x, y and takes the surface's z.
                                    var hit = g3.MeshQueries.TriangleIntersection(dmesh, hitTid, ray);
                                    var pt = ray.PointAt(hit.RayParameter);
                                    samplePoints.Add(new devDept.Geometry.Point3D(pt.x, pt.y, pt.z));
                                }
                            }
                        }
                    }, 20);

                    target = AddOrGetBody(BodyTypes.PointCloud);
                    // The sampled points are read only after ExecuteInThread returns.
                    pc = new PointCloudWithIDs(target.ID, samplePoints);
                    break;

                case PointCloudConvertMode.Default:
                default:
                    target = AddOrGetBody(BodyTypes.PointCloud);
                    // Default: use mesh vertices as point cloud
                    pc = new PointCloudWithIDs(target.ID, meshInput.Vertices);
                    break;
            }
            // In every mode, the input mesh body is cleared from the result state before the point
            // cloud body is stored.
            resultState.SetBodyState(Definition.TargetBody, null);

            resultState.SetBodyState(target, pc);
        }

        #region Serialization

        public PointCloudConvertMeshFeature(XElement elmt, CADModelSerializationContext ctx)
            : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            Definition = new PointCloudConvertMeshDefinition(elmt.Element("Definition"), ctx);
        }

        public override XElement ConvertToXElement(
            MiteVex.LaserTools.Core.Serialization.FeatureSerializationContext ctx)
        {
            CADModelSerializationContext context = ctx as CADModelSerializationContext;
            // Any context other than CADModelSerializationContext throws.
            if (context == null)
            {
                throw new System.Exception("PointCloudConvertMeshFeature can only be serialized in a CADModelSerializationContext!");
            }

            XElement mdlElmt = base.ConvertToXElement(context);

            // The Definition child is written only when a definition is set.
            if (Definition != null)
            {
                mdlElmt.Add(Definition.ConvertToXElement("Definition", ctx));
            }

            return mdlElmt;
        }

        #endregion
    }
}

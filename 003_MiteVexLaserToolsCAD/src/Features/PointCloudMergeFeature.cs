/*
 * Concatenates several point-cloud bodies into one new point-cloud body and clears the source
 * bodies in the result state. If any input's first point carries colour, every output point is a
 * PointRGB, and uncoloured clouds take their cloud-wide Color. Otherwise the points are copied as
 * they are. Input order follows BodyIDs, and a non-cloud input aborts the merge before any state
 * is changed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudMergeFeature : AModelFeature<PointCloudMergeDefinition>
    {
        public PointCloudMergeFeature(string name, Model mdl, PointCloudMergeDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // Both sequences are deferred LINQ queries, so each Any, Sum and foreach below
            // re-evaluates the body lookup and GetBodyState.
            var bodies = this.Definition.BodyIDs.Select(id => this.Model.Bodies[id]);
            var clouds = bodies.Select(b => previousState.GetBodyState(b) as PointCloudWithIDs);
            if (clouds.Any(pc => pc == null))
            {
                throw new DefinitionException("PointCloudMergeFeature can only merge point cloud bodies!");
            }

            Point3D[] mergedPoints;
            // Only each cloud's first vertex is inspected, so every cloud must hold at least one
            // vertex for First to succeed.
            if (clouds.Any(pc => pc.Vertices.First() is PointRGB))
            {
                // A PointRGB array held as Point3D[] accepts only PointRGB elements, so plain
                // clouds are converted point by point. Example: three coloured points followed by
                // two plain ones with a red Color give five PointRGB, with slots 3 and 4 red.
                mergedPoints = new PointRGB[clouds.Sum(pc => pc.Vertices.Length)];
                var i = 0;
                foreach (var cloud in clouds)
                {
                    if (cloud.Vertices.First() is PointRGB)
                    {
                        // Casts each point and copies the batch into the shared array at offset i.
                        cloud.Vertices.Select(p => (PointRGB)p).ToArray().CopyTo(mergedPoints, i);
                    }
                    else
                    {
                        for (var j = 0; j < cloud.Vertices.Length; j++)
                        {
                            mergedPoints[i + j] = new PointRGB(
                                cloud.Vertices[j].X,
                                cloud.Vertices[j].Y,
                                cloud.Vertices[j].Z,
                                cloud.Color.R, cloud.Color.G, cloud.Color.B
                            );
                        }
                    }

                    // i advances by each cloud's length, so the clouds sit back to back in BodyIDs
                    // order.
                    i += cloud.Vertices.Length;
                }
            }
            else
            {
                mergedPoints = new Point3D[clouds.Sum(pc => pc.Vertices.Length)];
                var i = 0;
                foreach (var cloud in clouds)
                {
                    cloud.Vertices.CopyTo(mergedPoints, i);
                    i += cloud.Vertices.Length;
                }
            }

            foreach (var body in bodies)
            {
                // Source bodies get a null state, so only the merged body carries the points
                // afterwards.
                resultState.SetBodyState(body, null);
            }

            // The merged cloud goes into the body returned by AddOrGetBody, and the cloud takes
            // that body's ID.
            var mergedBody = this.AddOrGetBody(BodyTypes.PointCloud);
            var mergedCloud = new PointCloudWithIDs(mergedBody.ID, mergedPoints);
            resultState.SetBodyState(mergedBody, mergedCloud);
        }

        public PointCloudMergeFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new PointCloudMergeDefinition(elmt.Element("Definition"), ctx);
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAD serialization context is accepted; any other context throws before
            // anything is written.
            var s = ctx as CADModelSerializationContext;
            if (s == null)
            {
                throw new System.Exception("PointCloudMergeFeature can only be serialized in a CADModelSerializationContext!");
            }

            var elmt = base.ConvertToXElement(s);
            if (this.Definition != null)
            {
                elmt.Add(this.Definition.ConvertToXElement("Definition", ctx));
            }
            return elmt;
        }
    }
}

/*
 * Removes points from each listed point-cloud body and stores a new cloud per body in the result
 * state. When a split plane is referenced, the points to remove are chosen by their distance to
 * that plane. Otherwise the stored selection at the same position as the body ID is used. Indices
 * are checked against the cloud before removal, and a body whose previous state is not a point
 * cloud aborts the computation.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudEditFeature : AModelFeature<PointCloudEditDefinition>
    {

        public PointCloudEditFeature(string name, Model mdl, PointCloudEditDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        /// <summary>
        /// Returns the indices of points whose absolute distance to the plane exceeds
        /// SplitPlaneDistance; with InvertSplitPlaneSelection set, the XOR flips this to the points
        /// within it. Example: with distance 2, a point at -3 from the plane is picked normally,
        /// and a point at 1 is picked only when inverted. Without a referenced plane the result is
        /// empty.
        /// </summary>
        public int[] GetSelectionIndicesFromPlane(PointCloudWithIDs body)
        {
            if (this.Definition.SplitPlane.Feature == null)
            {
                return new int[0];
            }

            // The absolute value makes a negative distance behave like its positive counterpart.
            var dist = System.Math.Abs(this.Definition.SplitPlaneDistance.Value);
            var invert = this.Definition.InvertSplitPlaneSelection.Value;
            var plane = this.Definition.SplitPlane.Feature.Geometry as Plane;
            var indices = new List<int>();

            for (int i = 0; i < body.Vertices.Length; i++)
            {
                var point = body.Vertices[i];
                var d = plane.DistanceTo(point);

                if (invert ^ (System.Math.Abs(d) > dist))
                {
                    indices.Add(i);
                }
            }

            return indices.ToArray();
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // BodyIDs and SelectedPoints are parallel lists: the i-th selection belongs to the
            // i-th body. When no plane is set, SelectedPoints therefore needs at least as many
            // entries as BodyIDs.
            for (var i = 0; i < this.Definition.BodyIDs.Data.Count; i++)
            {
                var body = this.Model.Bodies[this.Definition.BodyIDs.Data[i]];
                var cloud = previousState.GetBodyState(body) as PointCloudWithIDs;
                if (cloud == null)
                    throw new DefinitionException("Body " + body.ID + " is not a point cloud.");

                // A set drops duplicate indices, so a point selected more than once is removed
                // once.
                var pointsToRemove = new HashSet<int>();
                if (this.Definition.SplitPlane.Feature != null)
                {
                    pointsToRemove.UnionWith(this.GetSelectionIndicesFromPlane(cloud));
                }
                else
                {
                    pointsToRemove.UnionWith(this.Definition.SelectedPoints[i]);
                }

                // Any stored index outside the cloud's vertex range fails the compute for that
                // body instead of being skipped.
                if (pointsToRemove.Any(idx => idx < 0 || idx >= cloud.Vertices.Length))
                    throw new DefinitionException("Invalid point selection for body " + body.ID + ".");

                var pointsToKeep = new List<Point3D>();
                // Surviving points keep their original order.
                for (var j = 0; j < cloud.Vertices.Length; j++)
                {
                    if (pointsToRemove.Contains(j)) continue;
                    pointsToKeep.Add(cloud.Vertices[j]);
                }

                // The new cloud keeps the body's ID and replaces that body's state.
                var pc = new PointCloudWithIDs(body.ID, pointsToKeep);
                resultState.SetBodyState(body, pc);
            }
        }

        public PointCloudEditFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            // Reads back the Definition child that ConvertToXElement appends.
            this.Definition = new PointCloudEditDefinition(elmt.Element("Definition"), ctx);
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            // Only a CAD serialization context is accepted; any other context throws before
            // anything is written.
            var s = ctx as CADModelSerializationContext;
            if (s == null)
            {
                throw new System.Exception("PointCloudEditFeature can only be serialized in a CADModelSerializationContext!");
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

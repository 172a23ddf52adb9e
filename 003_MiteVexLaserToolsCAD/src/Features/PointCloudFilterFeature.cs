/*
 * Replaces the target body's point cloud with a thinned version produced by PointCloudFilter. The
 * filter runs through ExecuteInThread. On success the result is wrapped with the original cloud's
 * ID and stored for the same body; on failure the exception the filter recorded is wrapped and
 * thrown. Serialization writes the definition as a Definition child and reads it back from there.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    public class PointCloudFilterFeature : AModelFeature<PointCloudFilterDefinition>
    {
        public PointCloudFilterFeature(string name, Model mdl, PointCloudFilterDefinition def)
            : base(name, mdl, new ModelFeatureEntityCollection())
        {
            this.Definition = def;
        }

        protected override void OnCompute(ModelState previousState, ModelState resultState)
        {
            // A body whose previous state is not a point cloud cannot be filtered and stops the
            // compute.
            var cloud = previousState.GetBodyState(this.Definition.TargetBody) as PointCloudWithIDs;
            if (cloud == null)
                throw new DefinitionException("Target body is not a point cloud.");

            // Relies on DoubleComponent converting to the double tolerance that the filter
            // constructor takes.
            var pcf = new PointCloudFilter(cloud, this.Definition.Tolerance);
            if (this.ExecuteInThread(
                () => pcf.Compute(),
                50,
                0.0,
                1.0,
                0.05
            ))
            {
                // Keeps the input cloud's ID so the body identity carries through the filter.
                var cloudResult = new PointCloudWithIDs(cloud.ID, pcf.Result);
                resultState.SetBodyState(this.Definition.TargetBody, cloudResult);
            }
            else
            {
                // Attaches whatever the filter stored in its Exception property as the inner
                // exception.
                throw new System.Exception("Point cloud filter failed", pcf.Exception);
            }
        }

        public PointCloudFilterFeature(XElement elmt, CADModelSerializationContext ctx) : base(elmt, ctx, new ModelFeatureEntityCollection())
        {
            this.Definition = new PointCloudFilterDefinition(elmt.Element("Definition"), ctx);
        }
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var s = ctx as CADModelSerializationContext;
            if (s == null)
            {
                throw new System.Exception("PointCloudFilterFeature can only be serialized in a CADModelSerializationContext!");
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

/*
 * Defines a point by referring to a work point feature, taking its position from that feature's
 * own point definition evaluated in the same model state.
 */
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Components
{
    public class PointWorkPointComponent : APointComponent
    {
        public FeatureReferenceComponent<WorkPointFeature> WorkPoint { get; } = new FeatureReferenceComponent<WorkPointFeature>();

        public PointWorkPointComponent()
        {
        }

        public PointWorkPointComponent(WorkPointFeature wp)
        {
            WorkPoint.Feature = wp;
        }

        public override Point3D GetPosition(ModelState state)
        {
            return WorkPoint.Feature.Definition.Point.GetPosition(state);
        }

        /// <summary>
        /// The copy refers to the same feature instance; the feature itself is not copied.
        /// </summary>
        public override APointComponent Copy()
        {
            var p = new PointWorkPointComponent(WorkPoint.Feature);
            return p;
        }
    }
}

/*
 * Cutting feature that fixes its category to FrontCut and otherwise uses the base's contour
 * building and serialization unchanged.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public class FrontCutFeature : ACuttingFeature
    {
        public FrontCutFeature(string name, Project project, Part sourceFeature, Brep body)
            : base(name, project, sourceFeature, body, CuttingFeatureCategory.FrontCut)
        {
        }

        /// <summary>
        /// On load the category is read from the CuttingCategory attribute rather than fixed here.
        /// </summary>
        public FrontCutFeature(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }
    }
}

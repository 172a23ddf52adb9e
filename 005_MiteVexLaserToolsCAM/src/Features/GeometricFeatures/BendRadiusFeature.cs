/*
 * Marks bend-radius faces as outer or inner and keeps a radius value, saving both as attributes
 * next to the base data.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public class BendRadiusFeature : ASurfaceClassificationFeature
    {
        /// <summary>
        /// isOuter chooses OuterBendRadii or InnerBendRadii, which the base also uses to pick the
        /// default colour.
        /// </summary>
        public BendRadiusFeature(string name, Project project, Part sourceFeature, Brep body, bool isOuter)
            : base(name, project, sourceFeature, body,
                  isOuter ? GeometricFeatureType.OuterBendRadii : GeometricFeatureType.InnerBendRadii)
        {
            IsOuter = isOuter;
        }

        public BendRadiusFeature(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            var outerAttr = elmt.Attribute("IsOuter");
            // The comparison ignores case, so both "true" (the form SetAttributeValue writes
            // for a bool) and "True" are accepted.
            IsOuter = outerAttr != null && string.Equals(outerAttr.Value, "True", System.StringComparison.OrdinalIgnoreCase);
            // The explicit cast parses with XmlConvert, so it expects invariant-culture text and
            // throws FormatException on anything else; without the attribute Radius stays 0.
            var radiusAttr = elmt.Attribute("Radius");
            if (radiusAttr != null)
                Radius = (double)radiusAttr;
        }

        public bool IsOuter { get; }

        /// <summary>
        /// Radius is saved and read back by the XML constructor.
        /// </summary>
        public double Radius { get; set; }

        /// <summary>
        /// Only marks the feature OK; Radius is neither computed nor checked here.
        /// </summary>
        public override void Compute()
        {
            Status.Status = FeatureStatusEnum.OK;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(ctx);
            elmt.SetAttributeValue("IsOuter", IsOuter);
            elmt.SetAttributeValue("Radius", Radius);
            return elmt;
        }
    }
}

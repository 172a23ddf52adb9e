using System;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    /// <summary>
    /// Represents a hole cut geometric feature.
    /// </summary>
    public class HoleCutFeature : ACuttingFeature
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HoleCutFeature"/> class.
        /// </summary>
        /// <param name="name">Name of the feature.</param>
        /// <param name="project">Project that contains the feature.</param>
        /// <param name="sourceFeature">Underlying Eyeshot feature reference.</param>
        /// <param name="body">Geometry body the feature belongs to.</param>
        /// <param name="holeCutType">Hole cut subtype.</param>
        public HoleCutFeature(string name, CAM.Project project, Features.Part sourceFeature, devDept.Eyeshot.Entities.Brep body, HoleCutType holeCutType)
            : base(name, project, sourceFeature, body, CuttingFeatureCategory.HoleCut)
        {
            HoleCutType = holeCutType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HoleCutFeature"/> class.
        /// </summary>
        /// <param name="elmt">Serialized feature node.</param>
        /// <param name="ctx">Serialization context.</param>
        public HoleCutFeature(XElement elmt, Core.Serialization.FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing or unparsable attribute falls back to HoleCutType.None instead of
            // throwing, so files without this attribute still load.
            XAttribute? holeCutAttr = elmt.Attribute("HoleCutType");
            // Enum.TryParse also accepts numeric strings, so "2" parses even if it matches no
            // named value.
            if (holeCutAttr != null && Enum.TryParse<HoleCutType>(holeCutAttr.Value, out var holeCutType))
                HoleCutType = holeCutType;
            else
                HoleCutType = HoleCutType.None;
        }

        /// <summary>
        /// Gets or sets the hole cut subtype.
        /// </summary>
        public HoleCutType HoleCutType { get; set; }

        /// <summary>
        /// Converts this feature to its XML representation.
        /// </summary>
        /// <param name="ctx">Serialization context.</param>
        /// <returns>The serialized feature node.</returns>
        public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
        {
            XElement elmt = base.ConvertToXElement(ctx);
            // The value is written as the enum name, which is the format the XML constructor
            // parses back.
            elmt.SetAttributeValue("HoleCutType", HoleCutType.ToString());
            return elmt;
        }
    }
}

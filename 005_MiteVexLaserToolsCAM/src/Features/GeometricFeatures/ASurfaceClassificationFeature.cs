/*
 * Base for features that tag faces of a body as one surface class; it sets the feature type and
 * picks a default display colour from it. Serialization adds nothing to what the base class
 * writes, so CompoundChildFeatures is not saved and comes back empty after loading.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    /// <summary>
    /// Base class for surface classification features (top, bottom, inner/outer bend radii,
    /// inner/outer side surfaces, connection surfaces). Each surface classification stores
    /// references to one or more brep faces that constitute the feature.
    /// </summary>
    public abstract class ASurfaceClassificationFeature : AGeometricCAMFeature
    {
        /// <summary>
        /// FeatureType is set after the base constructor, which starts it at None; a type without a
        /// default colour leaves DisplayColor null, so no colour attribute is saved.
        /// </summary>
        protected ASurfaceClassificationFeature(string name, Project project, Part sourceFeature, Brep body,
            GeometricFeatureType featureType)
            : base(name, project, sourceFeature, body, new FixedFeatureEntityCollection())
        {
            FeatureType = featureType;
            DisplayColor = GetDefaultColor(featureType);
            CompoundChildFeatures = new List<ASurfaceClassificationFeature>();
        }

        /// <summary>
        /// GetDefaultColor is not applied on load: type and colour come only from the attributes
        /// the base reads, so a file without DisplayColorArgb loads with no colour.
        /// </summary>
        protected ASurfaceClassificationFeature(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx, new FixedFeatureEntityCollection())
        {
            CompoundChildFeatures = new List<ASurfaceClassificationFeature>();
        }

        public List<ASurfaceClassificationFeature> CompoundChildFeatures { get; }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }

        /// <summary>
        /// Some types share a colour: OuterBendRadii and VerbundAussenseite both give Blue,
        /// OuterSideSurfaces and VerbundInnenseite both give Green; any other value, including
        /// None, gives null.
        /// </summary>
        protected static Color? GetDefaultColor(GeometricFeatureType featureType)
        {
            switch (featureType)
            {
                case GeometricFeatureType.TopSurface:
                    return Color.Red;
                case GeometricFeatureType.BottomSurface:
                    return Color.Orange;
                case GeometricFeatureType.OuterBendRadii:
                    return Color.Blue;
                case GeometricFeatureType.InnerBendRadii:
                    return Color.Magenta;
                case GeometricFeatureType.OuterSideSurfaces:
                    return Color.Green;
                case GeometricFeatureType.InnerSideSurfaces:
                    return Color.Yellow;
                case GeometricFeatureType.ConnectionSurfaces:
                    return Color.Cyan;
                case GeometricFeatureType.VerbundAussenseite:
                    return Color.Blue;
                case GeometricFeatureType.VerbundInnenseite:
                    return Color.Green;
                default:
                    return null;
            }
        }
    }
}

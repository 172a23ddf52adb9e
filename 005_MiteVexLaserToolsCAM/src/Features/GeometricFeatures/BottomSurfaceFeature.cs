/*
 * Tags the bottom surface faces of a body, adding only a fixed feature type to the shared
 * surface-classification behaviour.
 */
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAM.Features.GeometricFeatures
{
    public class BottomSurfaceFeature : ASurfaceClassificationFeature
    {
        public BottomSurfaceFeature(string name, Project project, Part sourceFeature, Brep body)
            : base(name, project, sourceFeature, body, GeometricFeatureType.BottomSurface)
        {
        }

        public BottomSurfaceFeature(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx)
        {
        }

        /// <summary>
        /// No geometry is derived here; Compute only marks the feature OK.
        /// </summary>
        public override void Compute()
        {
            Status.Status = FeatureStatusEnum.OK;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }
    }
}

/*
 * References a work plane feature with no entity; Compute sets the frame to a copy of the
 * feature's global frame, or to null without a feature.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
namespace MiteVex.LaserTools.Core.Features.References {
    public class WorkPlaneReference : AFrameReference {

        public WorkPlaneReference(WorkPlane wp) : base(wp, null) {

        }

        public WorkPlaneReference(WorkPlaneReference other) : base(other) {
        }

        public WorkPlaneReference(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx) {
        }

        public override object Clone() {
            return new WorkPlaneReference(this);
        }

        public override void Compute() {
            if (Feature == null) // None
                Frame = null;
            else
                Frame = Feature.GlobalFrame.Copy();
            Dirty.Value = false;
        }
    }
}

/*
 * Holds the inputs of the merge-face-edges feature: two face keys, two selected edge references, a
 * blend influence, a distance tolerance and an optional second target body. New definitions modify
 * an existing body. Copying uses the copy constructor on top of the base copy, while XML reading
 * and writing are left entirely to the base class.
 */
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Features
{
    public class BrepMergeFaceEdgesDefinition : AModelFeatureDefinition
    {
        public StringComponent FaceAID { get; } = new StringComponent();
        public StringComponent FaceBID { get; } = new StringComponent();
        public EdgeReferenceComponent SelectedEdgeA { get; } = new EdgeReferenceComponent();
        public EdgeReferenceComponent SelectedEdgeB { get; } = new EdgeReferenceComponent();
        /// <summary>
        /// Defaults are a blend influence of 0.0 and a distance tolerance of 0.1.
        /// </summary>
        public DoubleComponent BlendInfluence { get; } = new DoubleComponent(0.0);
        public DoubleComponent DistanceTolerance { get; } = new DoubleComponent(0.1);
        public BodyReferenceComponent TargetBodyB { get; } = new BodyReferenceComponent();

        public BrepMergeFaceEdgesDefinition()
        { Operation.Value = FeatureOperation.Modify; }

        public BrepMergeFaceEdgesDefinition(BrepMergeFaceEdgesDefinition other)
            : base(other)
        {
            FaceAID.Value = other.FaceAID.Value;
            FaceBID.Value = other.FaceBID.Value;
            DistanceTolerance.Value = other.DistanceTolerance.Value;
            BlendInfluence.Value = other.BlendInfluence.Value;
            // Edge and second-body references are copied only when the source has a body set;
            // otherwise they keep their fresh defaults.
            if (other.SelectedEdgeA.Body != null) SelectedEdgeA.SetToEdge(other.SelectedEdgeA.Body, other.SelectedEdgeA.EdgeID);
            if (other.SelectedEdgeB.Body != null) SelectedEdgeB.SetToEdge(other.SelectedEdgeB.Body, other.SelectedEdgeB.EdgeID);
            if (other.TargetBodyB.Body != null) TargetBodyB.Body = other.TargetBodyB.Body;
        }

        /// <summary>
        /// True only when a second body is set and differs from the main target body; the same body
        /// in both slots counts as single-body.
        /// </summary>
        public bool IsCrossBody => TargetBodyB.Body != null && TargetBodyB.Body != TargetBody.Body;

        /// <summary>
        /// Passes straight to the base constructor; no members are read here.
        /// </summary>
        public BrepMergeFaceEdgesDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null) {}

        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}

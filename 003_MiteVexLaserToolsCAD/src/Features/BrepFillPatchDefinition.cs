using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAD.Features
{
    /// <summary>
    /// Definition for the CAD Fill Patch feature, which builds a surface patch from
    /// selected boundary edges (by entity ID strings).
    /// </summary>
    public class BrepFillPatchDefinition : AModelFeatureDefinition
    {
        /// <summary>
        /// The boundary entity IDs to build the patch from.
        /// </summary>
        public ObservableStringCollectionComponent BoundaryEdgeIDs { get; }
            = new ObservableStringCollectionComponent();

        /// <summary>
        /// Number of grid points along each parametric direction.
        /// </summary>
        public IntComponent GridSize { get; } = new IntComponent(20);

        /// <summary>
        /// Degree of the filling surface.
        /// </summary>
        public IntComponent Degree { get; } = new IntComponent(3);

        /// <summary>
        /// Angle tolerance for detecting corners.
        /// </summary>
        public DoubleComponent CornerAngleTolerance { get; } = new DoubleComponent(60.0);

        /// <summary>
        /// When true, the patch is merged with the body.
        /// </summary>
        public BoolComponent MergeWithBody { get; } = new BoolComponent(false);

        /// <summary>
        /// When true, a tangent blend is built.
        /// </summary>
        public BoolComponent TangentBlend { get; } = new BoolComponent(false);

        /// <summary>
        /// Tangent influence of the blend.
        /// </summary>
        public DoubleComponent BlendInfluence { get; } = new DoubleComponent(1.0);

        /// <summary>
        /// When true, build one trimmed surface patch.
        /// </summary>
        public BoolComponent TrimmedSinglePatch { get; } = new BoolComponent(true);

        /// <summary>
        /// When true, allow bridging between open profiles.
        /// </summary>
        public BoolComponent BridgeOpenProfiles { get; } = new BoolComponent(false);

        /// <summary>
        /// Modify operation by default.
        /// </summary>
        public BrepFillPatchDefinition()
        {
            // New patches default to Modify rather than the base class's default operation.
            Operation.Value = FeatureOperation.Modify;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public BrepFillPatchDefinition(BrepFillPatchDefinition other) : base(other)
        {
            // Copies every setting, so the copy is independent of the source's components.
            BoundaryEdgeIDs.SetData(other.BoundaryEdgeIDs);
            GridSize.Value = other.GridSize.Value;
            Degree.Value = other.Degree.Value;
            CornerAngleTolerance.Value = other.CornerAngleTolerance.Value;
            MergeWithBody.Value = other.MergeWithBody.Value;
            TangentBlend.Value = other.TangentBlend.Value;
            BlendInfluence.Value = other.BlendInfluence.Value;
            TrimmedSinglePatch.Value = other.TrimmedSinglePatch.Value;
            BridgeOpenProfiles.Value = other.BridgeOpenProfiles.Value;
        }

        /// <summary>
        /// The base class reads the boundary IDs and the patch settings, as it reads every component.
        /// </summary>
        public BrepFillPatchDefinition(XElement elmt, CADModelSerializationContext context)
            : base(elmt, context, null)
        {
        }

        /// <summary>
        /// The boundary IDs and the patch settings are components, which the base class writes.
        /// </summary>
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            var elmt = base.ConvertToXElement(name, ctx);
            return elmt;
        }
    }
}

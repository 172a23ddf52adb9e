/*
 * Holds the parameters of a remeshing feature. These are the remesh type, which defaults to
 * Adaptive, and a target edge length that defaults to 0.5. The other options are read only by the
 * iterative path: boundary fixing, normal-flip prevention, sharp-edge handling and the number of
 * passes.
 */
using g3;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Features;


namespace MiteVex.LaserTools.CAD.Features
{
    public class MeshRemeshDefinition : AModelFeatureDefinition
    {
        public StringComponent BodyID { get; } = new StringComponent();
        /// <summary>
        /// Used only when RemeshType is Iterative. NoProjection skips projection onto the input
        /// surface altogether.
        /// </summary>
        public EnumComponent<Remesher.TargetProjectionMode> TargetProjectionMode { get; } = new EnumComponent<Remesher.TargetProjectionMode>(Remesher.TargetProjectionMode.NoProjection);
        /// <summary>
        /// Only Iterative selects the g3 remesher; every other value goes to the CM2 path, which
        /// reads only TargetEdgeLength.
        /// </summary>
        public EnumComponent<RemeshType> RemeshType { get; } = new EnumComponent<RemeshType>(Features.RemeshType.Adaptive);
        public BoolComponent PreserveBoundaries { get; } = new BoolComponent(true);
        public BoolComponent PreventNormalFlips { get; } = new BoolComponent(true);
        public BoolComponent PreserveSharpEdges { get; } = new BoolComponent(false);
        public EnumComponent<MeshIterativeSmooth.SmoothTypes> SmoothType { get; } = new EnumComponent<MeshIterativeSmooth.SmoothTypes>(MeshIterativeSmooth.SmoothTypes.Uniform);
        /// <summary>
        /// Number of passes on the iterative path; with PreserveSharpEdges, it is passed as both
        /// arguments of the sharp-edge reprojection call.
        /// </summary>
        public IntComponent Iterations { get; } = new IntComponent(1);
        public DoubleComponent Alpha { get; } = new DoubleComponent(1);

        /// <summary>
        /// The CM2 path derives its other sizes from this value as multiples of 0.1 and 10.
        /// </summary>
        public DoubleComponent TargetEdgeLength { get; } = new DoubleComponent(0.5);



        public MeshRemeshDefinition() : base() { }
        public MeshRemeshDefinition(MeshRemeshDefinition other) : base(other)
        { }
        public MeshRemeshDefinition(XElement elmt, CADModelSerializationContext context)
          : base(elmt, context)
        { }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}

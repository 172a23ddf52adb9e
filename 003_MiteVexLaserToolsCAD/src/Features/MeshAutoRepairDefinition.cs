/*
 * Holds the settings for repairing a mesh body, which MeshAutoRepairFeature reads when it
 * computes.
 */
using System.Xml.Linq;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;

namespace MiteVex.LaserTools.CAD.Features;

public class MeshAutoRepairDefinition : AModelFeatureDefinition
{
    /// <summary>
    /// RemoveMode, Iterations and MinEdgeLengthTolerance are read only in close mode, and
    /// OnlyUniquePairs only in merge mode; RepairGapTolerance serves both modes, as the repair
    /// tolerance or as the merge distance.
    /// </summary>
    public EnumComponent<gs.MeshAutoRepair.RemoveModes> RemoveMode { get; } = new(gs.MeshAutoRepair.RemoveModes.None);
    /// <summary>
    /// true: MeshAutoRepair; false: MergeCoincidentEdges with MergeDistance, OnlyUniquePairs
    /// </summary>
    public BoolComponent IsCloseMode { get; } = new(true);
    public BoolComponent OnlyUniquePairs { get; } = new(true);
    /// <summary>
    /// Applied as the repair's erosion iteration count.
    /// </summary>
    public IntComponent Iterations { get; } = new(10);
    public DoubleComponent RepairGapTolerance { get; } = new(0.1);
    public DoubleComponent MinEdgeLengthTolerance { get; } = new(0.01);

    public MeshAutoRepairDefinition()
    {
    }

    public MeshAutoRepairDefinition(MeshAutoRepairDefinition other) :
        base(other)
    {
    }

    public MeshAutoRepairDefinition(XElement elmt, CADModelSerializationContext context) :
        base(elmt, context)
    {
    }

    public override XElement ConvertToXElement(string name, Core.Serialization.FeatureSerializationContext ctx)
    {
        return base.ConvertToXElement(name, ctx);
    }
}

/*
 * Repairs the target mesh body of the previous state and writes the result back under the same
 * body. The mesh is converted to the gs mesh type and repaired with MeshAutoRepair or with
 * MergeCoincidentEdges, depending on IsCloseMode. It is then converted back to an Eyeshot mesh
 * that keeps the input's ID and is given the input's display properties.
 */
using System.Xml.Linq;
using gs;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAD.Features;

public class MeshAutoRepairFeature : AModelFeature<MeshAutoRepairDefinition>
{
    public MeshAutoRepairFeature(string name, Model mdl, MeshAutoRepairDefinition def) :
        base(name, mdl, new ModelFeatureEntityCollection())
    {
        Definition = def;
    }

    protected override void OnCompute(ModelState previousState, ModelState resultState)
    {
        // The body must hold a MeshWithIDs, since the as cast yields null for anything else.
        var meshInput = previousState.GetBodyState(Definition.TargetBody) as Core.Entities.MeshWithIDs;
        Core.Entities.MeshWithIDs resultMesh = null;
        // resultMesh is assigned inside the delegate and read after the call, so the lines below
        // depend on the delegate having finished by then.
        ExecuteInThread(() =>
        {
            var mesh = EyeshotGeometry3.ToDMesh3(meshInput, true, true);
            if (Definition.IsCloseMode)
            {
                var repair = new MeshAutoRepair(mesh);
                repair.RemoveMode = Definition.RemoveMode;
                repair.ErosionIterations = Definition.Iterations;
                repair.RepairTolerance = Definition.RepairGapTolerance;
                repair.MinEdgeLengthTol = Definition.MinEdgeLengthTolerance;
                // A failed Apply throws with a localized message, so no result state is written.
                if (!repair.Apply())
                {
                    throw new System.Exception(MiteVex.LaserTools.Resources.Resources.sRepairFailed);
                }

                var eyeMesh = EyeshotGeometry3.ToEyeshotMesh(repair.Mesh, true);
                // Keeps the input mesh's ID, so the repaired mesh replaces the original body
                // rather than adding a new one.
                resultMesh = new Core.Entities.MeshWithIDs(meshInput.ID, eyeMesh);
            }
            else
            {
                var repair = new MergeCoincidentEdges(mesh);
                repair.MergeDistance = Definition.RepairGapTolerance;
                repair.OnlyUniquePairs = Definition.OnlyUniquePairs;
                if (!repair.Apply())
                {
                    throw new System.Exception(MiteVex.LaserTools.Resources.Resources.sRepairFailed);
                }

                var eyeMesh = EyeshotGeometry3.ToEyeshotMesh(repair.Mesh, true);
                resultMesh = new Core.Entities.MeshWithIDs(meshInput.ID, eyeMesh);
            }
        }, 20, 0, 1, 0.1);
        // Copies display settings from the input mesh so the repaired body keeps its look.
        MeshUtil.CloneMeshDisplayProperties(meshInput, resultMesh);
        resultState.SetBodyState(Definition.TargetBody, resultMesh);
    }

    public MeshAutoRepairFeature(XElement elmt, CADModelSerializationContext ctx) :
        base(elmt, ctx, new ModelFeatureEntityCollection())
    {
        Definition = new MeshAutoRepairDefinition(elmt.Element("Definition"), ctx);
    }

    public override XElement ConvertToXElement(Core.Serialization.FeatureSerializationContext ctx)
    {
        if (ctx is not CADModelSerializationContext ctx2)
        {
            throw new System.Exception("MeshAutoRepairFeature can only be serialized in a CADModelSerializationContext!");
        }
        var elmt = base.ConvertToXElement(ctx2);
        if (Definition != null)
        {
            elmt.Add(Definition.ConvertToXElement("Definition", ctx));
        }
        return elmt;
    }
}

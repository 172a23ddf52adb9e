/*
 * Ties a mesh boundary curve command to the document's active sketch. On start it cancels when no
 * sketch is active, otherwise it pins the curve definition to that sketch's plane. On accept it
 * updates the sketch's features and recomputes the sketch.
 */
using System.Collections.Generic;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAD.UI;

public class SketchMeshBoundaryCurveCommand : AMeshBoundaryCurveCommand<SketchMeshBoundaryCurveFeature>, ISketchCommand
{
    public SketchMeshBoundaryCurveCommand() : this(null) { }
    public SketchMeshBoundaryCurveCommand(object feature) : base(feature, "Mesh boundary curve", typeof(SketchMeshBoundaryCurveCommand).FullName, "Select bodies") { }

    /// <summary>
    /// Wraps the feature's single curve in a new one-element list on each read.
    /// </summary>
    public override IList<MeshBoundaryCurve> BoundaryCurves => new List<MeshBoundaryCurve> { Feature.BoundaryCurve };

    public override IList<MeshBoundaryCurveDefinition> Definitions => new List<MeshBoundaryCurveDefinition> { ((AModelFeature<MeshBoundaryCurveDefinition>)Feature).Definition };

    public override bool AllowPlaneDefinition => false;
    public override bool AllowNonPlanarCurves => false;

    public Sketch Sketch { get; private set; }

    protected override void OnStart()
    {
        base.OnStart();

        // Only a sketch counts as the active feature; a null Model or another feature type cancels
        // the command.
        Sketch = Model?.Doc.ActiveFeature as Sketch;
        if (Sketch == null)
        {
            Cancel(false);
            return;
        }

        // Turning best-fit off makes the sketch plane set below the work plane.
        Definition.UseBestFitPlane.Value = false;
        Definition.WorkPlane.Feature = Sketch.Plane;
    }

    protected override void OnAccept(ref bool veto)
    {
        base.OnAccept(ref veto);

        // A veto from the base accept leaves the sketch untouched.
        if (veto)
        {
            return;
        }

        // Features are updated before Compute so the recomputed sketch includes this curve.
        UpdateFeature(((AFeature)Sketch).Features);
        ((AFeature)Sketch).Compute();
    }
}

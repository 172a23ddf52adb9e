using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using Serilog;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    /// The operation that morphs a pattern's NC code onto target faces, one
    /// <see cref="FaceMorphLayerDefinition"/> per layer (its source program, the line range taken
    /// from it, its target faces). The project tree shows it with the morph toolpath icon.
    /// </summary>
    public class FaceMorphPatternNCCodeOperation : AOperation
    {
        public FaceMorphPatternNCCodeOperation(string name, Project project)
            : base(name, project, new FixedFeatureEntityCollection())
        {
        }

        public List<FaceMorphLayerDefinition> LayerDefinitions { get; set; } = new List<FaceMorphLayerDefinition>();

        /// <summary>
        /// Each layer's target faces are moved to the replacing part; faces that cannot be mapped
        /// are dropped and reported.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            int dropped = LayerDefinitions.Sum(layer => layer.HandlePartReplacement(replacement));
            if (dropped > 0)
                Log.Warning("Face morph operation \"{Name}\": {Count} target face(s) could not be assigned to the updated part.", Name, dropped);
        }
    }
}

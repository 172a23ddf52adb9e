/*
 * Mesh boundary curve command that stores its feature in the active 3D sketch. It exposes one
 * curve and one definition and allows non-planar curves and plane definition. It cancels at start
 * when there is no active Sketch3D. On accept it adds the feature to that sketch and recomputes
 * it.
 */
using MiteVex.LaserTools.CAD.Geometry;
using MiteVex.LaserTools.CAD.Features;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAD.UI
{
    /// <summary>
    /// A command which creates a <see cref="Sketch3DMeshBoundaryCurveFeature"/> feature
    /// </summary>
    public class Sketch3DMeshBoundaryCurveCommand : AMeshBoundaryCurveCommand<Sketch3DMeshBoundaryCurveFeature>
    {
        /// <summary>
        /// ctor
        /// </summary>
        public Sketch3DMeshBoundaryCurveCommand()
            : this(null)
        {            
        }

        /// <summary>
        /// ctor
        /// </summary>
        public Sketch3DMeshBoundaryCurveCommand(object feature)
            : base(feature, "Sketch3DMeshBoundaryCurveCommand", typeof(Sketch3DIntersectionCurveCommand).FullName, "Select bodies")
        {                          
        }

        /// <summary>
        /// A new single-item list is built on each read, so adding or removing items does not
        /// change the feature.
        /// </summary>
        public override IList<MeshBoundaryCurve> BoundaryCurves
        {
            get
            {
                return new List<MeshBoundaryCurve> { Feature.BoundaryCurve };
            }
        }

        public override IList<MeshBoundaryCurveDefinition> Definitions
        {
            get
            {
                return new List<MeshBoundaryCurveDefinition> { Feature.Definition };
            }
        }

        /// <summary>
        /// With both of these true, the side panel hides neither the project-to-plane toggle nor
        /// the best-fit plane button.
        /// </summary>
        public override bool AllowNonPlanarCurves
        {
            get
            {
                return true;
            }
        }

        public override bool AllowPlaneDefinition
        {
            get
            {                
                return true;
            }
        }

        public Sketch3D Sketch { get; private set; }

        protected override void OnStart()
        {
            base.OnStart();
            // A null Model also yields null here, which cancels the command.
            Sketch = Model?.Doc.ActiveFeature as Sketch3D;

            if (Sketch == null)
            {
                base.Cancel();
                return;
            }
        }

        protected override void OnAccept(ref bool veto)
        {
            base.OnAccept(ref veto);

            // A veto from the base stops here, before the sketch is touched.
            if (veto)
            {
                return;
            }
            
            UpdateFeature(Sketch.Features);

            Sketch.Compute();
        }
    }
}

/*
 * Defines the CAD context for CAD documents. The model environment is its only main environment
 * and provides the default tab. Sketch and Sketch3D features are mapped to their own sketch
 * environments. Activate and Deactivate do nothing.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Environments;

namespace MiteVex.LaserTools.Contexts
{
    internal class ModelCADContext : DocumentContext
    {
        public ModelCADContext(IApplication app) : base("Model_CAD_Context")
        {
            var env_ModelEnvironment = new ModelEnvironment(app);
            var env_SketchEnvironment = new SketchEnvironment(app);
            var env_Sketch3DEnvironment = new Sketch3DEnvironment(app);

            DisplayName = "CAD";
            Icon = null;
            DocumentTypes = DocTypes.CAD;
            Environments = [env_ModelEnvironment];

            // Keys are feature types, and each value is the environment built for that type above.
            // Types missing from this map have no entry of their own.
            FeatureEnvironments = new()
            {
                { typeof(Sketch), env_SketchEnvironment },
                { typeof(Sketch3D), env_Sketch3DEnvironment }
            };

            DefaultTabName = env_ModelEnvironment.DefaultTabName;
        }

        public override void Activate(IApplication app)
        {
        }

        public override void Deactivate(IApplication app)
        {
        }
    }
}

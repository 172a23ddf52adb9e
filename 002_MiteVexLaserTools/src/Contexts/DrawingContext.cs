/*
 * Defines the drawing context for part documents. It has one drawing environment, whose tab is the
 * default, and an empty feature-to-environment map. Activate and Deactivate do nothing.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Environments;

namespace MiteVex.LaserTools.Contexts
{
    internal class DrawingContext : DocumentContext
    {
        public DrawingContext(IApplication app) : base("DrawingContext")
        {
            var drawingEnvironment = new DrawingEnvironment(app);

            DisplayName = "Drawing";
            Icon = null;

            DocumentTypes = DocTypes.Part;

            Environments = [drawingEnvironment];

            FeatureEnvironments = [];

            DefaultTabName = drawingEnvironment.DefaultTabName;
        }

        public override void Activate(IApplication app)
        {
        }

        public override void Deactivate(IApplication app)
        {
        }
    }
}

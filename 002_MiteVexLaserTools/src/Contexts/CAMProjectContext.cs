/*
 * Registers the CAM context for CAM documents. It groups a laser, an additive and a machine
 * simulation environment, and the laser environment's tab opens by default. The simulation
 * environment's visibility group starts out hidden in the document tab.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Environments;
using MiteVex.LaserTools.MachineSimulation.Environments;
using MiteVex.LaserTools.MachineSimulation.UserControls.DockContainers;

namespace MiteVex.LaserTools.Contexts
{
    internal class CAMProjectContext : DocumentContext
    {
        private DockContainerSimulationControl m_SimCtrl;

        public CAMProjectContext(IApplication app) : base("CAMProject_Context")
        {
            var env_laser = new LaserEnvironment(app);
            var env_additive = new AdditiveEnvironment(app);
            var env_simulation = new MachineSimulationProjectEnvironment(app);

            DisplayName = "CAM";
            Icon = null;
            DocumentTypes = DocTypes.CAM;
            // Each environment is given the same application instance it was built with above.
            Environments = [env_laser, env_additive, env_simulation];

            DefaultTabName = env_laser.DefaultTabName;

            // Hide the sim visibility group in the document tab by default
            env_simulation.ToggleModifyVisibilityInDocumentTab(false);
        }
        public override void Activate(IApplication app)
        {
            // Reads the application's active document and discards the result. Deactivate does
            // nothing.
            _ = app.ActiveDocument;
        }

        public override void Deactivate(IApplication app)
        {
        }
    }
}

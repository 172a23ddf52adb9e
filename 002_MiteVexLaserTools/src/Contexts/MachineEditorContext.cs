/*
 * Defines the machine editor context for machine editor documents. It uses one machine editor
 * environment, takes that environment's tab as the default, and maps no feature types to other
 * environments. Activate and Deactivate do nothing.
 */
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.MachineEditor;

namespace MiteVex.LaserTools.Contexts
{
    public class MachineEditorContext : DocumentContext
    {
        public MachineEditorContext(IApplication app) : base("MachineEditor_Context")
        {
            var env_machineEditor = new MachineEditorEnvironment(app);

            DisplayName = "Machine Editor";
            Icon = null;
            DocumentTypes = DocTypes.MachineEditor;
            Environments = [env_machineEditor];
            FeatureEnvironments = [];

            DefaultTabName = env_machineEditor.DefaultTabName;
        }

        public override void Activate(IApplication app)
        {
        }

        public override void Deactivate(IApplication app)
        {
        }
    }
}

using System.Linq;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Contexts;
using MiteVex.LaserTools.Core;
using Xunit;

namespace Tests.LaserTools
{
    // The document contexts AppInitialise registers with the application (the start's steps after the licence check).
    [Collection("Application object")]
    public class DocumentContextTests
    {
        // The machine editor's name switches to a machine editor context, not to the CAD context (each start's
        // initialisation in this run registers its own).
        [Fact]
        public void TheMachineEditorContextIsFoundByItsName()
        {
            Tests.MachineSimulation.CommandManagerTests.WithoutSettingsFile(() =>
            {
                LaserToolsApp app = LaserToolsApp.Instance;
                app.Settings = new MiteVex.LaserTools.Settings.Settings();
                StartTests.Initialise(app);
                var machineEditor = app.ContextManager.GetAvailableContexts(DocTypes.MachineDefinition).OfType<MachineEditorContext>().Last();
                IDocumentContext before = app.ContextManager.ActiveContext;
                try
                {
                    app.ContextManager.SwitchContext((DocumentWrapper)null, machineEditor.ContextName);
                    Assert.IsType<MachineEditorContext>(app.ContextManager.ActiveContext);
                }
                finally
                {
                    app.ContextManager.SwitchContext((DocumentWrapper)null, before);
                }
            });
        }
    }
}

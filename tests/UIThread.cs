using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    // The test run's UI thread, as the program has one: on Mono every Windows Forms synchronization context posts to the
    // control of the thread that made the first one, so that thread is made here, before any test, and pumps its
    // messages for the whole run. What viewports, work units and solvers post (starts, progress, completions, a
    // failed update's message box) runs there, and no test's own loop holds another test's work.
    internal static class UIThread
    {
        [ModuleInitializer]
        internal static void Start()
        {
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                new Control().Dispose();
                ready.Set();
                Application.Run();
            }) { IsBackground = true, Name = "UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Sdk;

[assembly: Tests.UIThread.Drained]
// One test at a time: Mono's Windows Forms (its X11 driver and libgdiplus) is not safe for forms that paint on several test
// threads at once (a file dialog's button crashed while another test drew), and a run in parallel took no less time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // The test run's UI thread, as the program has one: on Mono every Windows Forms synchronization context posts to the
    // control of the thread that made the first one, so that thread is made here, before any test. What viewports, work
    // units and solvers post (starts, progress, completions, a failed update's message box) waits there until a test
    // that waits for such work pumps it (WaitFor), and at the latest until that test ends (Drained), so no test's own
    // loop holds another test's work.
    // It pumps only then, and only while the waiting test's thread sleeps: Mono's X11 driver shares one connection among
    // all threads, and a thread that reads it while another waits there for a synchronous event (a GraphicsExpose after
    // a TextBox scrolls) takes that event and leaves the other waiting for ever.
    internal static class UIThread
    {
        private static readonly object s_Gate = new object();
        private static int s_Asked, s_Done;

        [ModuleInitializer]
        internal static void Start()
        {
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                new Control().Dispose();
                ready.Set();
                while (true)
                {
                    int asked;
                    lock (s_Gate)
                    {
                        while (s_Asked == s_Done)
                            Monitor.Wait(s_Gate);
                        asked = s_Asked;
                    }
                    Application.DoEvents();
                    lock (s_Gate)
                    {
                        s_Done = asked;
                        Monitor.PulseAll(s_Gate);
                    }
                }
            }) { IsBackground = true, Name = "UI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
        }

        // Runs what waits on the UI thread, then this thread's own messages, until done is true or the seconds have
        // passed; says whether done came true.
        public static bool WaitFor(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                PumpOnce();
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        // A pass of the UI thread's messages, all that was posted before it; says whether the pass ended within the
        // milliseconds. A modal box it shows keeps it in the box's own loop; a second is enough for a test to go on and
        // answer the box.
        public static bool PumpOnce(int milliseconds = 1000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            lock (s_Gate)
            {
                int asked = ++s_Asked;
                Monitor.PulseAll(s_Gate);
                while (s_Done < asked && DateTime.Now < end)
                    Monitor.Wait(s_Gate, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds));
                return s_Done >= asked;
            }
        }

        // After each test, what it left posted to the UI thread runs before the test ends, not in another test's wait;
        // a message box it shows there is answered and fails the test.
        [AttributeUsage(AttributeTargets.Assembly)]
        internal sealed class DrainedAttribute : BeforeAfterTestAttribute
        {
            public override void After(MethodInfo methodUnderTest)
            {
                if (PumpOnce(60000))
                    return;
                var boxes = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
                foreach (Form box in boxes)
                    box.BeginInvoke(new Action(box.Close));
                Assert.Fail("The UI thread's work did not end: " + string.Join(", ", boxes.Select(b => b.Text)));
            }
        }
    }
}

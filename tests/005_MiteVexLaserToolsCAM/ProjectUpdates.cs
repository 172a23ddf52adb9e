using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM;
using Xunit;

namespace Tests.CAM
{
    // A project's toolpath updates run in the background: its update service starts each through the viewport's UI
    // context, and it reports back there. Disposed before the project (declared after it in a using), this lets the
    // updates the test caused run on the test's own thread, so none is left for another test's loop to start against a
    // disposed project. An update that fails shows its message box; it is answered here and fails the test.
    internal sealed class ProjectUpdates : IDisposable
    {
        private readonly Project m_Project;

        public ProjectUpdates(Project project)
        {
            m_Project = project;
        }

        public void Dispose() => Wait();

        // Makes the viewport (a control) under a context of its own that stands for the program's UI thread: what the
        // project's updates post to it waits until Wait runs it on the test's thread. (A Windows Forms context would
        // hand the posts to a loop other tests run too, the test runner's context to its threads, busy with tests.)
        public static T OnOwnLoop<T>(Func<T> make)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new PostedQueue());
            try
            {
                return make();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        // The posts wait in order until RunPosted runs them on the calling thread.
        internal sealed class PostedQueue : SynchronizationContext
        {
            private readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> m_Posted = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state) => m_Posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));

            public void RunPosted()
            {
                while (m_Posted.TryDequeue(out var posted))
                    posted.Key(posted.Value);
            }
        }

        // Runs what the project's updates post until its update service has nothing queued or running, for half a minute
        // at most: what is still posted then stays in the test's own queue and never runs.
        public void Wait()
        {
            var shown = new List<string>();
            var context = SynchronizationContext.Current;
            // What runs in the loop (the updates' starts) reports back to it, as on the program's UI thread.
            SynchronizationContext.SetSynchronizationContext(m_Project.Viewport.UIContext);
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                DateTime end = DateTime.Now.AddSeconds(30);
                var queue = m_Project.Viewport.UIContext as PostedQueue;
                do
                {
                    // A viewport of the test's own queue needs no loop of the thread (which may hold other tests' posts).
                    if (queue != null)
                        queue.RunPosted();
                    else
                        Application.DoEvents();
                    Thread.Sleep(10);
                }
                while (!(m_Project.UpdateService.IsIdle && !m_Project.Viewport.IsBusy) && DateTime.Now < end);
                timer.Stop();
            }
            SynchronizationContext.SetSynchronizationContext(context);
            Assert.Empty(shown);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MiteVex.LaserTools.CAM;
using Xunit;

namespace Tests.CAM
{
    // A project's toolpath updates run in the background: its update service starts each through the viewport's UI
    // context (the run's UI thread, Tests.UIThread), and it reports back there, run while this waits. Disposed before the project (declared
    // after it in a using), this waits until the updates the test caused have ended, so none is left running against a
    // disposed project. An update that fails shows its message box; it is answered here and fails the test.
    internal sealed class ProjectUpdates : IDisposable
    {
        private readonly Project m_Project;

        public ProjectUpdates(Project project)
        {
            m_Project = project;
        }

        public void Dispose() => Wait();

        // Waits until the project's update service has nothing queued or running and its viewport runs no work unit,
        // for five minutes at most.
        public void Wait()
        {
            var shown = new Dictionary<Form, string>();
            DateTime end = DateTime.Now.AddMinutes(5);
            while (!(m_Project.UpdateService.IsIdle && !m_Project.Viewport.IsBusy) && DateTime.Now < end)
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !shown.ContainsKey(f)).ToList())
                {
                    shown.Add(box, box.Text);
                    box.BeginInvoke(new Action(box.Close));
                }
                UIThread.PumpOnce();
                Thread.Sleep(20);
            }
            Assert.True(m_Project.UpdateService.IsIdle, "The project's updates did not end.");
            Assert.Empty(shown.Values);
        }
    }
}

/*
 * Builds a project with one imported-program operation carrying a fixed read time, waits for its
 * update, saves it while the thread culture is en-GB and opens it while it is en-US, then compares
 * the read time. The finally block always puts back the thread's culture and removes the temporary
 * file, whether or not the test passed.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using MiteVex.LaserTools.CAM.Operations;
using Xunit;

namespace Tests.CAM
{
    // An imported program's read time, saved under a day-first culture and opened under a month-first one, is the
    // same time.
    public class ProgramImportOperationTests
    {
        [Fact]
        public void TheReadTimeSavedUnderADayFirstCultureOpensTheSameUnderAMonthFirstOne()
        {
            // Kept so the finally block can restore it; otherwise later tests on this thread would
            // run under en-US.
            var culture = Thread.CurrentThread.CurrentCulture;
            // The GUID keeps repeated or parallel runs from sharing one file.
            string path = Path.Combine(Path.GetTempPath(), "ProgramImport" + Guid.NewGuid().ToString("N") + ".ltp");
            try
            {
                using var project = ProjectFile.NewProject();
                using var updates = new ProjectUpdates(project);
                // If the time passed through culture-formatted text, 4 March written day-first as
                // 04/03 would read back month-first as 3 April, so the assertion would fail
                // instead of a parse error.
                var read = new DateTime(2026, 3, 4, 10, 20, 30);
                project.ActiveCAMSetup.Features.Add(new ProgramImportOperation("Program", project)
                {
                    SourceType = MiteVex.LaserTools.CAM.Parser.SourceType.GenericNC,
                    SourceLines = new[] { "G1 X10 Y0 Z0 F500" },
                    LastRead = read
                });
                // Lets the update started by adding the feature end before saving.
                updates.Wait();

                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                ProjectFile.Save(project, path);
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                using var opened = ProjectFile.Open(path);

                Assert.Equal(read, opened.ActiveCAMSetup.Features.OfType<ProgramImportOperation>().Single().LastRead);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                // File.Delete does not throw for a missing file, so this is harmless when Save
                // failed before writing.
                File.Delete(path);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVex.LaserTools.Settings;
using Xunit;

namespace Tests.Settings
{
    // The settings file in the user's folder: what is saved comes back, and a file that cannot be
    // read gives defaults after the user is told (the message box is closed by the test).
    [Collection("Modal dialogs")]
    public class SettingsFileTests
    {
        private static void WithSettingsFile(Action test)
        {
            string path = MiteVex.LaserTools.Settings.Settings.GetPath();
            string backup = File.Exists(path) ? File.ReadAllText(path) : null;
            try { test(); }
            finally
            {
                if (backup != null) File.WriteAllText(path, backup);
                else if (File.Exists(path)) File.Delete(path);
            }
        }

        [Fact]
        public void SavedSettingsLoadWithTheChangedValue()
        {
            WithSettingsFile(() =>
            {
                var settings = new MiteVex.LaserTools.Settings.Settings { LinearDecimals = 5 };
                settings.ViewControlSettings.ViewPanModifierKey = devDept.Eyeshot.Control.modifierKeys.Control;
                settings.Save();

                var loaded = MiteVex.LaserTools.Settings.Settings.Load();

                Assert.Equal(5, loaded.LinearDecimals);
                Assert.Equal(devDept.Eyeshot.Control.modifierKeys.Control, loaded.ViewControlSettings.ViewPanModifierKey);
            });
        }

        [Fact]
        public void DamagedFileIsReportedAndDefaultsAreUsed()
        {
            WithSettingsFile(() =>
            {
                string path = MiteVex.LaserTools.Settings.Settings.GetPath();
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, "<Settings><LinearDecimals>7</LinearDec");

                string shown = null;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null) return;
                    shown = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text;
                    box.Close();
                };
                timer.Start();
                MiteVex.LaserTools.Settings.Settings loaded;
                try { loaded = MiteVex.LaserTools.Settings.Settings.Load(); }
                finally { timer.Stop(); timer.Dispose(); }

                Assert.NotNull(shown);
                Assert.Equal(3, loaded.LinearDecimals);
            });
        }
    }
}

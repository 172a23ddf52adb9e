/*
 * Exercises the settings file at Settings.GetPath(): saved values, the post-selection colour and
 * the preview colours must load back. Without a user file, Load reads the AppSettings.xml template
 * beside the assembly. A damaged file makes Load tell the user and return defaults. Every test
 * runs inside WithSettingsFile, so the user's own file is put back afterwards. The "Modal dialogs"
 * collection keeps these tests from running together with others that open modal windows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using MiteVex.LaserTools.Settings;
using Xunit;

namespace Tests.Settings
{
    // The settings file in the user's folder: what is saved comes back, and a file that cannot be
    // read gives defaults after the user is told (the message box is closed by the test).
    [Collection("Modal dialogs")]
    public class SettingsFileTests
    {
        /// <summary>
        /// Saves the user's settings text before the test and writes it back afterwards. If there
        /// was no file before, any file the test created is deleted.
        /// </summary>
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
                // The pan modifier key sits in a nested settings object, so this also checks that
                // nested values are saved.
                settings.ViewControlSettings.ViewPanModifierKey = devDept.Eyeshot.Control.modifierKeys.Control;
                settings.Save();

                var loaded = MiteVex.LaserTools.Settings.Settings.Load();

                Assert.Equal(5, loaded.LinearDecimals);
                Assert.Equal(devDept.Eyeshot.Control.modifierKeys.Control, loaded.ViewControlSettings.ViewPanModifierKey);
            });
        }

        // A post-selection highlight colour set by the user is saved and comes back.
        [Fact]
        public void SavedPostSelectionColourLoads()
        {
            WithSettingsFile(() =>
            {
                var settings = new MiteVex.LaserTools.Settings.Settings();
                settings.SelectionSettings.SetPostSelectionColor(2, System.Drawing.Color.Blue);
                settings.Save();

                var loaded = MiteVex.LaserTools.Settings.Settings.Load();

                // The colours are compared by ToArgb, because Color equality also compares a named
                // colour's name and not only its value.
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), loaded.SelectionSettings.GetPostSelectionColor(2).ToArgb());
            });
        }

        // A user without a settings file gets the template beside the program, also when the program
        // was started from another folder.
        [Fact]
        public void TemplateBesideTheProgramIsReadWhenStartedFromAnotherFolder()
        {
            WithSettingsFile(() =>
            {
                string path = MiteVex.LaserTools.Settings.Settings.GetPath();
                // The user file is removed so that Load has to fall back to the template.
                if (File.Exists(path)) File.Delete(path);
                string template = Path.Combine(Path.GetDirectoryName(typeof(MiteVex.LaserTools.Settings.Settings).Assembly.Location), "AppSettings.xml");
                string folder = Environment.CurrentDirectory;
                try
                {
                    using (var file = File.Create(template))
                        new XmlSerializer(typeof(MiteVex.LaserTools.Settings.Settings)).Serialize(file, new MiteVex.LaserTools.Settings.Settings { LinearDecimals = 6 });
                    // Moving the current directory to the temp folder shows that Load finds the
                    // template by the assembly's location, not by a relative path.
                    Environment.CurrentDirectory = Path.GetTempPath();

                    Assert.Equal(6, MiteVex.LaserTools.Settings.Settings.Load().LinearDecimals);
                }
                finally
                {
                    // The working directory is restored and the template deleted even if the
                    // assertion fails.
                    Environment.CurrentDirectory = folder;
                    File.Delete(template);
                }
            });
        }

        [Fact]
        public void DamagedFileIsReportedAndDefaultsAreUsed()
        {
            WithSettingsFile(() =>
            {
                string path = MiteVex.LaserTools.Settings.Settings.GetPath();
                // The folder may not exist for a user who never saved settings.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // The XML is cut off in the middle of a closing tag, so it cannot be read.
                File.WriteAllText(path, "<Settings><LinearDecimals>7</LinearDec");

                string shown = null;
                // Load blocks while its message box is open. Because this WinForms timer ticks
                // through the message box's own message loop, every 50 ms it can look for a modal
                // form, record its texts and close it.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box == null) return;
                    // The recorded text only shows that a box was shown; its wording is not
                    // checked.
                    shown = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + box.Text;
                    box.Close();
                };
                timer.Start();
                MiteVex.LaserTools.Settings.Settings loaded;
                try { loaded = MiteVex.LaserTools.Settings.Settings.Load(); }
                finally { timer.Stop(); timer.Dispose(); }

                Assert.NotNull(shown);
                // 3 rather than the 7 in the broken file shows that the defaults were used.
                Assert.Equal(3, loaded.LinearDecimals);
            });
        }

        // The preview's mesh and surface colours stay see-through after saving and loading.
        [Fact]
        public void SavedPreviewColoursLoadSeeThrough()
        {
            WithSettingsFile(() =>
            {
                // Default settings are saved, so the 100 alpha of both preview colours must come
                // through a save and a load unchanged.
                new MiteVex.LaserTools.Settings.Settings().Save();

                var loaded = MiteVex.LaserTools.Settings.Settings.Load();

                Assert.Equal(100, loaded.PreviewSettings.MeshColor.A);
                Assert.Equal(100, loaded.PreviewSettings.SurfaceColor.A);
            });
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Constants = MiteVex.LaserTools.Settings.Constants;

namespace Tests.LaserTools
{
    // The licence check of the program's start (LicensingProcess, which Program.Main calls after
    // settings, splash and logging): no licence exists here and none is made, so both ways of
    // licensing refuse and the start ends. The tests that answer modal windows run one after
    // another (one collection), so none answers another's window.
    [Collection("Modal dialogs")]
    public class StartLicenceCheckTests
    {
        private static readonly Type s_Process = Type.GetType("MiteVex.LaserTools.LicensingProcess, MiteVex.LaserTools", true);

        // Runs the call while a timer answers every modal window it opens with the given result;
        // returns the captions of those windows.
        private static List<string> Answering(DialogResult answer, Action call)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(box.Text);
                    box.DialogResult = answer;
                    box.Close();
                }
            };
            timer.Start();
            try { call(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        [Fact]
        public void LicenceServiceRefusesAndTheStartEnds()
        {
            object license = null;
            var shown = Answering(DialogResult.No, () =>
                license = s_Process.GetMethod("CheckOrGetCryptolensLicense").Invoke(null, null));

            // The refusal asks, under the product's name, whether to enter a licence key.
            Assert.Contains(Constants.AppName, shown);
            Assert.Null(license);
        }

        [Fact]
        public void AlternateLicensingWithoutLicenceFileRefuses()
        {
            MethodInfo check = s_Process.GetMethod("CheckOrGetLaserToolsLicense");
            object license = null;
            var shown = Answering(DialogResult.Cancel, () =>
                license = check.Invoke(null, new object[] { false, false, null, null }));
            Assert.Empty(shown);
            Assert.Null(license);

            // Asked for a licence code, the user cancels: still no licence.
            license = new object();
            shown = Answering(DialogResult.Cancel, () =>
                license = check.Invoke(null, new object[] { true, false, null, null }));
            Assert.Single(shown);
            Assert.Null(license);
        }
    }
}

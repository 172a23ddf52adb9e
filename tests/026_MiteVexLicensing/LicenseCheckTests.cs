using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LogicNP.CryptoLicensing;
using MiteVex.Licensing;
using MiteVex.Licensing.Licenses;
using Xunit;

namespace Tests.Licensing
{
    // The licence classes as the program's alternate licensing uses them: a licence read from a
    // file, its status, its features, and the machine and domain locks.
    public class LicenseCheckTests : IDisposable
    {
        [Flags]
        private enum Modules
        {
            None = 0,
            Cad = 1,
            Cam = 2
        }

        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "LicenseCheckTests." + Guid.NewGuid().ToString("N"));

        public LicenseCheckTests()
        {
            Directory.CreateDirectory(m_Folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        // Without a licence file, and with a file holding a code nobody issued, the licence is not
        // available and grants no module.
        [Theory]
        [InlineData(null)]
        [InlineData("AAAA-BBBB-CCCC-DDDD-EEEE-FFFF-GGGG-HHHH")]
        public void MachineLockedLicenseRefusesWithoutIssuedLicence(string code)
        {
            string path = Path.Combine(m_Folder, "License.lic");
            if (code != null)
                File.WriteAllText(path, code);

            MachineLockedLicense license = MachineLockedLicense.FromFile("validation-key", path);

            Assert.Equal(code ?? "", license.LicenseCode);
            Assert.NotEqual(LicenseStatus.Available, license.Status);
            Assert.False(license.HasFeature(Modules.Cad));
            Assert.Equal(Modules.None, MiteVexDefaultLicense.GetFeaturesFromLicense<Modules>(license));
        }

        [Fact]
        public void DomainLockedLicenseRefusesWithoutIssuedLicence()
        {
            DomainLockedLicense license = DomainLockedLicense.FromFile("validation-key", Path.Combine(m_Folder, "License.lic"));

            Assert.Equal(LicenseTypeEnum.DomainLocked, license.LicenseType);
            Assert.Equal(LicenseSource.LAN, license.Source);
            Assert.NotEqual(LicenseStatus.Available, license.Status);
            // The domain comes from the licence's user data, which an unissued licence lacks.
            Assert.False(license.IsNetworkDomainValid());
        }

        // Neither a processor id nor a board serial can be read here, so the machine code falls back
        // to the general one; a licence holding no machine code is not valid for this machine.
        [Fact]
        public void MachineCodeFallsBackAndUnlockedLicenceIsNotValidHere()
        {
            MachineLockedLicense license = new MachineLockedLicense();

            Assert.Equal(new CryptoLicense().GetLocalMachineCode(), license.GetLocalMachineCode());
            Assert.False(license.IsMachineCodeValid());
        }

        // The short code dialog accepts only eight groups of four letters or digits.
        [Theory]
        [InlineData("AAAA-BBBB-CCCC-DDDD-EEEE-FFFF-GGGG-HHHH", true)]
        [InlineData(" 1a2b-BBBB-CCCC-DDDD-EEEE-FFFF-GGGG-HHHH ", true)]
        [InlineData("AAAA-BBBB-CCCC-DDDD-EEEE-FFFF-GGGG", false)]
        [InlineData("AAAA-BBBB-CCCC-DDDD-EEEE-FFFF-GGGG-HHH", false)]
        [InlineData("", false)]
        public void ShortLicenseCodeDialogEnablesOkForSerialsOnly(string serial, bool enabled)
        {
            using (ShortLicenseCodeDialog dialog = new ShortLicenseCodeDialog("LaserTools", new MachineLockedLicense(), false))
            {
                Control serialBox = dialog.Controls.Find("m_TextBoxSerialNumber", true).Single();
                Button ok = (Button)dialog.Controls.Find("m_ButtonOK", true).Single();

                serialBox.Text = serial;

                Assert.Equal(enabled, ok.Enabled);
            }
        }

        // A code typed into the licensing dialog goes to the licence, which still refuses it.
        [Fact]
        public void SimpleLicensingDialogPassesTypedCodeToLicence()
        {
            MachineLockedLicense license = new MachineLockedLicense();
            using (SimpleLicensingDialog dialog = new SimpleLicensingDialog("LaserTools", license, false))
            {
                dialog.Controls.Find("m_TextBoxLicenseCode", true).Single().Text = "typed-code";

                Assert.Equal("typed-code", license.LicenseCode);
                Assert.NotEqual(LicenseStatus.Available, license.Status);
            }
        }
    }
}

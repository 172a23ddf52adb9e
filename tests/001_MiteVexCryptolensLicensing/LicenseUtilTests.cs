using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using MiteVex.Cryptolens.Licensing;
using SKM.V3;
using SKM.V3.Models;
using Xunit;

namespace Tests.CryptolensLicensing
{
    // The licence check of the program's default start: the key stored for the product, the
    // licence-server answer, the flags read from the key, and the values cached in the registry.
    public class LicenseUtilTests : IDisposable
    {
        private readonly string m_Product = "LicenseUtilTests" + Guid.NewGuid().ToString("N");

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree($"SOFTWARE\\MiteVex\\{m_Product}", false);
            string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), m_Product);
            if (Directory.Exists(appData))
                Directory.Delete(appData, true);
        }

        // With no key stored and with a key nobody issued, the check refuses, takes no floating
        // seat, and releasing at exit has nothing to give back.
        [Theory]
        [InlineData(null)]
        [InlineData("AAAAA-BBBBB-CCCCC-DDDDD")]
        public void ValidateLicenseRefusesWithoutIssuedKey(string key)
        {
            if (key != null)
                LicenseUtil.ValueToRegistry(m_Product, "License", key);

            bool valid = LicenseUtil.ValidateLicense("<RSAKeyValue></RSAKeyValue>", "token", 1, m_Product, update: true);

            Assert.False(valid);
            Assert.Equal(key ?? "", LicenseUtil.LicenseKey);
            Assert.Null(LicenseUtil.FloatLicenseInfo);
            LicenseUtil.ReleaseFloatingLicense();
        }

        [Fact]
        public void RegistryValuesReadBackAndMissingOnesAreEmpty()
        {
            Assert.Equal("", LicenseUtil.GetRegistryInfo(m_Product, "License"));

            LicenseUtil.ValueToRegistry(m_Product, "License", "KEY-1");

            Assert.Equal("KEY-1", LicenseUtil.GetRegistryInfo(m_Product, "License"));
            Assert.Equal("", LicenseUtil.GetRegistryInfo(m_Product, "LicenseType"));
        }

        // Floating and Trial are set only by an IntValue of exactly 1; a floating key gets the
        // heartbeat interval; the licensee is cached in the registry.
        [Fact]
        public void CreateLicenseModelReadsFlagsAndCachesLicensee()
        {
            KeyInfoResult result = new KeyInfoResult
            {
                LicenseKey = new LicenseKey
                {
                    DataObjects = new List<DataObject>
                    {
                        new DataObject { Name = "Floating", IntValue = 1 },
                        new DataObject { Name = "Trial", IntValue = 2 },
                    },
                    Customer = new Customer { Name = "Jane", CompanyName = "Works" },
                }
            };

            ActivateModel model = LicenseUtil.CreateLicenseModel(result, "KEY-1", m_Product, 7, 90, out bool isFloating, out bool isTrial, out bool isVersionTooHigh);

            Assert.True(isFloating);
            Assert.False(isTrial);
            Assert.False(isVersionTooHigh);
            Assert.Equal("KEY-1", model.Key);
            Assert.Equal(7, model.ProductId);
            Assert.Equal(90, model.FloatingTimeInterval);
            Assert.False(string.IsNullOrEmpty(model.MachineCode));
            Assert.Equal("Jane", LicenseUtil.GetRegistryInfo(m_Product, "LicenseeName"));
            Assert.Equal("Works", LicenseUtil.GetRegistryInfo(m_Product, "LicenseeCompany"));
        }

        [Fact]
        public void CreateLicenseModelFailsOnMalformedVersion()
        {
            KeyInfoResult result = new KeyInfoResult
            {
                LicenseKey = new LicenseKey { DataObjects = new List<DataObject> { new DataObject { Name = "Version", StringValue = "not a version" } } }
            };

            Exception ex = Assert.Throws<Exception>(() => LicenseUtil.CreateLicenseModel(result, "KEY-1", m_Product, 7, 90, out _, out _, out _));

            Assert.Equal("Could not check license version", ex.InnerException.Message);
        }

        // The floating usage view lists the seats from the licence server; a refused query shows none.
        [Fact]
        public void FloatingUsageShowsNoSeatsWhenServerRefuses()
        {
            using (UCFloatingLicenseUsageInfo usage = new UCFloatingLicenseUsageInfo())
            {
                usage.Initialize();

                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)usage.Controls.Find("treeListLicenses", true)[0];
                Assert.Equal(new[] { "LicenseKey", "Detail" }, new[] { tree.Columns[0].FieldName, tree.Columns[1].FieldName });
                Assert.Equal(0, tree.Nodes.Count);
                Assert.Null(LicenseUtil.GetFloatingLicenses());
            }
        }
    }
}

// Stand-in for the OPC UA ApplicationInstance: the client application's identity; its configuration is made from its settings (no configuration file, no certificate store).
using System.Threading.Tasks;

namespace Opc.Ua.Configuration
{
    public class ApplicationInstance
    {
        public ApplicationType ApplicationType { get; set; }

        public string ConfigSectionName { get; set; }

        public string ApplicationName { get; set; }

        public ApplicationConfiguration ApplicationConfiguration { get; private set; }

        /// <summary>
        /// The stand-in's client uses unsecured endpoints only, so it needs no certificate of its
        /// own: the check passes without one.
        /// </summary>
        public Task<bool> CheckApplicationInstanceCertificate(bool silent, ushort minimumKeySize)
        {
            return Task.FromResult(true);
        }

        public Task<ApplicationConfiguration> LoadApplicationConfiguration(bool silent)
        {
            ApplicationConfiguration = new ApplicationConfiguration
            {
                ApplicationName = ApplicationName ?? ConfigSectionName,
                ApplicationType = ApplicationType
            };
            return Task.FromResult(ApplicationConfiguration);
        }
    }
}

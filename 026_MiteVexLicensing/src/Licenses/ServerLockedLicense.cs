/*
 * Makes a license available only while at least one listed server answers a ping. The Status
 * override runs the base check first and, if that passes, calls CheckServers. CheckServers reads a
 * semicolon-separated host list from the DomainServer user-data field and stores the result
 * together with the list it came from.
 */
using LogicNP.CryptoLicensing;
using System;
using System.Linq;

namespace MiteVex.Licensing.Licenses
{
    public class ServerLockedLicense : MiteVexDefaultLicense
    {
        /// <summary>
        /// Holds the host list behind the cached m_ServerStatus; a null status means there is no
        /// cached result.
        /// </summary>
        private string m_LastUserData = "";
        private bool? m_ServerStatus;

        public override LogicNP.CryptoLicensing.LicenseStatus Status
        {
            get
            {
                LicenseStatus ret = base.Status;
                if (ret == LogicNP.CryptoLicensing.LicenseStatus.Available)
                {
                    if (!CheckServers())
                    {
                        // Unreachable servers are reported as OutOfRange; other base statuses pass
                        // through.
                        ret = LicenseStatus.OutOfRange;
                    }
                }
                return ret;
            }
        }

        private bool CheckServers()
        {
            try
            {
                //there could be different server addresses...
                string userData = GetUserDataFieldValue("DomainServer", "#");

                // An empty field fails the check and clears the cache.
                if (String.IsNullOrEmpty(userData))
                {
                    m_LastUserData = userData;
                    m_ServerStatus = null;
                    return false;
                }

                // Repeated reads with the same list (compared ignoring case) reuse the stored
                // result with no DNS lookup or ping, so a result holds until the field value
                // changes.
                if (String.Compare(userData, m_LastUserData, true) == 0 && m_ServerStatus.HasValue)
                {
                    return m_ServerStatus.Value;
                }

                m_LastUserData = userData;

                // For example, "srv1;;srv2" yields srv1 and srv2, because empty entries are
                // dropped.
                var serverAddrs = userData.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var sAddr in serverAddrs)
                {
                    try
                    {
                        System.Net.IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(sAddr);
                        if (ipEntry == null)
                        {
                            continue;
                        }

                        // Takes the first IPv4 or IPv6 address from DNS; a host with neither is
                        // skipped.
                        var address = ipEntry.AddressList.FirstOrDefault(ipa =>
                            ipa.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork ||
                            ipa.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6);
                        if (address == null)
                        {
                            continue;
                        }
                        System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                        System.Net.NetworkInformation.PingReply reply = ping.Send(address);
                        if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                        {
                            m_ServerStatus = true;
                            return true;
                        }
                    }
                    catch
                    { }
                }

                m_ServerStatus = false;
                return false;
            }
            catch
            {
                m_ServerStatus = false;
                return false;
            }
        }
    }
}

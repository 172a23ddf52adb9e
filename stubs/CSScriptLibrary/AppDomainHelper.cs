// Stand-in for CS-Script's AppDomainHelper: unloads an application domain the host created.
using System;

namespace CSScriptLibrary
{
    public static class AppDomainHelper
    {
        public static void Unload(AppDomain domain)
        {
            if (domain != null)
                AppDomain.Unload(domain);
        }
    }
}

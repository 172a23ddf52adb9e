// Stand-in for the OPC UA StatusCodes table: the codes the client and this stand-in use, with their names.
namespace Opc.Ua
{
    public static class StatusCodes
    {
        public const uint Good = 0x00000000;
        public const uint BadCertificateUntrusted = 0x801A0000;
        public const uint BadNodeIdUnknown = 0x80340000;
        public const uint BadDisconnect = 0x80AD0000;

        internal static string GetName(uint code)
        {
            switch (code)
            {
                case Good: return "Good";
                case BadCertificateUntrusted: return "BadCertificateUntrusted";
                case BadNodeIdUnknown: return "BadNodeIdUnknown";
                case BadDisconnect: return "BadDisconnect";
                default: return null;
            }
        }
    }
}

// Stand-in for the OPC UA Variables table: the numeric ids of the standard variables the client reads.
namespace Opc.Ua
{
    public static class Variables
    {
        public const uint Server_ServerStatus_CurrentTime = 2258;
    }
}

// Stand-in for the OPC UA AnonymousIdentityToken: the token of a login without user name.
namespace Opc.Ua
{
    public class AnonymousIdentityToken
    {
    }
}

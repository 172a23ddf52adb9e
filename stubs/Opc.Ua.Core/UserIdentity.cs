// Stand-in for the OPC UA UserIdentity: the identity a session logs in with (only anonymous here).
namespace Opc.Ua
{
    public class UserIdentity
    {
        public UserIdentity(AnonymousIdentityToken token)
        {
            Token = token;
        }

        public AnonymousIdentityToken Token { get; }
    }
}

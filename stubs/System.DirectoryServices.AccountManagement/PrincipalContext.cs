// Stand-in for System.DirectoryServices.AccountManagement's PrincipalContext: no directory server is reachable here, so opening one fails as off a domain.
namespace System.DirectoryServices.AccountManagement
{
    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType)
        {
            throw new PrincipalServerDownException("The server could not be contacted.");
        }

        public void Dispose()
        {
        }
    }
}

// Stand-in for System.DirectoryServices.AccountManagement's PrincipalServerDownException: the directory server could not be contacted.
namespace System.DirectoryServices.AccountManagement
{
    public class PrincipalServerDownException : Exception
    {
        public PrincipalServerDownException(string message)
            : base(message)
        {
        }
    }
}

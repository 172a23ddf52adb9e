// Stand-in for System.DirectoryServices.AccountManagement's UserPrincipal: a user account found in a directory.
namespace System.DirectoryServices.AccountManagement
{
    public class UserPrincipal
    {
        public string DisplayName { get; set; }

        // No PrincipalContext can be opened here, so no user is ever found.
        public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            return null;
        }
    }
}

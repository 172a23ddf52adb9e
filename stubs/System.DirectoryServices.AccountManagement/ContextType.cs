// Stand-in for System.DirectoryServices.AccountManagement's ContextType: which store a PrincipalContext looks in.
namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine = 0,
        Domain = 1,
        ApplicationDirectory = 2
    }
}

namespace MiteVex.LaserTools.AppCore.Security
{
    /// <summary>
    /// The role the user works in: the standard role when the settings leave the UI access
    /// protection off, the smart role when it is on, the administrator role when the protected
    /// program runs for an administrator.
    /// </summary>
    public enum UserRole
    {
        StandardUser,
        SmartUser,
        Administrator
    }
}

namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    /// <summary>
    /// Ribbon panel of the commands that modify picked surfaces and bodies (split, stitch): the
    /// OK/Cancel page of <see cref="UserControlBaseUICommand"/>, acting on the attached Command.
    /// </summary>
    public class UserControlSurfaceModificationCommand : UserControlBaseUICommand
    {
        public UserControlSurfaceModificationCommand() : base()
        {
        }
    }
}

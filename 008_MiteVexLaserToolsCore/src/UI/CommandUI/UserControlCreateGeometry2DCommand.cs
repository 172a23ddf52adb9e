namespace MiteVex.LaserTools.Core.UI.CommandUI
{
    /// <summary>
    /// Ribbon panel of the commands that create geometry from picked points (AGeometry2DCommand and
    /// its kin): the OK/Cancel page of <see cref="UserControlBaseUICommand"/>, acting on the
    /// attached Command; the 3D panel adds its object snap group to that page.
    /// </summary>
    public class UserControlCreateGeometry2DCommand : UserControlBaseUICommand
    {
        public UserControlCreateGeometry2DCommand() : base()
        {
        }
    }
}

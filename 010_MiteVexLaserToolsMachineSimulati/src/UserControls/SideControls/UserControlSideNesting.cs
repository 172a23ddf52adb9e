using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the nesting command: its OK and Cancel buttons accept or cancel the command.
    /// </summary>
    public class UserControlSideNesting : CommandSideControlBase
    {
    }
}

using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the mirror path command: its OK and Cancel buttons accept or cancel the command.
    /// </summary>
    public class UserControlSideMirrorPath : CommandSideControlBase
    {
    }
}

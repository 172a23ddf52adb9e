using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the arc fit command: its OK and Cancel buttons accept or cancel the command.
    /// </summary>
    public class UserControlSideArcFit : CommandSideControlBase
    {
    }
}

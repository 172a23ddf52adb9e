using MiteVex.LaserTools.Core.UI;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the toolpath trim test command: its OK and Cancel buttons accept or cancel the command.
    /// </summary>
    public class UserControlSideTestToolpathTrim : CommandSideControlBase
    {
    }
}

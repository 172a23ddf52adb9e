namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the split operation command: its OK and Cancel buttons accept or cancel the command; its settings
    /// (the retract mode and value among them) are edited in the property grid (see CommandPropertiesSideControl).
    /// </summary>
    public class UserControlSideSplitOperation : CommandPropertiesSideControl
    {
    }
}

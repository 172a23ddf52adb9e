namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the invert angles command: its OK and Cancel buttons accept or cancel the command; its settings
    /// (the value added to the second axis among them) are edited in the property grid (see CommandPropertiesSideControl).
    /// </summary>
    public class UserControlSideInvertAngles : CommandPropertiesSideControl
    {
    }
}

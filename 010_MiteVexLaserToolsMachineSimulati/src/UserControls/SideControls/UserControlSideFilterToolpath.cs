namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the filter toolpath command: its OK and Cancel buttons accept or cancel the command; its settings
    /// (the position filter tolerance among them) are edited in the property grid (see CommandPropertiesSideControl).
    /// </summary>
    public class UserControlSideFilterToolpath : CommandPropertiesSideControl
    {
    }
}

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the scale coordinates command: its OK and Cancel buttons accept or cancel the command; its settings
    /// (the scale value and the joint index among them) are edited in the property grid (see CommandPropertiesSideControl).
    /// </summary>
    public class SCScaleCoordinates : CommandPropertiesSideControl
    {
    }
}

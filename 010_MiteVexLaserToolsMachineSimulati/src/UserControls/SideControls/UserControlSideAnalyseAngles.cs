namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    /// <summary>
    /// Side control of the analyse angles command: its OK and Cancel buttons accept or cancel the command; its settings
    /// (the axes' thresholds and whether labels are made among them) are edited in the property grid (see CommandPropertiesSideControl).
    /// </summary>
    public class UserControlSideAnalyseAngles : CommandPropertiesSideControl
    {
    }
}

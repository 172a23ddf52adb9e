namespace MiteVex.LaserTools.CAM.Settings
{
    /// <summary>Marks the settings object an operation keeps its own parameters in.</summary>
    public interface ICAMOperationSettings
    {
    }
}

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// Interface for model elements that components (tools, holders, other models) are attached to,
    /// such as a link or an attach point.
    /// </summary>
    public interface IComponentParent : IModelElement
    {
    }
}

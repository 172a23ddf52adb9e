namespace MiteVex.LaserTools.CAM.Modificators
{
    /// <summary>
    /// Types of node change operations that can be tracked.
    /// </summary>
    public enum ACAMNodeChangeType
    {

        /// <summary>
        /// A technology parameter change (key or value).
        /// </summary>
        Technology

    }

}

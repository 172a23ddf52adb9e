namespace MiteVex.LaserTools.CAD.Features
{
    public enum PointCloudConvertMode
    {
        /// <summary>
        /// Default shares the value 0 with no other member, so it is handled on its own even though
        /// it means remesh.
        /// </summary>
        Default = 0,   // Remesh
        Remesh,        // simple remesh via point cloud contouring
        SampleAlongX, 
        SampleAlongY
    }
}

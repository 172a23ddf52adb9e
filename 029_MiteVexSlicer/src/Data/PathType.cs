/*
 * Three serializable path kinds with fixed values 0, 1 and 2.
 */
using System;


namespace MiteVex.Slicer.Data
{
    [Serializable]
    public enum PathType
    {
        Fill = 0,
        Contour = 1,
        Connection = 2
    }
}

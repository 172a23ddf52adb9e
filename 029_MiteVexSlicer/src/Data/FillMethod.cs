/*
 * Serializable choice among three fill methods; HatchParameters defaults to Optimized.
 */
using System;
using System.Resources;

namespace MiteVex.Slicer.Data
{
    [Serializable]
    public enum FillMethod
    {
        OneDirectional,
        Bidirectional,
        Optimized
    }
}

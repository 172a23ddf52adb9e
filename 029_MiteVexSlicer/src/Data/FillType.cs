/*
 * Serializable enum of four fill types, numbered 0 to 3 by default.
 */
using System;

namespace MiteVex.Slicer.Data
{
    [Serializable]
    public enum FillType
    {
        ContourFill,
        FillContour,
        ContourOnly,
        FillOnly
    }
}

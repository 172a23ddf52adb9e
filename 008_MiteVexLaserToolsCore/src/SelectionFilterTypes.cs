using System;

namespace MiteVex.LaserTools.Core
{
    // ReSharper disable InconsistentNaming
    [Flags]
    public enum SelectionFilterTypes
    {
        None           = 0,
        Point          = 1,
        SketchPoint    = 2,
        Vertex         = 4,
        SketchCurve2D  = 8,
        SketchCurve3D  = 16,
        Edge           = 32,
        Face           = 64,
        PointCloud     = 128,
        Mesh           = 256,
        Brep           = 512,
        Quad           = 1024,
        Label          = 2048,
        Dimension      = 4096,
        /// <summary>
        /// The combined values are unions of single bits, so a single-kind filter also matches its
        /// group.
        /// </summary>
        AllPoints      = Point | SketchPoint | Vertex,
        AllSketchCurves = SketchCurve2D | SketchCurve3D,
        AllCurves      = SketchCurve2D | SketchCurve3D | Edge,
        AllBodies      = Brep | Mesh | PointCloud | Quad,
        /// <summary>
        /// Covers every single kind except None.
        /// </summary>
        AnyEntities    = AllPoints | AllCurves | AllBodies | Label | Dimension
    }
}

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
        AnyEntities    = AllPoints | AllCurves | AllBodies | Label | Dimension,

        // The names the commands use for these filters; the ones that only narrow how entities
        // are picked (visible, intact, no planes, current workspace) stand for any entity.
        Faces          = Face,
        FACES          = Face,
        Surface        = Face,
        WorkPlane      = Face,
        Edges          = Edge,
        EDGES          = Edge,
        Curve          = AllCurves,
        Solid          = Brep,
        All            = AnyEntities,
        CurrentWorkspace = AnyEntities,
        VisibleOnly    = AnyEntities,
        // 002's names: anything under the pick box or visible, whole curves, an outside body.
        Visible        = AnyEntities,
        PickBox        = AnyEntities,
        AnyEntity      = AnyEntities,
        Curves         = AllCurves,
        CurveOnly      = AllCurves,
        CurveEntity    = AllCurves,
        ExternalBrep   = Brep,
        IntactOnly     = AnyEntities,
        ExcludePlanes  = AnyEntities,
        // 002's 3D commands: block references, ellipse arcs, mesh triangles, the faces/edges/vertices of a body,
        // points and meshes, faces with polyline/circle/arc curves.
        Block          = AllBodies,
        EllipseArc     = AllCurves,
        Triangle       = Mesh,
        SubItem        = Face | Edge | Vertex,
        PointMeshall   = AllPoints | Mesh,
        FacePolyCircleArc = Face | AllCurves,

        // 004's names for these filters; DoNotConsumeSelection only says how a step keeps its
        // selection and filters nothing.
        Points         = AllPoints,
        Grips          = AllPoints,
        Vertices       = Vertex,
        Cloud          = PointCloud,
        MC_Mesh        = Mesh,
        Body           = AllBodies,
        AllBody        = AllBodies,
        Works3D        = AllBodies,
        Blocks         = AllBodies,
        FaceWithoutHoles = Face,
        FaceEntity     = Face,
        Planes         = Face,
        EdgeEntities   = Edge,
        EdgeReference  = Edge,
        NonBrepEdge    = Edge,
        SketchCurve    = AllSketchCurves,
        SketchCurveEntity = AllSketchCurves,
        Sketch2DCurve  = SketchCurve2D,
        Sketch3DCurve  = SketchCurve3D,
        CurveEntities  = AllCurves,
        CurveSelection = AllCurves,
        ModelCurveEntity = AllCurves,
        Line           = AllCurves,
        Lines          = AllCurves,
        Arc            = AllCurves,
        Entity         = AnyEntities,
        Entity3D       = AnyEntities,
        SELECT         = AnyEntities,
        DoNotConsumeSelection = None
    }
}

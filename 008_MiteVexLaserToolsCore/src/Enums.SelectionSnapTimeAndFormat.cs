using System;

namespace MiteVex.LaserTools.Core {
    /// <summary>
    /// Flags enum: modes combine bitwise, and Disabled (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum SelectionModes {
        Disabled = 0x0,
        ByPick = 0x1,
        ByBox = 0x2,
        ByPoly = 0x4,
        SmartSelect = 0x8,
        // Picks the faces of the bodies the filter names.
        ByFace = 0x10,

        // The names the commands use for these modes.
        None = Disabled,
        NONE = Disabled,
        Off = Disabled,
        Single = ByPick,
        single = ByPick,
        SingleSelect = ByPick,
        SingleSelection = ByPick,
        SelectOne = ByPick,
        Pick = ByPick,
        PickEntity = ByPick,
        Entity = ByPick,
        ENTITY = ByPick,
        ENTITYINFACE = ByPick,
        SubEntity = ByPick,
        SelectByFace = ByFace,
        Repeatable = ByPick,
        Add = ByPick,
        ReplaceCurrentSelection = ByPick,
        NormalPlaneOfSelection = ByPick,
        Window = ByBox,
        Box = ByBox,

        // 004's names: the modes its selection steps pick in (the step's count sets how many), a
        // mesh face brush that selects while moving (MOVED) or by a box (SELECTED), picking on a
        // point cloud editor by a box (Cloud), and the mode its commands leave behind on cleanup.
        Multiple = ByPick,
        MultiElement = ByPick,
        MultipleSelection = ByPick,
        MultipleItems = ByPick,
        Boundary = ByPick,
        Alternate = ByPick,
        Preselect = ByPick,
        OneShot = ByPick,
        Direct = ByPick,
        AUTO = ByPick,
        Auto = ByPick,
        AutomaticSingle = ByPick,
        Remove = ByPick,
        RemoveFromSelection = ByPick,
        Grid = ByPick,
        MOVED = ByPick,
        SELECTED = ByBox,
        Cloud = ByBox,
        Normal = Disabled,
        Default = Disabled,
        Default2D = Disabled,
        Nothing = Disabled,
        off = Disabled,
        Clear = Disabled,
        SelectEntity = Disabled,
        Face = Disabled,
        Brep = Disabled,
        Bodies = Disabled,

        // 002's names: the modes its commands' selection steps and viewports pick in (the step's
        // count sets how many; a hover-highlighting step still picks on click).
        BulkSelection = ByPick,
        OnlySingleEntity = ByPick,
        HoverHighlightOnly = ByPick,
        PointIdle = ByPick,
        Pickbox = ByPick,
        Picking = ByPick,
        OneByOne = ByPick,
        One = ByPick,
        OneObject = ByPick,
        ReplaceSelection = ByPick,
        REPLACE = ByPick,
        MultipleEntities = ByPick,
        MULTIPLE_ENTITIES = ByPick,
        FREE_SELECTION = ByPick,
        GraphicsEntities = ByPick,
        Entities = ByPick,
        EntityGrip = ByPick,
        AddRange = ByPick,
        AddRemove = ByPick,
        Inclusion = ByPick,
        Items = ByPick,
        Manual = ByPick,
        ParentBoundary = ByPick,
        ProvideFromCalling = ByPick,
        Set = ByPick,
        Select = ByPick,
        AddSelect = ByPick,
        Multi = ByPick,
        SingleStep = ByPick,
        StandardSelectionMode = ByPick,
        AllowEmptySelection = ByPick,
        AllowMultipleSelection = ByPick,
        AUTOMATIC_CLEAR = ByPick
    }

    /// <summary>
    /// All is 0, so it is the empty combination. Enum.HasFlag(All) is true for every value.
    /// </summary>
    [Flags]
    public enum SelectionSourceFilters {
        All             = 0x00,
        CurrentFeature  = 0x01,
        FeatureList     = 0x02,
        Drafts          = 0x04,
        Bodies          = 0x08,
        WorkFeatures    = 0x10,
    }

    /// <summary>
    /// Specifies the different types which can be associated with a VisualizationBatch instance.
    /// All types may be combined with logical operations.
    /// Default Selected is "All".
    /// </summary>
    [Flags]
    public enum SelectionTypeFilters {
        /// <summary>
        /// All is 0, so HasFlag(All) is always true. Test for it with equality instead.
        /// </summary>
        All                 = 0X000,
        Edge                = 0x001,
        Vertex              = 0x002,
        Face                = 0x004,
        LinearEntity        = 0X008,
        CircularEntity      = 0X010,
        SplineEntity        = 0X020,	
        Curve               = 0X040, // all circular, linear and spline entities
        /// <summary>
        /// The combined value is 0x8 | 0x10 | 0x20 | 0x40 = 0x78. It includes Curve as well as the
        /// three entity kinds.
        /// </summary>
        AnyCurve            = LinearEntity | CircularEntity | SplineEntity | Curve,

        AnalyticSurface     = 0X080,
        OtherSurface        = 0x100,
        /// <summary>
        /// The combined value is 0x80 | 0x100 = 0x180.
        /// </summary>
        AnySurface          = AnalyticSurface | OtherSurface,

        /// <summary>
        /// New members need an unused single bit. The next free one after Dimension is 0x4000.
        /// </summary>
        Body                = 0x200,
        Mesh                = 0x400,
        Feature             = 0x800,
        Point               = 0x1000, // point entity
        Dimension           = 0x2000, // dim entity
    }

    [Flags]
    public enum SnapModes {
        None        = 0x0,
        Mid         = 0x1,
        End         = 0x2,
        Center      = 0x4,
        Point       = 0x8,
        Quad        = 0x10,
        PointOnCurve = 0x20,
        Intersections = 0x40,
        Vertex      = 0x80,
        Grid        = 0x100,
        /// <summary>
        /// The point of a curved entity (circle, arc, ellipse, spline) nearest the cursor, where the
        /// sketch commands make the new curve touch it (they add the tangency).
        /// </summary>
        Tangent     = 0x200,
        /// <summary>
        /// The points of a spline at its inner knots, where its pieces meet.
        /// </summary>
        Knot        = 0x400,
        /// <summary>
        /// The combined value is 0x7FF, every mode bit from Mid through Knot. Any new mode must be
        /// added here as well.
        /// </summary>
        AllPoints = Mid | End | Center | Point | Quad | PointOnCurve | Intersections | Vertex | Grid | Tangent | Knot,

        // 002's names for no snapping, every mode and the single modes (its sketch commands').
        // The manager keeps no point of the running command, so a perpendicular foot or the
        // command's first point has no mode of its own: those names stand for the nearest point on
        // the curve (the perpendicular foot from the cursor) and for no mode.
        SM_None = None,
        NONE = None,
        SnapNone = None,
        SnapToNothing = None,
        All = AllPoints,
        snAll = AllPoints,
        EntityAll = AllPoints,
        snEndpoint = End,
        EndPoint = End,
        AtEnd = End,
        EntityEndPoint = End,
        SnapEnd = End,
        IncludeEndPoints = End,
        snMidpoint = Mid,
        MidPoint = Mid,
        Midpoint = Mid,
        AtMid = Mid,
        SnapMid = Mid,
        IncludeMidPoints = Mid,
        snCenter = Center,
        EntityCenter = Center,
        SnapCen = Center,
        IncludeCenterPoints = Center,
        POINT = Point,
        AtPoint = Point,
        EntityPoint = Point,
        Node = Point,
        IncludePoints = Point,
        Quadrant = Quad,
        AtQuadrant = Quad,
        SnapQuad = Quad,
        IncludeQuadrants = Quad,
        snPointOnCurve = PointOnCurve,
        OnCurve = PointOnCurve,
        OnEntity = PointOnCurve,
        Nearest = PointOnCurve,
        SnapNear = PointOnCurve,
        Intersection = Intersections,
        EntityGridSnap = Grid,
        IncludeGrid = Grid,
        Ends = End,
        Centers = Center,
        Points = Point,
        Quadrants = Quad,
        CentralPointOnLine = Mid,
        Lines = PointOnCurve,
        Edge = PointOnCurve,
        PROJECT = PointOnCurve,
        Perpendicular = PointOnCurve,
        PERPENDICULAR = PointOnCurve,
        SnapPerp = PointOnCurve,
        ApparentIntersection = Intersections,
        INTERSECT_FAR = Intersections,
        INTERSECT_CENTER = Center,
        EntityTangent = Tangent,
        TANGENT = Tangent,
        SnapTan = Tangent,
        IncludeTangentPoints = Tangent,
        AtKnot = Knot,
        FirstPoint = None,
        SnapToOnlyClosestPoint = None,
    }

    /// <summary>
    /// None comes last, so its value is 3, not 0, and it is not the default of the type.
    /// </summary>
    public enum TimeUnits {
        Seconds,
        Minutes,
        Hours,
        None
    };

    /// <summary>
    /// The member order fixes the underlying values, so insert new formats only at the end.
    /// </summary>
    public enum formatType {
        A0_ISO,
        A1_ISO,
        A2_ISO,
        A3_ISO,
        A4_ISO,
        A4_LANDSCAPE_ISO,
        A_ANSI,
        A_LANDSCAPE_ANSI,
        B_ANSI,
        C_ANSI,
        D_ANSI,
        E_ANSI
    }
}

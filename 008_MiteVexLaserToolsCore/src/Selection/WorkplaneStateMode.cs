namespace MiteVex.LaserTools.Core.Selection {
    /// <summary>
    /// Define workplane by state machine:
    /// 
    ///     NothingDefined:
    ///     hit on point allows you to proceed with RootpointSelection and RootpointDefined
    ///     any other selection allows you to proceed with OrientOrDrag!
    ///     
    ///     RootpointSelection:
    ///     hit on point will define rootpoint but doesn't allow you to proceed with Orient mode
    ///     any other selection allows you to proceed with OrientOrDrag!
    ///     
    ///     RootpointDefined:
    ///     hit defines X-Direction, hold SHIFT to select endpoints only,
    ///     no hit defines X-Direction by last two points and spans workplane in Drag mode
    ///     
    ///     Orienting:
    ///     every hit will be at WPL (aka WorkplaneNormal or Z-Direction),
    /// </summary>
    public enum WorkplaneStateMode {
        /// <summary>
        /// NothingDefined is 0, so a new state machine starts here.
        /// </summary>
        NothingDefined = 0,
        RootpointSelection,
        RootpointDefined,

        /// <summary>
        /// Orienting, named in the summary, is not a member. OrientOrDrag follows RootpointDefined.
        /// </summary>
        OrientOrDrag,

        /// <summary>
        /// The work plane command's states: the manipulator moves the plane; aligning (Control on mouse-down picks
        /// geometry instead); a translation while aligning by selection overrides the selection.
        /// </summary>
        Move,
        Align,
        AlignByOverriding,

        /// <summary>
        /// 002's dynamic work plane: after a geometry pick another click orients an axis; the orientation point
        /// waits for its acceptance; the manipulator is shown and ready to move the plane.
        /// </summary>
        AdditionalClickNeeded,
        PointAcceptionNeeded,
        ManipulationReady,
    }
}

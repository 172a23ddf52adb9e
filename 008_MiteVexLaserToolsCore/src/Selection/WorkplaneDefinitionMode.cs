namespace MiteVex.LaserTools.Core.Selection {
    public enum WorkplaneDefinitionMode {
        /// <summary>
        /// Define by 2 clicks
        /// </summary>
        Drag = 0,
        /// <summary>
        /// Define by 4 clicks
        /// </summary>
        Orient,
        /// <summary>
        /// Select start point of drag or go to OrientState by hitting an endpoint
        /// </summary>
        TranslateRootpoint,
        /// <summary>
        /// The default value (0) is Drag.
        /// </summary>
        None,
        /// <summary>
        /// The work plane command: the plane is moved with the manipulator
        /// </summary>
        Fixed,
        /// <summary>
        /// The work plane command: the plane follows the selected geometry
        /// </summary>
        Selection,
        /// <summary>
        /// 002's names for these two: the plane follows the picked 3D geometry; the plane is moved with the
        /// manipulator's points and axes
        /// </summary>
        DynamicFrom3DGeometry = Selection,
        ManipulationWithPointsAndAxes = Fixed
    }
}

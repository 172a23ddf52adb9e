namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    /// <summary>
    /// Values are distinct enum members, so each Align entry names its own axis even though their
    /// summaries share one wording.
    /// </summary>
    public enum SetOriginCommandModes
    {
        /// <summary>
        /// Will change the mode to PlaceOnGeometry or Point depending on the selected entity and the selection.
        /// In any other case will not be able to pick a new origin
        /// </summary>
        Dynamic,
        /// <summary>
        /// For machining operation will set the origin on top of currently selected shapes, not just the bounding box. 
        /// </summary>
        PlaceOnGeometry,
        /// <summary>
        /// Allows to specify any point in 3D space on top of existing entity vertices, or a point on top of a selected face, edge or vertex.
        /// </summary>
        Point,
        /// <summary>
        /// Will align the reference axis (X, Y or Z) on top of any selected point to the Reference point selected
        /// </summary>
        AlignX,
        /// <summary>
        /// Will align the reference axis (X, Y or Z) on top of any selected point to the Reference point selected
        /// </summary>
        AlignY,
        /// <summary>
        ///  Will align the reference axis (X, Y or Z) on top of any selected point to the Reference point selected
        /// </summary>
        AlignZ
    }
}

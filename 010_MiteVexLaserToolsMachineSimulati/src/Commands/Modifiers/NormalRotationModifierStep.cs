namespace MiteVex.LaserTools.MachineSimulation.Commands.Modifiers
{
    /// <summary>
    /// Represents the steps the modifier has to execute for correct user input.
    /// </summary>
    internal enum NormalRotationModifierStep
    {
        /// <summary>
        /// Steps follow user input in order; None marks that no step is waiting for input.
        /// </summary>
        SelectStart,
        SelectEnd,
        SelectPath,
        AddControlPoint,
        EditControlPoint,
        None
    }
}

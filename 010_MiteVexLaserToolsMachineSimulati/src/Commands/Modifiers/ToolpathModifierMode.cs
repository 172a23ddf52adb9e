namespace MiteVex.LaserTools.MachineSimulation.Commands.Modifiers
{
    /// <summary>
    /// Describes the mode of a DrawToolpathReplacementModifier.
    /// </summary>
    public enum ToolpathModifierMode
    {
        /// <summary>
        /// Being zero, ModifyPosition is also the value of an unset field.
        /// </summary>
        ModifyPosition, // This should be the default mode, so it is the first value.
        ReplaceWithLinearSteps,
        ReplaceWithArcs
    }
}

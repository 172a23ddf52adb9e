using System.Windows;

namespace MiteVex.LaserTools.MachineSimulation.Commands.Modifiers
{
    /// <summary>
    /// Represents the steps the modifier has to execute for correct user input.
    /// </summary>
    internal enum DrawToolpathReplacementModifierStep
    {
        /// <summary>
        /// SelectSinglePosition allows a replacement anchored on one point instead of a start and
        /// end pair.
        /// </summary>
        SelectStart,
        SelectSinglePosition,
        DrawReplacement,
        SelectEnd,
        None
    }
}

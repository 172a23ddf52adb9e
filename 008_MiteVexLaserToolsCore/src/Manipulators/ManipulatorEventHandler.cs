/*
 * Signature for handlers of manipulator events that carry a ManipulatorEventArgs payload.
 */
namespace MiteVex.LaserTools.Core.Manipulators {
    public delegate void ManipulatorEventHandler(object sender, ManipulatorEventArgs e);
}

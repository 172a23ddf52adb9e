/*
 * Tracks the state of a work unit's run; the default value 0 is Idle.
 */
namespace MiteVex.LaserTools.Core.Util {
    public enum WorkUnitState {
        Idle,
        InProgress,
        Completed,
        Failed,
        Cancelled
    }
}

/*
 * Lets a type expose its active state as a Flag object.
 */
namespace MiteVex.LaserTools.Core.Interfaces {
    public interface IHaveActiveFlag {
        Flag Active { get; }
    }
}

/*
 * Lets a type expose its dirty state as a Flag object.
 */
namespace MiteVex.LaserTools.Core.Interfaces {
    public interface IHaveDirtyFlag {
        Flag Dirty { get; }
    }
}

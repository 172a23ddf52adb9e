/*
 * Lets a type expose a read-only string ID.
 */
namespace MiteVex.LaserTools.Core.Interfaces {
    public interface IHaveID {
        string ID { get; }
    }
}

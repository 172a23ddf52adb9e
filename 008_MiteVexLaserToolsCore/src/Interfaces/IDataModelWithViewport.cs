/*
 * Lets a type expose the DocumentModel it works on, under the name Viewport.
 */
namespace MiteVex.LaserTools.Core.Interfaces {
    public interface IDataModelWithViewport {
        DocumentModel Viewport { get; }
    }
}

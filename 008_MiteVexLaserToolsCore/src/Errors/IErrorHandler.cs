/*
 * Receives an error together with its document when that error occurs, is inspected or is
 * resolved.
 */
namespace MiteVex.LaserTools.Core.Errors {
    public interface IErrorHandler {
        void OnErrorInspected(Error error, DocumentWrapper document);
        void OnErrorOccurred(Error error, DocumentWrapper document);
        void OnErrorResolved(Error error, DocumentWrapper document);
    }
}

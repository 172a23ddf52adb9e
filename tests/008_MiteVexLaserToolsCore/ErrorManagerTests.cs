using System.Collections.Generic;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Errors;
using Xunit;

namespace Tests.Core
{
    // A document's error manager hands each error that enters the document's error list to the
    // handlers registered for it; a handler registered for all errors hears of every one.
    public class ErrorManagerTests
    {
        private sealed class Recorder : IErrorHandler
        {
            public List<Error> Occurred { get; } = new List<Error>();
            public void OnErrorInspected(Error error, DocumentWrapper document) { }
            public void OnErrorOccurred(Error error, DocumentWrapper document) => Occurred.Add(error);
            public void OnErrorResolved(Error error, DocumentWrapper document) { }
        }

        [Fact]
        public void AHandlerForAllErrorsHearsOfAnErrorAddedToTheDocument()
        {
            var doc = new DocumentWrapper();
            var handler = new Recorder();
            doc.ErrorManager.RegisterErrorHandler(handler);

            var error = new Error(ErrorTypes.Error, "Failed", "The part could not be computed.", "Part");
            doc.CurrentErrors.Add(error);

            Assert.Equal(new[] { error }, handler.Occurred);
        }
    }
}

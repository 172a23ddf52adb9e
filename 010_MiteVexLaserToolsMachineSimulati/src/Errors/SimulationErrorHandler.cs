using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Errors;

namespace MiteVex.LaserTools.MachineSimulation.Errors
{
    // =============================================================================================
    /// <summary>
    /// Implements the SimulationErrorHandler class.
    /// </summary>
    // =============================================================================================
    public class SimulationErrorHandler : IErrorHandler
    {
        // -------------------------------------------------------------------------------------
        #region IErrorHandler Interface
        // -------------------------------------------------------------------------------------

        // -------------------------------------------------------------------------------------
        /// <inheritdoc />
        // -------------------------------------------------------------------------------------
        public void OnErrorInspected(Error error, DocumentWrapper document)
        {
        }

        // -------------------------------------------------------------------------------------
        /// <inheritdoc />
        // -------------------------------------------------------------------------------------
        public void OnErrorOccurred(Error error, DocumentWrapper document)
        {
        }

        // -------------------------------------------------------------------------------------
        /// <inheritdoc />
        // -------------------------------------------------------------------------------------
        public void OnErrorResolved(Error error, DocumentWrapper document)
        {
        }

        #endregion
    }
}

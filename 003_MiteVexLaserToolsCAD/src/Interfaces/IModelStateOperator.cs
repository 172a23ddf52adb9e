#region

using MiteVex.LaserTools.CAD.Features;

#endregion

namespace MiteVex.LaserTools.CAD.Interfaces
{
    /// <summary>
    /// This interface is implemented by classes which can compute modifications to the model state.
    /// Use to combine multiple operators into an operator chain as required for the concept of 'operand features'.
    /// </summary>
    public interface IModelStateOperator
    {
        /// <summary>
        /// If true chain loops will decrease their iterator by the returned number.
        /// </summary>
        bool SelfComputesChildren { get; }
        /// <summary>
        /// Returns the model state that results from applying this operator to the previous one, so
        /// operators can be chained in order.
        /// </summary>
        ModelState Compute(ModelState previousState);
    }
}

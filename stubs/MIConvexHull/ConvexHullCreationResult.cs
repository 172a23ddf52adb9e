// Stand-in for MIConvexHull's ConvexHullCreationResult: the hull (null on failure) with how its creation went.
namespace MIConvexHull
{
    public enum ConvexHullCreationResultOutcome { Success, DimensionSmallerTwo, NotEnoughVerticesForDimension, NonUniformDimension, DegenerateData, UnknownError }

    public class ConvexHullCreationResult<TVertex, TFace>
        where TVertex : IVertex
        where TFace : ConvexFace<TVertex, TFace>, new()
    {
        public ConvexHullCreationResult(ConvexHull<TVertex, TFace> result, ConvexHullCreationResultOutcome outcome, string errorMessage)
        {
            Result = result;
            Outcome = outcome;
            ErrorMessage = errorMessage;
        }

        public ConvexHull<TVertex, TFace> Result { get; }
        public ConvexHullCreationResultOutcome Outcome { get; }
        public string ErrorMessage { get; }
    }
}

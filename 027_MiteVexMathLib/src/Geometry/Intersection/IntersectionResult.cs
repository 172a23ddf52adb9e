using System.Collections.Generic;
using System.Linq;

namespace MiteVex.MathLib.Geometry.Intersection
{
    /// <summary>
    /// A generalized, non-dimension-specific class that encapsulates the results of intersections between two shapes
    /// </summary>
    /// <typeparam name="ResultTypeA">The type shape A</typeparam>
    /// <typeparam name="ResultTypeB">the type of shape B</typeparam>
    public class IntersectionResult<ResultTypeA, ResultTypeB>
    {

        /// <summary>
        /// Gets/sets the type of intersection result
        /// </summary>
        public IntersectionResultTypeEnum ResultType { get; protected set; }

        /// <summary>
        /// Gets the hit points on the ResultType A object of the intersection result
        /// </summary>
        public List<ResultTypeA> ResultsOnA { get; protected set; }

        /// <summary>
        /// Gets the hit points on the ResultType B object of the intersection result
        /// </summary>
        public List<ResultTypeB> ResultsOnB { get; protected set; }

        /// <summary>
        /// Constructs an instance of an IntersectionResult with empty result lists
        /// </summary>
        /// <param name="resultType">the type of result of the intersection</param>
        public IntersectionResult(IntersectionResultTypeEnum resultType)
        {
            ResultType = resultType;
            ResultsOnA = new List<ResultTypeA>();
            ResultsOnB = new List<ResultTypeB>();
        }

        /// <summary>
        /// Constructs an IntersectionResult object from specified parameters.
        /// </summary>
        /// <param name="resultType">the type of result of the intersection</param>
        /// <param name="resultsA">the hit points on object A</param>
        /// <param name="resultsB">the hit points on object B</param>
        public IntersectionResult(IntersectionResultTypeEnum resultType, List<ResultTypeA> resultsA, List<ResultTypeB> resultsB)
        {
            ResultType = resultType;
            // These lists are stored by reference, and ResultType is taken as given without
            // checking it against the counts.
            ResultsOnA = resultsA;
            ResultsOnB = resultsB;
        }

        /// <summary>
        /// Constructs an IntersectionResult based on the hit points on objects A and B
        /// </summary>
        /// <param name="resultsA">the hit points on object A</param>
        /// <param name="resultsB">the hit points on object B</param>
        public IntersectionResult(List<ResultTypeA> resultsA, List<ResultTypeB> resultsB)
        {
            // Null lists become empty lists. Lists of different lengths mark the result as Error
            // instead of throwing.
            if (resultsA != null)
            {
                ResultsOnA = resultsA;
            }
            else
            {
                ResultsOnA = new List<ResultTypeA>();
            }
            if (resultsB != null)
            {
                ResultsOnB = resultsB;
            }
            else
            {
                ResultsOnB = new List<ResultTypeB>();
            }
            int sA = ResultsOnA.Count;
            int sB = ResultsOnB.Count;
            if (sA != sB)
            {
                ResultType = IntersectionResultTypeEnum.Error;
            }
            else
            {
                if (sA == 0)
                {
                    ResultType = IntersectionResultTypeEnum.NoResult;
                }
                else if (sA == 1)
                {
                    ResultType = IntersectionResultTypeEnum.OneResult;
                }
                else
                {
                    ResultType = IntersectionResultTypeEnum.MultipleResults;
                }
            }
        }

        /// <summary>
        /// Returns a new IntersectionResult by swapping the A and B results. Shape A becomes B, B becomes A
        /// </summary>
        public IntersectionResult<ResultTypeB, ResultTypeA> SwappedResult()
        {
            // The type is worked out again from the counts, so an Error or InfinitelyMany type
            // given in the three-argument constructor is not kept.
            return new IntersectionResult<ResultTypeB, ResultTypeA>(this.ResultsOnB, this.ResultsOnA);
        }
    }
}

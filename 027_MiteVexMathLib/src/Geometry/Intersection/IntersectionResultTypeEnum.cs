namespace MiteVex.MathLib.Geometry.Intersection
{ 
    /// <summary>
    /// Intersection result type
    /// </summary>
    public enum IntersectionResultTypeEnum
    {
        /// <summary>
        /// An error during computation occurred.
        /// </summary>
        Error,
        /// <summary>
        /// No results were found.
        /// </summary>
        NoResult,
        /// <summary>
        /// Exactly one result has been found.
        /// </summary>
        OneResult,
        /// <summary>
        /// More than one result have been found.
        /// </summary>
        MultipleResults,
        /// <summary>
        /// Infinitely many results exist.
        /// </summary>
        InfinitelyManyResults
    }
}

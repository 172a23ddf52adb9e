namespace MiteVex.LaserTools.CAM.Operations
{
    public enum FaceFitMode
    {
        /// <summary>
        /// Values are explicit and out of declaration order, so persisted integers stay stable; do
        /// not renumber them.
        /// </summary>
        None = 0, SpineFrames = 1, EdgeCurves = 3, 
		/// <summary>
		/// Run the spine-frame fit, then top up any span
		/// that has no explicit frame with the best-rotation-fit frame.
		/// </summary>
		SpineFramesAndBestFit = 2
	}
}

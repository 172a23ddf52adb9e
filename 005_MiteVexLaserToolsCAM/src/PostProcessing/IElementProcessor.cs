/*
 * Handles single elements of type TElement for the post-processor it exposes.
 */
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
	public interface IElementProcessor<TElement>
	{
		IPostProcessor<IElementProcessor<ACAMNode>> PostProcessor { get; }

		void ProcessElement(TElement element);
	}
}

/*
 * Two remeshing choices, Iterative and Adaptive, numbered zero and one.
 */
namespace MiteVex.LaserTools.CAD.Features
{
	public enum RemeshType
	{
		Iterative,
		Adaptive
	}
}

/*
 * Line-by-line code reader that reports its position, total length and progress.
 */
namespace MiteVex.LaserTools.CAM.Parser
{
	public interface ICodeReader
	{
		double	Progress		{ get; }
		long	CurrentPosition	{ get; }
		long	TotalLength		{ get; }

		string	ReadLine();
	}
}

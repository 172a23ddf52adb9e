using MiteVex.LaserTools.CAM.States;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// Elements that change the machine state as they are applied in sequence.
	/// </summary>
	public interface IStateChangeElement
	{
		/// <summary>
		/// Apply changes to incoming state and return the new state
		/// </summary>
		/// <param name="state"></param>
		/// <returns>the new state</returns>
		State ApplyChangesToState(State state);
	}
}

using System.Linq;
using MiteVex.LaserTools.Core.Serialization;


namespace MiteVex.LaserTools.CAM.Modificators.AtomicModifications
{
    /// <summary>
    /// A marker interfaces for modifications for moves and their members/children.
    /// A modification from this group can be converted into an IMoveModification
    /// </summary>
    internal interface IMoveMemberModification
	{
		/// <summary>
		/// The name of the property to modify on the target object
		/// </summary>
		string PropertyName { get; }
	}
}

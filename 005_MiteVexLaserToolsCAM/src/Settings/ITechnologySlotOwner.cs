/*
 * Owner of technology slots that returns own or effective settings by slot key and discards slots
 * left unchanged.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM.Settings
{
	public interface ITechnologySlotOwner
	{
		IList<TechnologySlot> TechnologySlots { get; }

		TechnologySettings GetEffectiveTechnology(string slotKey);
		TechnologySettings GetOwnTechnology(string slotKey);
		void DiscardUnchangedTechnologySlots();
	}
}

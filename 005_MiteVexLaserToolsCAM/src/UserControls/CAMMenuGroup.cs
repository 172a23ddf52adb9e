using System.ComponentModel.DataAnnotations;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.UserControls
{
	/// <summary>
	/// CAM Menu item group for sorting menu order and identifying functional groups for object grouping.
	/// </summary>
	public enum CAMMenuGroup
	{
		/// <summary>
		/// Spaced by 100 so custom groups can be inserted between them; the values set the menu
		/// order.
		/// </summary>
		Edit		= 100,
		Create		= 200,
		Assign		= 300,
		Organize	= 400,
		Compute		= 500,
		Display		= 600,
		File		= 700,
		Remove		= 800,
		Custom		= 900
	}
}

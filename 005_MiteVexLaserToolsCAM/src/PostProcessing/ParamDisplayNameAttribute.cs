using System;

namespace MiteVex.LaserTools.CAM.PostProcessing
{
	/// <summary>
	/// Use this attribute with member properties of PostProcessorParams
	/// to customize the name of the property displayed in the UI.
	/// </summary>
	public class ParamDisplayNameAttribute : Attribute
	{
		/// <summary>
		/// The name shown in the UI in place of the property name.
		/// </summary>
		public ParamDisplayNameAttribute(
             string dispName)
        {
			DisplayName = dispName;
        }

		public string DisplayName { get; set; }
	}
}

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Toolpath;
using System;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
	/// Common interface adding functionality to a IUserControlTreeListElement with
	/// a defined IToolpathTrim object.
	/// </summary>
	internal interface IUserControlToolpathTrimElmt
	{
		/// <summary>
		/// The trim object is read-only here; the host edits it through the project.
		/// </summary>
		Project				Project					{ get; set; }
		IToolpathTrim		TrimObject				{ get; }

		/// <summary>
		/// The host handles this event to remove the trim element.
		/// </summary>
		event EventHandler	DeleteButtonClicked;
	}
}

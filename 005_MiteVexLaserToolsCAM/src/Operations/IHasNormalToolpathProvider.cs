using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Operations
{

	/// <summary>
	/// Identity for operations that select a toolpath normal provider
	/// from the CAM definition.
	/// </summary>
	public interface IHasNormalToolpathProvider
	{
		/// <summary>
		/// Settable so the operation can pick or swap the normal provider taken from the CAM
		/// definition.
		/// </summary>
		IToolpathNormalProvider ToolpathNormalProvider { get; set; }
	}

}

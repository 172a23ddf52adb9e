using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM
{
	/// <summary>
	/// Element which can be attached to another element
	/// </summary>
	public interface IAttachable : ITransformable, IGlobalFrameProvider
	{
		/// <summary>
		/// The attachment of this element
		/// </summary>
		Attachment Attachment { get; }
	}
}

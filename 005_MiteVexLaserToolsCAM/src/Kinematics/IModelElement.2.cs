using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.Kinematics
{
	/// <summary>
	/// Interface for elements of a kinematic model, which can be queried for their global frame
	/// and which can notify their parent element or model if a change occurs that might affect the kinematic chain.
	/// </summary>
	public interface IModelElement : IGlobalFrameProvider, INamedObject
	{
		/// <summary>
		/// Settable, so an element can be attached to a model or moved to another one.
		/// </summary>
		KinematicModel Model { get; set; }

		/// <summary>
		/// The joint this element hangs from; the root element may have none.
		/// </summary>
		Joint ParentJoint { get; }
		IModelElement ParentElement { get; }

		/// <summary>
		/// Walks the whole subtree below this element and yields only the children of type T.
		/// </summary>
		IEnumerable<T> RecursiveChildren<T>();

		/// <summary>
		/// Raised on structural changes so parents can refresh any cached frames along the chain.
		/// </summary>
		event System.EventHandler<HierarchyChangedEventArgs> HierarchyChanged;
	}
}

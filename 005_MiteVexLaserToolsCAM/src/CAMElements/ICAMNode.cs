using System;
using System.Collections.Generic;
using devDept.Geometry;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// Base interface for everything which is in the project tree
	/// </summary>
	public interface ICAMNode
	{
		#region Properties

		/// <summary>
		/// The parent node which contains this node
		/// </summary>
		ICAMParentNode Parent { get; }

		#endregion Properties
		#region Events

		/// <summary>
		/// Event fired when the parent of this node changes
		/// </summary>
		event EventHandler ParentChanged;

		#endregion Events


		#region Methods

		/// <summary>
		/// Get the parent of type T from this node's parent chain
		/// </summary>
		/// <typeparam name="T">Type of parent to get</typeparam>
		/// <returns>Parent of type T or null if none exists</returns>
		T GetParent<T>();

		#endregion Methods
	}

	/// <summary>
	/// Interface provides Add remove, index etc. methods for parent nodes
	/// Note: Independant of elements to support different hierarchical structures
	/// </summary>
	public interface ICAMParentNode : ICAMNode, ITransformable, IGlobalFrameProvider
	{
		#region Events

		/// <summary>
		/// Elements added
		/// </summary>
		event EventHandler<CAMHierarchyElementEventArgs> ElementsAdded;

		/// <summary>
		/// Elements removed
		/// </summary>
		event EventHandler<CAMHierarchyElementEventArgs> ElementsRemoved;

		#endregion Events

		#region Methods

		/// <summary>
		/// Add an element to the parent 
		/// </summary>
		/// <param name="elmt"></param>
		void Add(ICAMNode elmt);

		/// <summary>
		/// Add a range of elements
		/// </summary>
		/// <param name="elmts"></param>
		void AddRange(IEnumerable<ICAMNode> elmts);

		/// <summary>
		/// Remove all children
		/// </summary>
		void Clear();

		/// <summary>
		/// Check if node is contained in children of this
		/// </summary>
		/// <param name="elmt"></param>
		/// <returns></returns>
		bool Contains(ICAMNode elmt);

		/// <summary>
		/// Get all elements of type T. Optionally from sub nodes.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="recurse"></param>
		/// <returns></returns>
		List<T> GetElements<T>(bool recurse) where T : class;
		/// <summary>
		/// Returns the first matching element, optionally searching sub nodes.
		/// </summary>
		T GetFirstElement<T>(bool recurse) where T : class;
		

		/// <summary>
		/// Index of the given node
		/// </summary>
		/// <param name="elmt"></param>
		/// <returns></returns>
		int IndexOf(ICAMNode elmt);

		/// <summary>
		/// Insert a node to children
		/// </summary>
		/// <param name="insertIdx"></param>
		/// <param name="elmt"></param>
		void Insert(int insertIdx, ICAMNode elmt);

		/// <summary>
		/// Insert a range of nodes
		/// </summary>
		/// <param name="insertIdx"></param>
		/// <param name="elmts"></param>
		void Insert(int insertIdx, IEnumerable<ICAMNode> elmts);

		/// <summary>
		/// Remove an element
		/// </summary>
		/// <param name="elmt"></param>
		/// <returns></returns>
		bool Remove(ICAMNode elmt);

		#endregion Methods
	}

}

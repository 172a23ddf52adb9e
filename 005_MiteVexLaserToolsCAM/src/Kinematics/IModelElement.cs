using System.Collections.Generic;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
#if IMODELELEMENT_OTHER_VERSION
    // A repeat of IModelElement (IModelElement.2.cs) from another version: Joint, Link and
    // AttachPoint implement the one in IModelElement.2.cs (settable Model, ParentJoint,
    // RecursiveChildren, HierarchyChanged; IComponentParent named apart), so that copy is built.
    /// <summary>
    /// Interface implemented by a joint or a link.
    /// </summary>
    public interface IModelElement : IComponentParent, IGlobalFrameProvider
    {
        /// <summary>
        /// Gets the model element this element is associated to.
        /// For example, link the joint is attached to.
        /// </summary>
        IModelElement ParentElement { get;}

        /// <summary>
        /// Gets the model this element belongs to.
        /// </summary>
        KinematicModel Model { get; }
    }
#endif

    /// <summary>
    /// Extensions methods for <see cref="IModelElement"/> interface
    /// </summary>
    public static class IModelElementExtensions
    {
        /// <summary>
        /// Resets all parent joints recursively.
        /// </summary>
        /// <param name="elmt">The starting element.</param>
        public static void ResetParentJointsRecursive(this IModelElement elmt)
        {
            // The walk includes elmt itself when it is a Joint, then continues up through
            // ParentElement.
            foreach (var baseJoint in elmt.RecursiveParents<Joint>())
            {
                baseJoint.Reset();
            }
        }

        /// <summary>
        /// Iterates recursively through the element and all its parents of the given type.
        /// </summary>
        /// <typeparam name="T">Type of parent elements to iterate.</typeparam>
        /// <param name="elmt">The starting element.</param>
        /// <returns>Iterator for parent elements.</returns>
        public static IEnumerable<T> RecursiveParents<T>(this IModelElement elmt)
        {
            // The starting element is yielded before its ancestors, so the order runs from the
            // nearest element to the root.
            if (elmt is T)
            {
                var tElmt = (T)elmt;
                yield return tElmt;
            }

            if (elmt.ParentElement != null)
            {
                var parents = elmt.ParentElement.RecursiveParents<T>();
                foreach (var p in parents)
                    yield return p;
            }
        }
    }
}

// Stand-in for devDept Eyeshot's SelectedItem: a picked item with the chain of block references it was reached through.
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public class SelectedItem : SelectedItemBase
    {
        /// <summary>Block references from the outermost down to the one holding Item.</summary>

        public SelectedItem(ISelectableItem item) : this(new Stack<BlockReference>(), item) { }

        public SelectedItem(Stack<BlockReference> parents, ISelectableItem item)
        {
            // A copy: callers push and pop one stack while they walk the blocks.
            Parents = parents == null ? new Stack<BlockReference>() : new Stack<BlockReference>(parents.Reverse());
            Item = item;
        }

        /// <summary>True when both items lie under the same block references, reference by reference.</summary>
        public bool AreEqualParents(SelectedItem other) =>
            other != null && Parents.Count == other.Parents.Count && Parents.Zip(other.Parents, (a, b) => ReferenceEquals(a, b)).All(x => x);

        public virtual void Select(bool value)
        {
            if (Item != null) Item.Selected = value;
        }
    }
}

using System;
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;

namespace MiteVex.LaserTools.CAM.UserControls
{
    /// <summary>
    /// Groups the entries of a popup menu into sections, so several contributors
    /// can add their own entries without interleaving them item by item.
    ///
    /// <para>Groups appear in ascending group order, entries by ascending order
    /// within a group (ties keep the order in which they were added). A divider is
    /// drawn above the first visible entry of a new group whenever a visible entry
    /// comes before it.</para>
    /// </summary>
    public sealed class CAMMenuBuilder
    {
        /// <summary>
        /// Entry is a struct, so code that edits an element must write the copy back into the list
        /// (see MoveTo).
        /// </summary>
        private struct Entry
        {
            public int Group;
            public int Order;
            /// <summary>
            /// This is a tie-breaker. List.Sort is not stable, so equal Group and Order would
            /// otherwise come out in arbitrary order.
            /// </summary>
            public int Sequence;
            public DXMenuItem Item;
        }

        private readonly List<Entry> m_Entries = new List<Entry>();
        private int m_Sequence;

        public CAMMenuBuilder(PopupMenuShowingEventArgs e) => Args = e;

        /// <summary>The event the menu is being built for.</summary>
        public PopupMenuShowingEventArgs Args { get; }

        /// <summary>Number of entries added so far.</summary>
        public int Count => m_Entries.Count;

        /// <summary>Adds an entry with an explicit group and order.</summary>
        public CAMMenuBuilder Add(CAMMenuGroup group, int order, DXMenuItem item) => Add(group, order, item, null);

        /// <summary>
        /// Adds an entry with an explicit SVG icon (e.g.
        /// <c>CAMMenuIcons.Open</c>). A null or empty key leaves the item's own icon
        /// untouched. Adding an item that is already in the builder moves it to its
        /// new position, so a command declared twice keeps a single entry.
        /// </summary>
        public CAMMenuBuilder Add(CAMMenuGroup group, int order, DXMenuItem item, string icon)
        {
            if (item == null)
            {
                return this;
            }

            // Drop an earlier entry for the same item so it keeps a single position.
            Remove(item);

            if (!string.IsNullOrEmpty(icon))
            {
                // The icon is applied even when the item was already present, replacing the image
                // it had.
                CAMMenuIcons.Apply(item, icon);
            }

            m_Entries.Add(new Entry
            {
                Group = (int)group,
                Order = order,
                Sequence = m_Sequence++,
                Item = item,
            });
            return this;
        }

        /// <summary>Adds the entry only when the condition is true (keeps call sites linear).</summary>
        public CAMMenuBuilder AddIf(bool condition, CAMMenuGroup group, int order, DXMenuItem item, string icon = null)
        {
            return condition ? Add(group, order, item, icon) : this;
        }

        /// <summary>
        /// Creates an entry, assigns its Click handler and SVG icon and adds it.
        /// Returns the new <see cref="DXMenuItem"/> so the caller can configure it further.
        /// </summary>
        public DXMenuItem AddNew(CAMMenuGroup group, int order, string caption, EventHandler onClick, string icon = null)
        {
            var item = new DXMenuItem(caption, onClick);
            Add(group, order, item, icon);
            return item;
        }

        /// <summary>Enables or grays an entry.</summary>
        public CAMMenuBuilder Enable(DXMenuItem item, bool enabled)
        {
            if (item != null)
            {
                item.Enabled = enabled;
            }

            return this;
        }

        /// <summary>True when the entry is present.</summary>
        public bool Contains(DXMenuItem item) => IndexOf(item) >= 0;

        /// <summary>Removes an entry.</summary>
        public CAMMenuBuilder Remove(DXMenuItem item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                m_Entries.RemoveAt(index);
            }

            return this;
        }

        /// <summary>Removes every entry of a group.</summary>
        public CAMMenuBuilder RemoveGroup(CAMMenuGroup @group)
        {
            m_Entries.RemoveAll(en => en.Group == (int)@group);
            return this;
        }

        /// <summary>Moves an existing entry to another group and position.</summary>
        public CAMMenuBuilder MoveTo(DXMenuItem item, CAMMenuGroup @group, int order)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                // Writing back through the index is required because the element is a struct copy.
                // Changing the local alone would leave the list unchanged. Sequence is kept, so
                // ties keep the item's original add order.
                Entry entry = m_Entries[index];
                entry.Group = (int)@group;
                entry.Order = order;
                m_Entries[index] = entry;
            }

            return this;
        }

        /// <summary>
        /// Appends the sorted entries to the menu, starting each new group with a divider.
        /// </summary>
        public void ApplyTo(DXPopupMenu menu)
        {
            if (menu == null)
            {
                return;
            }

            // Sorts the stored list in place by Group, then Order, then Sequence.
            m_Entries.Sort((a, b) =>
            {
                int c = a.Group.CompareTo(b.Group);
                if (c != 0)
                {
                    return c;
                }

                c = a.Order.CompareTo(b.Order);
                return c != 0 ? c : a.Sequence.CompareTo(b.Sequence);
            });

            // This sentinel differs from any real group value that is likely to be used, so the
            // first visible entry counts as starting a new group when hasVisible is already true.
            int lastGroup = int.MinValue;

            // A divider goes above a group only when an already-visible entry comes
            // before it, i.e. never in front of the first entry of a menu with a
            // single populated group.
            bool hasVisible = menu.Items.Count > 0;

            foreach (Entry entry in m_Entries)
            {
                // Hidden entries never carry a divider and do not update lastGroup, so the divider
                // lands on the next visible entry. Example: visible group 1, hidden group 2,
                // visible group 2 gives a single divider, above the visible group-2 entry.
                entry.Item.BeginGroup = hasVisible && entry.Item.Visible && entry.Group != lastGroup;

                menu.Items.Add(entry.Item);

                if (entry.Item.Visible)
                {
                    lastGroup = entry.Group;
                    hasVisible = true;
                }
            }
        }

        private int IndexOf(DXMenuItem item)
        {
            if (item == null)
            {
                return -1;
            }

            for (int i = 0; i < m_Entries.Count; i++)
            {
                // Matching is by reference, so two distinct items with the same caption are
                // separate entries.
                if (ReferenceEquals(m_Entries[i].Item, item))
                {
                    return i;
                }
            }

            return -1;
        }
    }
}

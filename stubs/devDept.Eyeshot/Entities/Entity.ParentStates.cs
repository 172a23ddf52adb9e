// Part of the devDept stand-in's Entity: selection, visibility and selectability of one entity per block-reference path (an entity inside a block shows once per reference to it); at the top level these are the entity's own flags.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        private Dictionary<ParentPath, bool> m_SelectionByPath;
        private Dictionary<ParentPath, bool> m_VisibilityByPath;
        private Dictionary<ParentPath, bool> m_SelectabilityByPath;

        public bool GetSelection(Stack<BlockReference> parents) => Get(m_SelectionByPath, parents, Selected);
        public void SetSelection(bool value, Stack<BlockReference> parents) { if (IsTop(parents)) Selected = value; else Set(ref m_SelectionByPath, parents, value); }

        public bool GetVisibility(Stack<BlockReference> parents) => Get(m_VisibilityByPath, parents, Visible);
        public void SetVisibility(bool value, Stack<BlockReference> parents) { if (IsTop(parents)) Visible = value; else Set(ref m_VisibilityByPath, parents, value); }

        public bool GetSelectability(Stack<BlockReference> parents) => Get(m_SelectabilityByPath, parents, Selectable);
        public void SetSelectability(bool value, Stack<BlockReference> parents) { if (IsTop(parents)) Selectable = value; else Set(ref m_SelectabilityByPath, parents, value); }

        private static bool IsTop(Stack<BlockReference> parents) => parents == null || parents.Count == 0;

        private static bool Get(Dictionary<ParentPath, bool> states, Stack<BlockReference> parents, bool own)
        {
            if (IsTop(parents)) return own;
            return states != null && states.TryGetValue(new ParentPath(parents), out bool value) ? value : own;
        }

        private static void Set(ref Dictionary<ParentPath, bool> states, Stack<BlockReference> parents, bool value)
        {
            if (states == null) states = new Dictionary<ParentPath, bool>();
            states[new ParentPath(parents)] = value;
        }

        /// <summary>A block-reference path compared reference by reference.</summary>
        internal sealed class ParentPath
        {
            private readonly BlockReference[] m_Refs;

            public ParentPath(IEnumerable<BlockReference> refs) { m_Refs = refs.ToArray(); }

            public override bool Equals(object obj) =>
                obj is ParentPath other && other.m_Refs.Length == m_Refs.Length && m_Refs.Zip(other.m_Refs, (a, b) => ReferenceEquals(a, b)).All(x => x);

            public override int GetHashCode() => m_Refs.Aggregate(17, (h, r) => h * 31 + RuntimeHelpers.GetHashCode(r));
        }
    }
}

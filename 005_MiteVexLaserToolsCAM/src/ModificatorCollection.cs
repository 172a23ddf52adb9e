/*
 * Keeps an ordered list of modificators and how many of them are applied to the jobs of a CAM
 * definition. Each modificator's Result maps original node arrays to replacement arrays. Applying
 * swaps Key for Value in every job, and reverting swaps Value back to Key, walking in list order
 * so later modificators act on the output of earlier ones. ActiveIndex is the applied count:
 * raising it applies entries forward, and lowering it reverts from the top down. Add, Insert and
 * RemoveAt move ActiveIndex around each edit so the list never changes under applied entries, then
 * raise CollectionChanged.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Modificators;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM
{
    public class ModificatorCollection : IEnumerable<ModificatorBase>
    {
        /// <summary>
        /// Count of modificators applied from the start of the list; every index below it is
        /// applied.
        /// </summary>
        private int m_CurrentlyApplied = 0;
        private List<ModificatorBase> m_Modificators = new List<ModificatorBase>();      

        public ModificatorCollection(CAMDefinition camDef)
        {
            CAMDefinition = camDef;
        }

        public event EventHandler CollectionChanged;

        public CAMDefinition CAMDefinition { get; }
        public ModificatorBase this[int i] { get => m_Modificators[i]; }

        /// <summary>
        /// Setting the current value does nothing. Example: moving from 1 to 3 applies indices 1
        /// and 2, and moving from 3 to 0 reverts 2, 1, 0 in that order.
        /// </summary>
        public int ActiveIndex
        {
            get => m_CurrentlyApplied;
            set
            {
                if (value > m_CurrentlyApplied)
                    UpdateTo(value);
                else if (value < m_CurrentlyApplied)
                    RevertTo(value);
            }
        }

        /// <summary>
        /// With autoApply, ActiveIndex jumps to the new count, which also applies any earlier
        /// unapplied entries, not just the new one.
        /// </summary>
        public void Add(ModificatorBase mb, bool autoApply = true)
        {
            m_Modificators.Add(mb);            
            if(autoApply)
                ActiveIndex = m_Modificators.Count;
            NotifyCollectionChanged();
        }
        public void Insert(int idx, ModificatorBase mb)
        {
            // Reverting to idx first means no applied entry sits at or after the insertion point.
            // Example: with 3 applied, Insert(1, m) reverts 2 and 1, inserts m at 1, then applies
            // only m, leaving ActiveIndex at 2 and the entries now at 2 and 3 unapplied.
            ActiveIndex = idx;
            m_Modificators.Insert(idx, mb);
            ActiveIndex = idx + 1;
            NotifyCollectionChanged();
        }

        public void Remove(ModificatorBase mb) 
        {
            // An unknown modificator gives -1, which RemoveAt ignores.
            RemoveAt(m_Modificators.IndexOf(mb));
        }

        public void RemoveAt(int idx)
        {
            if (idx == -1)
                return;

            // The removed entry and all entries after it are undone before the list changes. The
            // saved count is lowered if it covered the removed slot, then reapplied. Example: with
            // 4 applied, RemoveAt(1) reverts to 1, removes, and applies indices 1 and 2 to reach
            // 3.
            int tempActiveIndex = ActiveIndex;
            ActiveIndex = idx;
            m_Modificators.RemoveAt(idx);

            if (tempActiveIndex > idx)
                tempActiveIndex--;

            ActiveIndex = tempActiveIndex;
            NotifyCollectionChanged();
        }

        public IEnumerator<ModificatorBase> GetEnumerator()
        {
            return m_Modificators.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_Modificators.GetEnumerator();
        }

        private void RevertTo(int value)
        {
            if (value >= m_CurrentlyApplied)
                return;

            // Walks downward so each modificator is undone only after everything stacked on top of
            // it.
            for (int i = m_CurrentlyApplied - 1; i >= value; i--)
            {
                foreach (KeyValuePair<ACAMNode[], ACAMNode[]> p in m_Modificators[i].Result)
                {
                    foreach (var job in CAMDefinition)
                    {
                        job.ReplaceOperationElements(p.Value, p.Key);
                    }
                }
            }

            m_CurrentlyApplied = value;
        }

        private void UpdateTo(int value)
        {
            if (value <= m_CurrentlyApplied)
                return;

            // Walks upward so each modificator sees the nodes produced by those before it.
            for (int i = m_CurrentlyApplied; i < value; i++)
            {
                foreach (KeyValuePair<ACAMNode[], ACAMNode[]> p in m_Modificators[i].Result)
                {
                    foreach (var job in CAMDefinition)
                    {
                        job.ReplaceOperationElements(p.Key, p.Value);
                    }
                }
            }

            m_CurrentlyApplied = value;
        }

        public int IndexOf(ModificatorBase mb)
        {
            return m_Modificators.IndexOf(mb);
        }

        private void NotifyCollectionChanged()
        {
            this.CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

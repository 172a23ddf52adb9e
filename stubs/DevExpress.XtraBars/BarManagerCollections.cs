// Stand-in for DevExpress's bar manager collections: its items, bars and dock controls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarManagerItems : Collection<BarItem>
    {
        private readonly BarManager m_Manager;

        internal BarManagerItems(BarManager manager)
        {
            m_Manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            if (Contains(item))
                return;
            item.Manager = m_Manager;
            base.InsertItem(index, item);
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager m_Manager;

        internal Bars(BarManager manager)
        {
            m_Manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (Bar bar in bars)
                Add(bar);
        }

        protected override void InsertItem(int index, Bar bar)
        {
            bar.Manager = m_Manager;
            base.InsertItem(index, bar);
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls)
        {
            foreach (BarDockControl control in controls)
                Add(control);
        }
    }
}

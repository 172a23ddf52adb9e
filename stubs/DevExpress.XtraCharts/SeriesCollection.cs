// Stand-in for DevExpress's SeriesCollection: the series of a chart, also found by name.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraCharts
{
    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl m_Owner;

        internal SeriesCollection(ChartControl owner)
        {
            m_Owner = owner;
        }

        public Series this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name); }
        }

        public void AddRange(Series[] series)
        {
            foreach (Series s in series)
                Add(s);
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            m_Owner?.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            m_Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            m_Owner?.Invalidate();
        }
    }
}

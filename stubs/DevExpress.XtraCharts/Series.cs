// Stand-in for DevExpress's Series: a named row of points (or the rows of a data source: ArgumentDataMember and the first of
// ValueDataMembers) shown through its view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class Series : ISupportInitialize
    {
        private SeriesViewBase m_View;

        public Series()
            : this(string.Empty, ViewType.Line)
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            m_View = viewType == ViewType.Point ? (SeriesViewBase)new PointSeriesView() : new LineSeriesView();
        }

        public string Name { get; set; }

        public SeriesPointCollection Points { get; } = new SeriesPointCollection();

        public SeriesViewBase View
        {
            get { return m_View; }
            set { m_View = value ?? new LineSeriesView(); }
        }

        /// <summary>
        /// Both scale types are only kept: points are always read as numbers, so DateTime and
        /// non-numeric text arguments are dropped, where DevExpress plots them on date-time or
        /// qualitative scales.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }

        public ScaleType ValueScaleType { get; set; }

        public bool ShowInLegend { get; set; } = true;

        public bool Visible { get; set; } = true;

        public bool CheckedInLegend { get; set; } = true;

        public DefaultBoolean LabelsVisibility { get; set; }

        public int SeriesID { get; set; }

        public object DataSource { get; set; }

        public string ArgumentDataMember { get; set; }

        public List<string> ValueDataMembers { get; } = new List<string>();

        // The (argument, value) pairs to draw: the data source's rows when one is set, else the points.
        internal IEnumerable<KeyValuePair<double, double>> NumericPoints()
        {
            IEnumerable rows = DataSource as IEnumerable;
            if (rows != null && !string.IsNullOrEmpty(ArgumentDataMember) && ValueDataMembers.Count > 0)
            {
                foreach (object row in rows)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(row);
                    object argument = properties.Find(ArgumentDataMember, true)?.GetValue(row);
                    // Only the first value data member is read; DevExpress views taking several
                    // values use the rest.
                    object value = properties.Find(ValueDataMembers[0], true)?.GetValue(row);
                    if (TryNumber(argument, out double x) && TryNumber(value, out double y))
                        yield return new KeyValuePair<double, double>(x, y);
                }
                yield break;
            }
            foreach (SeriesPoint point in Points)
            {
                if (point.Values.Length > 0 && TryNumber(point.Argument, out double x))
                    yield return new KeyValuePair<double, double>(x, point.Values[0]);
            }
        }

        private static bool TryNumber(object value, out double number)
        {
            number = 0;
            if (value == null || value is DBNull)
                return false;
            try
            {
                number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return !double.IsNaN(number) && !double.IsInfinity(number);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

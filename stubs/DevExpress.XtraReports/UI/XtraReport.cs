// Stand-in for DevExpress's XtraReport: a report built from bands. CreateDocument lays the bands out as text rows on one
// page: top margin, report header, page header, then the data rows (sorted and grouped on the group header's fields, the
// group header before each group, the detail band per row), report footer, page footer, bottom margin. The exports write
// those text rows as plain UTF-8 text under the given file name (no PDF/Office encoding).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, ISupportInitialize
    {
        /// <summary>Report units (hundredths of an inch) per text column.</summary>
        private const float c_UnitsPerColumn = 7f;

        private List<string> m_Lines;

        public BandCollection Bands { get; } = new BandCollection();

        public WatermarkCollection Watermarks { get; } = new WatermarkCollection();

        public object DataSource { get; set; }

        public bool Landscape { get; set; }

        public DXMargins Margins { get; set; }

        public float PageHeightF { get; set; }

        public float PageWidthF { get; set; }

        public DXPaperKind PaperKind { get; set; }

        public string Version { get; set; }

        /// <summary>The text rows of the created document (empty before CreateDocument).</summary>
        public IList<string> Lines
        {
            get { return m_Lines ?? new List<string>(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void CreateDocument()
        {
            const int page = 1;
            const int pageCount = 1;
            List<string> lines = new List<string>();
            LayOut<TopMarginBand>(lines, null, page, pageCount);
            LayOut<ReportHeaderBand>(lines, null, page, pageCount);
            LayOut<PageHeaderBand>(lines, null, page, pageCount);

            GroupHeaderBand groupHeader = Bands.OfType<GroupHeaderBand>().FirstOrDefault();
            List<object> rows = Rows();
            if (groupHeader != null && groupHeader.GroupFields.Count > 0)
            {
                rows = Sort(rows, groupHeader.GroupFields);
            }
            object[] previousKey = null;
            foreach (object row in rows)
            {
                if (groupHeader != null)
                {
                    object[] key = groupHeader.GroupFields.Select(f => ExpressionBinding.FieldValue(row, f.FieldName)).ToArray();
                    if (previousKey == null || !key.SequenceEqual(previousKey))
                    {
                        groupHeader.LayOut(lines, row, page, pageCount);
                        previousKey = key;
                    }
                }
                LayOut<DetailBand>(lines, row, page, pageCount);
            }

            LayOut<ReportFooterBand>(lines, null, page, pageCount);
            LayOut<PageFooterBand>(lines, null, page, pageCount);
            LayOut<BottomMarginBand>(lines, null, page, pageCount);
            m_Lines = lines;
        }

        public void ExportToPdf(string path)
        {
            WriteText(path);
        }

        public void ExportToXlsx(string path)
        {
            WriteText(path);
        }

        public void ExportToDocx(string path)
        {
            WriteText(path);
        }

        /// <summary>The created document's text rows, one per line (what the document viewer shows).</summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Lines);
        }

        internal static int Columns(float units)
        {
            return Math.Max(0, (int)Math.Round(units / c_UnitsPerColumn));
        }

        private void WriteText(string path)
        {
            if (m_Lines == null)
            {
                CreateDocument();
            }
            File.WriteAllText(path, ToString() + Environment.NewLine, Encoding.UTF8);
        }

        private void LayOut<TBand>(List<string> lines, object row, int page, int pageCount) where TBand : Band
        {
            foreach (TBand band in Bands.OfType<TBand>())
            {
                band.LayOut(lines, row, page, pageCount);
            }
        }

        /// <summary>The data rows; with no data source the detail band is shown once, for no row.</summary>
        private List<object> Rows()
        {
            IEnumerable source = DataSource as IEnumerable;
            if (source == null || DataSource is string)
            {
                return new List<object> { DataSource };
            }
            return source.Cast<object>().ToList();
        }

        private static List<object> Sort(List<object> rows, GroupFieldCollection fields)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (GroupField field in fields)
            {
                if (field.SortOrder == XRColumnSortOrder.None)
                {
                    continue;
                }
                Func<object, object> key = r => ExpressionBinding.FieldValue(r, field.FieldName);
                bool descending = field.SortOrder == XRColumnSortOrder.Descending;
                if (sorted == null)
                {
                    sorted = descending ? rows.OrderByDescending(key, Comparer<object>.Default) : rows.OrderBy(key, Comparer<object>.Default);
                }
                else
                {
                    sorted = descending ? sorted.ThenByDescending(key, Comparer<object>.Default) : sorted.ThenBy(key, Comparer<object>.Default);
                }
            }
            return sorted == null ? rows : sorted.ToList();
        }
    }
}

// Stand-in for DevExpress's RangeControl: a strip below a client control (e.g. a chart) holding the selected range of the client's
// arguments (kept; the range is not drawn or dragged here).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RangeControl : Control, ISupportInitialize
    {
        private RangeControlRange m_SelectedRange = new RangeControlRange();

        public object Client { get; set; }

        public IStyleController StyleController { get; set; }

        public RangeControlRange SelectedRange
        {
            get { return m_SelectedRange; }
            set { m_SelectedRange = value ?? new RangeControlRange(); m_SelectedRange.Owner = this; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

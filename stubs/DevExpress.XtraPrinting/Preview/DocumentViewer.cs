// Stand-in for DevExpress's DocumentViewer: a Windows Forms control showing a created document; here the document's
// text rows (the report stand-in lays its bands out as text) in a read-only, fixed-width text box.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : UserControl
    {
        private readonly TextBox m_Text = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            WordWrap = false,
            ScrollBars = ScrollBars.Both,
            Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9f)
        };

        private object m_DocumentSource;

        public DocumentViewer()
        {
            Controls.Add(m_Text);
        }

        public bool IsMetric { get; set; }

        /// <summary>The document shown; its text is what the document source gives as its string.</summary>
        public object DocumentSource
        {
            get { return m_DocumentSource; }
            set
            {
                m_DocumentSource = value;
                m_Text.Text = value?.ToString() ?? string.Empty;
            }
        }
    }
}

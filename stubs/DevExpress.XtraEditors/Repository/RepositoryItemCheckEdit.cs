// Stand-in for DevExpress's RepositoryItemCheckEdit: the caption and check-box placement of a CheckEdit.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_Caption = string.Empty;

        /// <summary>Raised when an editor made from these settings is checked or unchecked.</summary>
        public event System.EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object editor)
        {
            CheckedChanged?.Invoke(editor, System.EventArgs.Empty);
        }
        private HorzAlignment m_GlyphAlignment;

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? string.Empty; OnChanged(); }
        }

        public HorzAlignment GlyphAlignment
        {
            get { return m_GlyphAlignment; }
            set { m_GlyphAlignment = value; OnChanged(); }
        }

        // A third, grayed state; the values the editor stores for checked, grayed and unchecked (true/null/false unless set).
        public bool AllowGrayed { get; set; }

        public object ValueChecked { get; set; } = true;

        public object ValueGrayed { get; set; }

        public object ValueUnchecked { get; set; } = false;

        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();

        public override Drawing.BaseEditPainter CreatePainter()
        {
            return new Drawing.CheckEditPainter();
        }
    }
}

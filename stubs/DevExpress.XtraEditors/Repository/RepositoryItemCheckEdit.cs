// Stand-in for DevExpress's RepositoryItemCheckEdit: the caption and check-box placement of a CheckEdit.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_Caption = string.Empty;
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

        /// <summary>Whether the check box has a third, grayed state.</summary>
        public bool AllowGrayed { get; set; }

        public Controls.CheckBoxOptions CheckBoxOptions { get; } = new Controls.CheckBoxOptions();

        /// <summary>The edit values the checked, grayed and unchecked states stand for.</summary>
        public object ValueChecked { get; set; } = true;
        public object ValueGrayed { get; set; }
        public object ValueUnchecked { get; set; } = false;

        public override Drawing.BaseEditPainter CreatePainter()
        {
            return new Drawing.CheckEditPainter();
        }
    }
}

// Stand-in for DevExpress's RepositoryItemButtonEdit: the settings of an editor with buttons.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_TextEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return m_TextEditStyle; }
            set { m_TextEditStyle = value; OnChanged(); }
        }
    }
}

// Stand-in for DevExpress's RepositoryItemButtonEdit: the settings of an editor with buttons.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_TextEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        // Raised when one of the buttons is clicked in an editor made from these settings.
        public event ButtonPressedEventHandler ButtonClick;

        public TextEditStyles TextEditStyle
        {
            get { return m_TextEditStyle; }
            set { m_TextEditStyle = value; OnChanged(); }
        }
    }
}

// Stand-in for DevExpress's RepositoryItemTextEdit: the settings of a TextEdit.
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskSettings MaskSettings { get; } = new MaskSettings();

        public MaskProperties Mask { get; } = new MaskProperties();

        // Whether Enter takes the typed text as the value (the stand-in's SpinEdit always does).
        public bool ValidateOnEnterKey { get; set; }

        private int m_MaxLength;

        // The most characters the editor takes (0: no limit).
        public int MaxLength
        {
            get { return m_MaxLength; }
            set { m_MaxLength = value; OnChanged(); }
        }
    }
}

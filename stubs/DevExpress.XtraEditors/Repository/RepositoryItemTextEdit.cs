// Stand-in for DevExpress's RepositoryItemTextEdit: the settings of a TextEdit.
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }
}

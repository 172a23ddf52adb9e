// Stand-in for DevExpress's RepositoryItemImageComboBox: the items of an image combo box and the images they refer to by index.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        public object SmallImages { get; set; }
    }
}

// Stand-in for DevExpress's ImageComboBoxItemCollection: the items of an image combo box.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
    }
}

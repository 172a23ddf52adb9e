// Stand-in for DevExpress's RepositoryItemImageComboBox: the items of an image combo box and the images they refer to by index.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        public object SmallImages { get; set; }

        public object LargeImages { get; set; }

        /// <summary>Raised when an editor made from these settings changes its selected item.</summary>
        public event System.EventHandler SelectedValueChanged;

        /// <summary>Adds an item per value of the enum, in value order, once per value (its name as description, image index -1).</summary>
        public void AddEnum<TEnum>() where TEnum : struct
        {
            foreach (object value in System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Cast<object>(System.Enum.GetValues(typeof(TEnum)))))
                Items.Add(new ImageComboBoxItem(System.Enum.GetName(typeof(TEnum), value), value, -1));
        }
    }
}

// Stand-in for DevExpress's RepositoryItemRadioGroup: the settings of a RadioGroup (its choices and how they are laid out).
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        // Choices per row; 0 puts them all in one column.
        public int Columns { get; set; }

        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }

        public RadioGroupItemsLayout ItemsLayout { get; set; }

        public Padding Padding { get; set; }
    }
}

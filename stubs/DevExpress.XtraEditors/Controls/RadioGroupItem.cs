// Stand-in for DevExpress's RadioGroupItem: one choice of a RadioGroup, a value and the text shown for it.
namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
        }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }

        public string Description { get; set; }

        public bool Enabled { get; set; } = true;

        public override string ToString()
        {
            return Description ?? string.Empty;
        }
    }
}

// Stand-in for DevExpress's EditorButton: a button inside an editor (kind, caption).
namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;

        public object Tag { get; set; }
    }
}

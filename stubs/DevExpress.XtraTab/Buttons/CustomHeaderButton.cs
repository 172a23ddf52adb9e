// Stand-in for DevExpress's CustomHeaderButton: an extra button in a tab control's header.
namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton
    {
        public string Caption { get; set; } = string.Empty;

        public string ToolTip { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }
    }
}

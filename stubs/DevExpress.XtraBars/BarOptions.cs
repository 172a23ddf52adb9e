// Stand-in for DevExpress's BarOptions: how a bar is drawn and wraps its items.
namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool DrawDragBorder { get; set; } = true;

        public bool UseWholeRow { get; set; }

        public bool MultiLine { get; set; }

        public bool AllowQuickCustomization { get; set; } = true;
    }
}

// Stand-in for DevExpress's ToolTipControlInfo: the object a tooltip is about (the same object keeps the same tooltip) and its text.
namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo()
        {
        }

        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; set; }

        public string Text { get; set; }

        public string Title { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public ToolTipIconType IconType { get; set; }
    }
}

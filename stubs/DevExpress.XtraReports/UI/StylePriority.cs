// Stand-in for DevExpress's StylePriority: whether a control's own values win over its style's (kept).
namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseTextAlignment { get; set; } = true;
    }
}

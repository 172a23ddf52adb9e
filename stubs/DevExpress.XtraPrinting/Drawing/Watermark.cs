// Stand-in for DevExpress's Watermark: a page watermark of a report (text or picture shown behind the page); kept, not drawn.
namespace DevExpress.XtraPrinting.Drawing
{
    public class Watermark
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }
}

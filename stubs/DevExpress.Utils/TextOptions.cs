// Stand-in for DevExpress's TextOptions: alignment of an appearance's text.
namespace DevExpress.Utils
{
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }
    }
}

// Stand-in for DevExpress's ILayoutCaptionSource: a control hosted in a layout naming the layout items whose captions align with the host's.
using System.Collections.Generic;

namespace DevExpress.XtraLayout
{
    public interface ILayoutCaptionSource
    {
        IEnumerable<BaseLayoutItem> CaptionAlignmentItems { get; }
    }
}

// Stand-in for DevExpress's IXtraResizableControl: a control telling its hosting layout its size limits and caption use.
using System;
using System.Drawing;

namespace DevExpress.Utils.Controls
{
    public interface IXtraResizableControl
    {
        Size MinSize { get; }

        Size MaxSize { get; }

        bool IsCaptionVisible { get; }

        event EventHandler Changed;
    }
}

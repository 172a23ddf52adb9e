/*
 * Cutting orders: selection order, or long/short sorting one-way or zig-zag.
 */
using DevExpress.XtraEditors;

namespace MiteVex.LaserTools.CAM.Operations
{
    public enum CuttingOrder
    {
        SelectionOrder, LongShortOneWay, LongShortZigZag, ShortLongOneWay, ShortLongZigZag
    }
}

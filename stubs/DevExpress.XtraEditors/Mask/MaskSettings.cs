// Stand-in for DevExpress's MaskSettings: named input-mask settings of an editor (kept, not enforced).
namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings : DevExpress.Data.Mask.Internal.MaskSettings<MaskType>
    {
    }
}

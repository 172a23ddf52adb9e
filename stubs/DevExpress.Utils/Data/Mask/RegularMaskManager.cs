// Stand-in for DevExpress's RegularMaskManager: the regular-expression mask manager an editor's mask settings name by type
// (the stand-in's editors keep their mask settings and enforce none).
namespace DevExpress.Data.Mask
{
    public class RegularMaskManager
    {
    }
}

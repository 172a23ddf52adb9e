// Stand-in for DevExpress's IStyleController: what gives editors a shared look (a LayoutControl does).
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}

// Stand-in for DevExpress's ImageLocation: where a button's image stands.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default = 0,
        MiddleCenter = 1,
        MiddleLeft = 2
    }
}

// Stand-in for DevExpress's DxImageUri: the name of a picture in the toolkit's own image gallery (kept; the gallery is not shipped, so nothing is shown for it).
namespace DevExpress.Utils
{
    public class DxImageUri
    {
        public string Uri { get; set; }
    }
}

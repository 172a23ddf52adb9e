// Stand-in for DevExpress's DPIAwareImage: the variant of an image used from a given screen DPI on.
namespace DevExpress.Utils
{
    public class DPIAwareImage
    {
        public DPIAwareImage(ImageLocator locator, int dpi)
        {
            Locator = locator;
            Dpi = dpi;
        }

        public ImageLocator Locator { get; }

        public int Dpi { get; }
    }
}

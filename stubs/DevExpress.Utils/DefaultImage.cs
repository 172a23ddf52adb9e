// Stand-in for DevExpress's DefaultImage: one entry of a DPIAwareImageCollection, its 96-DPI image and its higher-DPI variants.
namespace DevExpress.Utils
{
    public class DefaultImage
    {
        public DefaultImage(ImageLocator locator, params DPIAwareImage[] dpiImages)
        {
            Locator = locator;
            DpiImages = dpiImages ?? new DPIAwareImage[0];
        }

        public ImageLocator Locator { get; }

        public DPIAwareImage[] DpiImages { get; }
    }
}

// Stand-in for DevExpress's DPIAwareImage: the variant of an image used from a given screen DPI on.
namespace DevExpress.Utils
{
    public class DPIAwareImage
    {
        /// <summary>The same, the DPI given as a float (designer code writes 144F).</summary>
        public DPIAwareImage(ImageLocator locator, float dpi) : this(locator, (int)dpi) { }

        public DPIAwareImage(ImageLocator locator, int dpi)
        {
            Locator = locator;
            Dpi = dpi;
        }

        public ImageLocator Locator { get; }

        public int Dpi { get; }
    }
}

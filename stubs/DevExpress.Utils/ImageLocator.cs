// Stand-in for DevExpress's ImageLocator: names where an image of an image collection comes from.
namespace DevExpress.Utils
{
    public abstract class ImageLocator
    {
        public abstract string Name { get; }
    }
}

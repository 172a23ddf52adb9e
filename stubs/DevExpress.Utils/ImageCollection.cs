// Stand-in for DevExpress's ImageCollection: a list of images that editors refer to by index.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public List<Image> Images { get; } = new List<Image>();

        public void AddImage(Image image)
        {
            Images.Add(image);
        }
    }
}

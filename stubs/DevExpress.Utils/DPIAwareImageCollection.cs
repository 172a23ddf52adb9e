// Stand-in for DevExpress's DPIAwareImageCollection: a list of named images that editors pick by index. The named image files are not
// shipped, so each entry is a blank 16x16 placeholder; an editor's ImageList gets these through the implicit conversion.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class DPIAwareImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList m_ImageList = new ImageList { ImageSize = new Size(16, 16) };

        public DPIAwareImageCollection()
        {
        }

        public DPIAwareImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public List<DefaultImage> Images { get; } = new List<DefaultImage>();

        public object Owner { get; set; }

        public DPIAwareImageCollectionStreamer Stream { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Sync();
        }

        // One placeholder per entry, in the entries' order, so an image index picks the same entry.
        private void Sync()
        {
            while (m_ImageList.Images.Count < Images.Count)
                m_ImageList.Images.Add(Images[m_ImageList.Images.Count].Locator?.Name ?? string.Empty, new Bitmap(16, 16));
            while (m_ImageList.Images.Count > Images.Count)
                m_ImageList.Images.RemoveAt(m_ImageList.Images.Count - 1);
        }

        public static implicit operator ImageList(DPIAwareImageCollection collection)
        {
            if (collection == null)
                return null;
            collection.Sync();
            return collection.m_ImageList;
        }
    }
}

// Stand-in for DevExpress's SvgImageCollection: a component holding SVG images by key, in the order they were added.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<string> m_Keys = new List<string>();
        private readonly Dictionary<string, SvgImage> m_Images = new Dictionary<string, SvgImage>();

        public SvgImageCollection()
        {
        }

        public SvgImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The designer's initialisation bracket; images are taken as they are added.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public IEnumerable<string> Keys => m_Keys;

        public int Count => m_Keys.Count;

        public SvgImage this[string key] => m_Images.TryGetValue(key, out SvgImage image) ? image : null;

        public void Add(string key, SvgImage image)
        {
            if (!m_Images.ContainsKey(key))
            {
                m_Keys.Add(key);
            }

            m_Images[key] = image;
        }

        /// <summary>Adds an image of the toolkit's own gallery by its URI; the gallery is not shipped, so the key holds no picture.</summary>
        public void Add(string key, string imageUri)
        {
            Add(key, (SvgImage)null);
        }
    }
}

// Stand-in for DevExpress's ImageSource: a report picture given as text (its kind and its base64 data); the image is decoded from the data.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        private Image m_Image;

        public ImageSource(string kind, string data)
        {
            Kind = kind;
            Data = data;
        }

        public string Kind { get; }

        public string Data { get; }

        /// <summary>The decoded picture, or null when the data is no base64 image.</summary>
        public Image Image
        {
            get
            {
                if (m_Image == null && !string.IsNullOrEmpty(Data))
                {
                    try
                    {
                        m_Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(Data)));
                    }
                    catch (FormatException)
                    {
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                return m_Image;
            }
        }
    }
}

// Stand-in for DevExpress's DPIAwareImageCollectionStreamer: the serialized images a designer stores for a DPIAwareImageCollection, kept as bytes (not decoded).
using System.IO;

namespace DevExpress.Utils
{
    public class DPIAwareImageCollectionStreamer
    {
        public DPIAwareImageCollectionStreamer()
        {
        }

        /// <summary>Keeps the stored bytes as a designer's resource file hands them over.</summary>
        public DPIAwareImageCollectionStreamer(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            Data = ms.ToArray();
        }

        public byte[] Data { get; }
    }
}

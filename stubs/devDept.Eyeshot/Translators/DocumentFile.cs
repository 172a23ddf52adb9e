// Part of the devDept stand-in: the layout of its own document file (not the library's format): a header line, the thumbnail PNG, then the document's entities and materials in .NET binary serialization.
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    internal static class DocumentFile
    {
        public const string Header = "devDept stand-in document 1";
        /// <summary>Size of the picture the plain renderer gives for a document: blank.</summary>
        public static readonly Size ThumbnailSize = new Size(400, 300);

        public static void Write(Stream stream, Document document)
        {
            var w = new BinaryWriter(stream, Encoding.UTF8, true);
            w.Write(Header);
            byte[] thumb;
            using (var bmp = new Bitmap(ThumbnailSize.Width, ThumbnailSize.Height))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                thumb = ms.ToArray();
            }
            w.Write(thumb.Length);
            w.Write(thumb);
            w.Flush();
            new BinaryFormatter().Serialize(stream, new object[] { document.Entities.ToArray(), document.Materials.ToArray() });
        }

        public static byte[] ReadThumbnail(BinaryReader r)
        {
            if (r.ReadString() != Header) throw new InvalidDataException("Not a document file.");
            return r.ReadBytes(r.ReadInt32());
        }

        public static void ReadContent(Stream stream, out Entity[] entities, out Material[] materials)
        {
            var content = (object[])new BinaryFormatter().Deserialize(stream);
            entities = (Entity[])content[0];
            materials = (Material[])content[1];
        }
    }
}

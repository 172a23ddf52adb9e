// Part of the devDept stand-in: the layout of its own document file (not the library's format): a header line, the thumbnail PNG, then the document's entities
// (with a caller's FileSerializer: its entities and blocks through the serializer's protobuf type model; without: entities in .NET binary serialization) and its materials.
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

        public static void Write(Stream stream, Document document) => Write(stream, document, null);

        public static void Write(Stream stream, Document document, devDept.Serialization.FileSerializer serializer)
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
            w.Write(serializer != null);
            w.Flush();
            if (serializer != null)
            {
                // The root block's entities are the document's entities: they are written once, as those.
                // Entities without a surrogate (null) are not written.
                var others = document.Blocks.Where(b => b.Name != document.Blocks.RootBlockName).ToList();
                var content = new devDept.Serialization.DocumentContent
                {
                    Entities = document.Entities.Where(e => e.ConvertToSurrogate() != null).ToArray(),
                    BlockNames = others.Select(b => b.Name).ToArray(),
                    BlockEntities = others.Select(b => new devDept.Serialization.BlockEntities { Entities = b.Entities.Where(e => e.ConvertToSurrogate() != null).ToArray() }).ToArray()
                };
                serializer.Model.SerializeWithLengthPrefix(stream, content, typeof(devDept.Serialization.DocumentContent), ProtoBuf.PrefixStyle.Base128, 1);
                new BinaryFormatter().Serialize(stream, document.Materials.ToArray());
                return;
            }
            new BinaryFormatter().Serialize(stream, new object[] { document.Entities.ToArray(), document.Materials.ToArray() });
        }

        public static byte[] ReadThumbnail(BinaryReader r)
        {
            if (r.ReadString() != Header) throw new InvalidDataException("Not a document file.");
            return r.ReadBytes(r.ReadInt32());
        }

        /// <summary>Reads what follows the thumbnail: entities (in a file written without a serializer; with one, they are the root block's), blocks (none without a serializer) and materials.</summary>
        public static void ReadContent(Stream stream, devDept.Serialization.FileSerializer serializer, out Entity[] entities, out Block[] blocks, out Material[] materials)
        {
            bool typed = new BinaryReader(stream, Encoding.UTF8, true).ReadBoolean();
            if (!typed)
            {
                ReadContent(stream, out entities, out materials);
                blocks = new Block[0];
                return;
            }
            if (serializer == null) throw new InvalidDataException("The file was written with a serializer; reading it needs one.");
            var content = (devDept.Serialization.DocumentContent)serializer.Model.DeserializeWithLengthPrefix(stream, null, typeof(devDept.Serialization.DocumentContent), ProtoBuf.PrefixStyle.Base128, 1);
            // The document's entities come back as its root block (first of the blocks), as a document holds them.
            entities = new Entity[0];
            var names = new[] { new BlockKeyedCollection().RootBlockName }.Concat(content.BlockNames ?? new string[0]).ToArray();
            var blockEntities = new[] { content.Entities }.Concat((content.BlockEntities ?? new devDept.Serialization.BlockEntities[0]).Select(b => b.Entities)).ToArray();
            blocks = new Block[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                blocks[i] = new Block(names[i]);
                blocks[i].Entities.AddRange(blockEntities[i] ?? new Entity[0]);
            }
            materials = (Material[])new BinaryFormatter().Deserialize(stream);
        }

        public static void ReadContent(Stream stream, out Entity[] entities, out Material[] materials)
        {
            var content = (object[])new BinaryFormatter().Deserialize(stream);
            entities = (Entity[])content[0];
            materials = (Material[])content[1];
        }
    }
}

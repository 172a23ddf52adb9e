// Stand-in for devDept Eyeshot's WriteFileParams: what WriteFile is to store (a document, or its parts) and how.
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    public class WriteFileParams
    {
        public Document Document { get; }
        public contentType Content { get; set; } = contentType.Undefined;
        public serializationType SerializationMode { get; set; } = serializationType.Compiled;
        public bool SelectedOnly { get; set; }
        public bool Purge { get; set; } = true;

        public WriteFileParams(Document document) { Document = document; }

        /// <summary>Parts of a document to store (any may be null); they are gathered in a document of their own.</summary>
        public WriteFileParams(Entities.Entity[] entities, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials,
            TextStyleKeyedCollection textStyles, LineTypeKeyedCollection lineTypes, contentType content)
        {
            Document = new Document();
            if (entities != null)
                foreach (var e in entities) Document.Entities.Add(e);
            if (materials != null)
                foreach (var m in materials) Document.Materials.Add(m);
            if (blocks != null)
                foreach (var b in blocks)
                    if (b.Name != Document.Blocks.RootBlockName) Document.Blocks.Add(b); // the entities above are this document's root block
            Content = content;
        }
    }
}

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
    }
}

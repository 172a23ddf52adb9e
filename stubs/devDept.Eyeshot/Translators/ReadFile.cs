// Stand-in for devDept Eyeshot's ReadFile: a work unit that reads a document file (the stand-in's own layout, see DocumentFile); its thumbnail can be had without reading the rest.
using System;
using System.ComponentModel;
using System.IO;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    public class ReadFile : ReadFileAsync, IDisposable
    {
        private readonly Stream m_Stream;
        private readonly bool m_LeaveOpen;
        private readonly contentType m_Content;

        public MaterialKeyedCollection Materials { get; protected set; } = new MaterialKeyedCollection();

        /// <summary>Whether only the header (thumbnail, materials) is read.</summary>
        public bool HeaderOnly { get; }

        /// <summary>Whether the document was read: false until DoWork has read it whole.</summary>
        public bool Result { get; private set; }

        public ReadFile(string fileName, contentType content = contentType.GeometryAndTessellation)
            : this(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read), false, content) { FileName = fileName; }

        /// <summary>Reads a document file with the caller's serializer for its own entity types; with headerOnly nothing past the header is read.
        /// The file stays open to others as it is read (a reader may open it again by its name, read-write).</summary>
        public ReadFile(string fileName, FileSerializer serializer, bool headerOnly = false)
            : this(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), serializer, headerOnly) { FileName = fileName; }

        public ReadFile(Stream stream, FileSerializer serializer, bool headerOnly = false)
            : this(stream, false, headerOnly ? contentType.Materials : contentType.GeometryAndTessellation)
        {
            Serializer = serializer;
            HeaderOnly = headerOnly;
        }

        /// <summary>The serializer handed in by the caller (null for the built-in entity types only).</summary>
        public FileSerializer Serializer { get; }

        public ReadFile(Stream stream, bool leaveOpen, contentType content)
        {
            m_Stream = stream;
            m_LeaveOpen = leaveOpen;
            m_Content = content;
        }

        /// <summary>The stream the document is read from.</summary>
        public Stream Stream => m_Stream;

        /// <summary>The PNG bytes of the thumbnail saved with the document.</summary>
        public byte[] GetThumbnail()
        {
            m_Stream.Position = 0;
            return DocumentFile.ReadThumbnail(new BinaryReader(m_Stream, System.Text.Encoding.UTF8, true));
        }

        /// <summary>Reads the document. Readers deriving from this one may override either DoWork form and call the base one.</summary>
        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            Result = false;
            GetThumbnail();
            DocumentFile.ReadContent(m_Stream, Serializer, out var entities, out var blocks, out var materials);
            Entities = m_Content == contentType.Materials ? new Entity[0] : entities;
            Blocks = new BlockKeyedCollection();
            if (m_Content != contentType.Materials)
                foreach (var b in blocks) Blocks.Add(b);
            Materials = new MaterialKeyedCollection();
            foreach (var m in materials)
                Materials.Add(m);
            Result = true;
        }

        public void Dispose()
        {
            if (!m_LeaveOpen) m_Stream.Dispose();
        }

        /// <summary>Opens what was read in the design: its entities replace the design's, its root block the design's root block.</summary>
        public void OpenTo(Workspace design, object unused = null)
        {
            design.Entities.Clear();
            AddTo(design, true, unused);
        }

        /// <summary>Appends what was read to the design, keeping the design's root block.</summary>
        public void AppendTo(Workspace design, object unused = null) => AddTo(design, false, unused);
    }
}

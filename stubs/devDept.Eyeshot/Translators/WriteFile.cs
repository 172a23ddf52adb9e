// Stand-in for devDept Eyeshot's WriteFile: a work unit that saves a document to a file or stream (in the stand-in's own layout, see DocumentFile).
using System.ComponentModel;
using System.IO;
using devDept.Serialization;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class WriteFile : WriteFileAsync
    {
        protected readonly WriteFileParams m_Params;
        private readonly string m_FileName;
        private readonly Stream m_Stream;
        private readonly FileSerializer m_Serializer;
        /// <summary>The document's entities and blocks, as subclasses add to them before the write.</summary>
        protected readonly EntityList entities;
        protected readonly BlockKeyedCollection blocks;

        /// <summary>The file written (null when writing to a stream).</summary>
        public string FileName => m_FileName;

        /// <summary>Writes the whole document.</summary>
        public WriteFile(Document document, string fileName, FileSerializer serializer = null)
            : this(new WriteFileParams(document), fileName, serializer)
        {
        }

        public WriteFile(WriteFileParams writeFileParams, string fileName, FileSerializer serializer = null)
        {
            m_Params = writeFileParams;
            m_FileName = fileName;
            m_Serializer = serializer;
            entities = writeFileParams.Document.Entities;
            blocks = writeFileParams.Document.Blocks;
        }

        public WriteFile(WriteFileParams writeFileParams, Stream stream, FileSerializer serializer = null)
        {
            m_Params = writeFileParams;
            m_Stream = stream;
            m_Serializer = serializer;
            entities = writeFileParams.Document.Entities;
            blocks = writeFileParams.Document.Blocks;
        }

        /// <summary>Writes the document. Writers deriving from this one may override either DoWork form and call the base one.</summary>
        public override void DoWork(System.IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            if (m_Stream != null)
            {
                DocumentFile.Write(m_Stream, m_Params.Document, m_Serializer);
                return;
            }
            using (var fs = new FileStream(m_FileName, FileMode.Create, FileAccess.Write))
                DocumentFile.Write(fs, m_Params.Document, m_Serializer);
        }
    }
}

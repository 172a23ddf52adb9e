// Stand-in for devDept Eyeshot's WriteFile: a work unit that saves a document to a file or stream (in the stand-in's own layout, see DocumentFile).
using System.ComponentModel;
using System.IO;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    public class WriteFile : WorkUnit
    {
        protected readonly WriteFileParams m_Params;
        private readonly string m_FileName;
        private readonly Stream m_Stream;

        public WriteFile(WriteFileParams writeFileParams, string fileName, FileSerializer serializer = null)
        {
            m_Params = writeFileParams;
            m_FileName = fileName;
        }

        public WriteFile(WriteFileParams writeFileParams, Stream stream, FileSerializer serializer = null)
        {
            m_Params = writeFileParams;
            m_Stream = stream;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            if (m_Stream != null)
            {
                DocumentFile.Write(m_Stream, m_Params.Document);
                return;
            }
            using (var fs = new FileStream(m_FileName, FileMode.Create, FileAccess.Write))
                DocumentFile.Write(fs, m_Params.Document);
        }
    }
}

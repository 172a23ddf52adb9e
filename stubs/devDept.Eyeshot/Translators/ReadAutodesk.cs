// Stand-in for devDept Eyeshot's ReadAutodesk: a work unit that would read a DWG/DXF file with its drawings (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class ReadAutodesk : ReadFileAsyncWithDrawing
    {
        private readonly string m_FileName;

        public ReadAutodesk(string fileName)
            : base(fileName)
        {
            m_FileName = fileName;
        }

        public bool SkipExternalReferences { get; set; }

        public bool SkipProxies { get; set; }

        public bool FixErrors { get; set; }

        public bool SkipOleObjects { get; set; }

        public bool ExplodeDimensions { get; set; }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("DWG/DXF", m_FileName);
        }
    }
}

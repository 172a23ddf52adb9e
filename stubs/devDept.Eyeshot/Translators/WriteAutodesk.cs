// Stand-in for devDept Eyeshot's WriteAutodesk: a work unit that would export the entities to a DWG/DXF file (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class WriteAutodesk : WriteFileAsync
    {
        public WriteAutodeskParams Params { get; }
        public string FileName { get; }

        public WriteAutodesk(WriteAutodeskParams writeParams, string fileName)
        {
            Params = writeParams;
            FileName = fileName;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("DWG/DXF", FileName);
        }
    }
}

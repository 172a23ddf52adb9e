// Stand-in for devDept Eyeshot's WriteIGES: a work unit that would export the workspace's entities to a IGES file (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class WriteIGES : WriteFileAsync
    {
        public WriteParamsWithUnits Params { get; }
        public string FileName { get; }

        public WriteIGES(WriteParamsWithUnits writeParams, string fileName)
        {
            Params = writeParams;
            FileName = fileName;
        }

        public void DoWork() => DoWork(null, null);

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("IGES", FileName);
        }
    }
}

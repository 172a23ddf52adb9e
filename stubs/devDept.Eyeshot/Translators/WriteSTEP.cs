// Stand-in for devDept Eyeshot's WriteSTEP: a work unit that would export the workspace's entities to a STEP file (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class WriteSTEP : WriteFileAsync
    {
        public WriteParamsWithUnits Params { get; }
        public string FileName { get; }

        public WriteSTEP(WriteParamsWithUnits writeParams, string fileName)
        {
            Params = writeParams;
            FileName = fileName;
        }

        public void DoWork() => DoWork(null, null);

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("STEP", FileName);
        }
    }
}

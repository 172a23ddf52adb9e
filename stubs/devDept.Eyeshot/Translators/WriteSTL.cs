// Stand-in for devDept Eyeshot's WriteSTL: a work unit that would export the entities to an STL file (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class WriteSTL : WriteFileAsync
    {
        public WriteParamsWithUnits Params { get; }
        public string FileName { get; }
        public bool Ascii { get; }

        public WriteSTL(WriteParamsWithUnits writeParams, string fileName, bool ascii)
        {
            Params = writeParams;
            FileName = fileName;
            Ascii = ascii;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("STL export", FileName);
        }
    }
}

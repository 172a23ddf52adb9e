// Stand-in for devDept Eyeshot's ReadDWF: a work unit that would read a DWF file (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class ReadDWF : ReadFileAsync
    {
        public ReadDWF(string fileName)
            : base(fileName)
        {
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("DWF", FileName);
        }
    }
}

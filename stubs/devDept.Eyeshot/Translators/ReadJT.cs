// Stand-in for devDept Eyeshot's ReadJT: a work unit that would read a JT file (plain: see ExchangeFormat).
using System.ComponentModel;

namespace devDept.Eyeshot.Translators
{
    public class ReadJT : ReadFileAsync
    {
        public ReadJT(string fileName)
            : base(fileName)
        {
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("JT", FileName);
        }
    }
}

// Stand-in for devDept Eyeshot's ReadSTEP: a work unit that would read a STEP file's curves and surfaces (plain: see ExchangeFormat).
using System.ComponentModel;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class ReadSTEP : ReadFileAsync
    {
        /// <summary>Whether read surfaces may be turned into simpler ones.</summary>
        public bool Simplify { get; set; } = true;

        public ReadSTEP(string fileName)
            : base(fileName)
        {
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("STEP", FileName);
        }
    }
}

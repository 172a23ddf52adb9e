// Stand-in for devDept Eyeshot's ReadSTEP: a work unit that would read a STEP file's curves and surfaces (plain: see ExchangeFormat).
using System.ComponentModel;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class ReadSTEP : WorkUnit
    {
        public string FileName { get; }
        /// <summary>Whether read surfaces may be turned into simpler ones.</summary>
        public bool Simplify { get; set; } = true;
        public Entity[] Entities { get; private set; } = new Entity[0];

        public ReadSTEP(string fileName)
        {
            FileName = fileName;
        }

        public void DoWork() => DoWork(null, null);

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("STEP", FileName);
        }
    }
}

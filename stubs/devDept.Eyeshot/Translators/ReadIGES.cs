// Stand-in for devDept Eyeshot's ReadIGES: a work unit that would read an IGES file's curves and surfaces (plain: see ExchangeFormat).
using System.ComponentModel;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class ReadIGES : WorkUnit
    {
        public string FileName { get; }
        public bool ReadHidden { get; }
        /// <summary>Whether read surfaces may be turned into simpler ones.</summary>
        public bool Simplify { get; set; } = true;
        public Entity[] Entities { get; private set; } = new Entity[0];

        public ReadIGES(string fileName, bool readHidden)
        {
            FileName = fileName;
            ReadHidden = readHidden;
        }

        public void DoWork() => DoWork(null, null);

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("IGES", FileName);
        }
    }
}

// Stand-in for devDept Eyeshot's ReadIGES: a work unit that would read an IGES file's curves and surfaces (plain: see ExchangeFormat).
using System.ComponentModel;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public class ReadIGES : ReadFileAsync
    {
        public bool ReadHidden { get; }
        /// <summary>Whether read surfaces may be turned into simpler ones.</summary>
        public bool Simplify { get; set; } = true;

        public ReadIGES(string fileName, bool readHidden)
            : base(fileName)
        {
            ReadHidden = readHidden;
        }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            throw ExchangeFormat.NotAvailable("IGES", FileName);
        }
    }
}

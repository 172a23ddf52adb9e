// Stand-in for devDept Eyeshot's ReadIGES: a work unit reading an IGES file's bodies as Breps through OpenCascade (see ExchangeFormat); hidden entities and Simplify change nothing.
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
            Entities = ExchangeFormat.ReadBodies(new OCC.IGESControl.IGESControl_Reader(), "IGES", FileName);
        }
    }
}

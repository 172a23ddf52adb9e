// Stand-in for devDept Eyeshot's ReadSTEP: a work unit reading a STEP file's bodies as Breps through OpenCascade (see ExchangeFormat); Simplify changes nothing.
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
            Entities = ExchangeFormat.ReadBodies(new OCC.STEPControl.STEPControl_Reader(), "STEP", FileName);
        }
    }
}

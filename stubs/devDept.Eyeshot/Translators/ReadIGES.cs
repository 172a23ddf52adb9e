// Stand-in for devDept Eyeshot's ReadIGES: a work unit reading an IGES file's bodies as Breps and its free curves through OpenCascade
// (see ExchangeFormat); a file of neither reads as an empty root block; hidden entities and Simplify change nothing.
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
            Blocks = new BlockKeyedCollection();
            if (Entities.Length == 0)
                Blocks.Add(new Block(Blocks.RootBlockName));
        }
    }
}

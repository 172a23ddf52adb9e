// Stand-in for devDept Eyeshot's ViewBuilderEx: the work unit that builds the views of a drawing (plain: it builds none).
using System;

namespace devDept.Eyeshot
{
    public class ViewBuilderEx : WorkUnit
    {
        public override void DoWork(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs doWorkEventArgs) { }

        public void AddTo(Control.Drawing drawing) { }
    }
}

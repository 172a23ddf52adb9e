// Stand-in for devDept Eyeshot's ReadFileAsyncWithDrawing: reads a document file together with its drawings; here the model part as ReadFile reads it.
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class ReadFileAsyncWithDrawing : ReadFile
    {
        public ReadFileAsyncWithDrawing(string fileName) : base(fileName) { }

        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        public void AddTo(Control.Workspace workspace)
        {
            if (workspace is Control.Drawing) return;
            workspace.Entities.AddRange(Entities);
        }
    }
}

// Stand-in for devDept Eyeshot's ReadFileAsyncWithDrawing: reads a document file together with its drawings; here the model part as ReadFile reads it.
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class ReadFileAsyncWithDrawing : ReadFile
    {
        public ReadFileAsyncWithDrawing(string fileName) : base(fileName) { }

        /// <summary>For readers of other file formats, which read the file themselves (no document stream is opened).</summary>
        protected ReadFileAsyncWithDrawing(string fileName, bool ownFormat) : base(System.IO.Stream.Null, true, devDept.Serialization.contentType.GeometryAndTessellation) { FileName = fileName; }

        /// <summary>The drawing's layers, line types, text styles and hatch patterns read.</summary>
        public LayerKeyedCollection Layers { get; protected set; } = new LayerKeyedCollection();
        public LineTypeKeyedCollection LineTypes { get; protected set; } = new LineTypeKeyedCollection();
        public TextStyleKeyedCollection TextStyles { get; protected set; } = new TextStyleKeyedCollection();
        public HatchPatternKeyedCollection HatchPatterns { get; protected set; } = new HatchPatternKeyedCollection();

        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        public void AddTo(Control.Workspace workspace)
        {
            if (workspace is Control.Drawing) return;
            workspace.Entities.AddRange(Entities);
        }
    }
}

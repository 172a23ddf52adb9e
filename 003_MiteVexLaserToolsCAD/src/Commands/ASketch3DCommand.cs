/*
 * Base for commands that work on a 3D sketch. On start it cancels itself unless a visible viewport
 * exists and the document's active feature is a Sketch3D, which it then exposes as Sketch.
 */
using System.Windows.Forms;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Control;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.CAD.Commands
{
    public abstract class ASketch3DCommand : ACommand
    {
        public ASketch3DCommand(bool reqAccept, bool allowCancel, bool autoRestart, string dispName, string intName, string cmdLineName,
            string statusBarText) : base(reqAccept, allowCancel, autoRestart, dispName, intName, cmdLineName, statusBarText)
        {
        }

        public Sketch3D Sketch { get; protected set; }

        protected override void OnStart()
        {
            base.OnStart();
            // The viewport is checked first; on that cancel, Sketch keeps whatever value it had
            // before.
            if (Viewport == null || !Viewport.Visible)
            {
                Cancel();
                return;
            }
            Sketch = Document.ActiveFeature as Sketch3D;
            if (Sketch == null)
            {
                Cancel();
                return;
            }
        }
    }
}

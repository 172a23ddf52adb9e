// Stand-in for devDept Eyeshot's saved views of a viewport: the cameras saved for previous/next view (plain: kept only).
using System.Collections.Generic;

namespace devDept.Eyeshot.Control
{
    public class SavedViewList : List<Camera>
    {
        /// <summary>Lets the viewport record views again (plain: nothing to record).</summary>
        public void Resume() { }
    }
}

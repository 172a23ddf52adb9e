// Stand-in for devDept Eyeshot's label list of a viewport: its labels, which can be deselected together.
using System.Collections.Generic;

namespace devDept.Eyeshot.Control.Labels
{
    public class LabelList : EyeshotCollection<Label>
    {
        public void ClearSelection()
        {
            foreach (var l in this) l.Selected = false;
        }
    }
}

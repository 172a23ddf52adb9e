// Stand-in for devDept Eyeshot's WriteParamsWithUnits: what an exchange-format writer exports (a workspace's document and blocks) and in which units.
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public class WriteParamsWithUnits
    {
        public Workspace Workspace { get; }
        public bool SelectedOnly { get; set; }
        public bool Purge { get; set; }
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        public WriteParamsWithUnits(Workspace workspace, bool selectedOnly, bool purge)
        {
            Workspace = workspace;
            SelectedOnly = selectedOnly;
            Purge = purge;
        }
    }
}
